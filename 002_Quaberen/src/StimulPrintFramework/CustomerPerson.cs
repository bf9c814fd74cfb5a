/*
 * Holds a customer's contact and identity details as eleven separate string values. Each value has
 * a public read/write property that passes it straight to and from its own private field. No
 * property checks, trims or formats its input, so null, empty or repeated values are stored
 * exactly as given.
 */
namespace StimulPrintFramework
{
   public class CustomerPerson
    {

         /// <summary>
         /// The fields are reached only through the properties below, whose names differ from the
         /// field names: per_enonomy_code reads and writes economyCode, and codeMeli reads and
         /// writes nationalCode.
         /// </summary>
         string economyCode;
         string phone;
         string mobile;
         string fax;
         string address;
         string title;
         string fullName;
         string zipCodeValue;
         string nationalCode;
         string provinceName;
         string cityName;

        /// <summary>
        /// The constructor assigns nothing, so every field stays null until a setter or an object
        /// initializer supplies a value.
        /// </summary>
        public CustomerPerson()
        {

        }


        public string per_enonomy_code
        {
            get
            {
                return economyCode;
            }
            set
            {
                economyCode = value;
            }
        }

        public string per_phone
        {
            get
            {
                return phone;
            }
            set
            {
                phone = value;
            }
        }

        public string per_mobile
        {
            get
            {
                return mobile;
            }
            set
            {
                mobile = value;
            }
        }

        public string per_fax
        {
            get
            {
                return fax;
            }
            set
            {
                fax = value;
            }
        }

        public string per_address
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
            }
        }

        public string per_title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        public string per_full_name
        {
            get
            {
                return fullName;
            }
            set
            {
                fullName = value;
            }
        }

        /// <summary>
        /// zipCode, codeMeli, ostanName and shahrName lack the per_ prefix that the other
        /// properties share, so any code that binds to properties by name must use these exact
        /// spellings.
        /// </summary>
        public string zipCode
        {
            get
            {
                return zipCodeValue;
            }
            set
            {
                zipCodeValue = value;
            }
        }

        public string codeMeli
        {
            get
            {
                return nationalCode;
            }
            set
            {
                nationalCode = value;
            }
        }

        public string ostanName
        {
            get
            {
                return provinceName;
            }
            set
            {
                provinceName = value;
            }
        }

        /// <summary>
        /// Like every other setter here, this one overwrites the previous value without raising any
        /// change notification.
        /// </summary>
        public string shahrName
        {
            get
            {
                return cityName;
            }
            set
            {
                cityName = value;
            }
        }
    }

}
