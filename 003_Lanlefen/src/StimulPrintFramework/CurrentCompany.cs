/*
 * Holds a company's contact, identity and logo data as a mutable object, and each property reads
 * and writes one private backing field with no checks or conversion. Nothing in the class fills or
 * validates these values, so the code that populates an instance decides what each one holds.
 * Instances are independent of one another, unlike the static holders beside this class, so
 * several companies can be held at once.
 */
namespace StimulPrintFramework
{
    public class CurrentCompany
    {
        #region Private Fields
        /// <summary>
        /// These backing fields start as null because the class declares no constructor or
        /// initializers, so reading a property that was never set returns null rather than an empty
        /// string.
        /// </summary>
        private string _com_eco_number;
        private string _com_tel1;
        private string _com_tel2;
        private string _com_fax;
        private string _com_adress1;
        private string _com_email;
        private string _com_web;
        /// <summary>
        /// The logo is held by reference: the setter stores the caller's array itself, so later
        /// changes the caller makes to that array show through this property, and the getter hands
        /// out that same array.
        /// </summary>
        private byte[] _com_logo;
        private string _com_Name;
        private string _zipCode;
        private string _codeMeli;
        private string _ostanName;
        private string _shahrName;
        #endregion
        #region Properties
        public string com_eco_number
        {
            get
            {
                return _com_eco_number;
            }

            set
            {
                _com_eco_number = value;
            }
        }
        public string com_tel1
        {
            get
            {
                return _com_tel1;
            }

            set
            {
                _com_tel1 = value;
            }
        }
        public string com_tel2
        {
            get
            {
                return _com_tel2;
            }

            set
            {
                _com_tel2 = value;
            }
        }
        public string com_fax
        {
            get
            {
                return _com_fax;
            }

            set
            {
                _com_fax = value;
            }
        }
        public string com_adress1
        {
            get
            {
                return _com_adress1;
            }

            set
            {
                _com_adress1 = value;
            }
        }
        public string com_email
        {
            get
            {
                return _com_email;
            }

            set
            {
                _com_email = value;
            }
        }
        public string com_web
        {
            get
            {
                return _com_web;
            }

            set
            {
                _com_web = value;
            }
        }
        /// <summary>
        /// Assigning null clears the logo. An empty array is kept as given, and nothing checks its
        /// length or content.
        /// </summary>
        public byte[] com_logo
        {
            get
            {
                return _com_logo;
            }

            set
            {
                _com_logo = value;
            }
        }
        public string com_Name
        {
            get
            {
                return _com_Name;
            }

            set
            {
                _com_Name = value;
            }
        }
        /// <summary>
        /// zipCode and codeMeli are kept as strings, so leading zeros and any other characters pass
        /// through unchanged, and nothing checks their length or format.
        /// </summary>
        public string zipCode
        {
            get
            {
                return _zipCode;
            }

            set
            {
                _zipCode = value;
            }
        }
        public string codeMeli
        {
            get
            {
                return _codeMeli;
            }

            set
            {
                _codeMeli = value;
            }
        }
        /// <summary>
        /// Province and city names of the company, as the invoice forms of part 002 fill them.
        /// </summary>
        public string ostanName
        {
            get
            {
                return _ostanName;
            }

            set
            {
                _ostanName = value;
            }
        }
        public string shahrName
        {
            get
            {
                return _shahrName;
            }

            set
            {
                _shahrName = value;
            }
        }
        #endregion
    }
}
