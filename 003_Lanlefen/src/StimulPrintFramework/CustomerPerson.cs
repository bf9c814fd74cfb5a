/*
 * Holds a customer's contact and identification values as a mutable object, and each property
 * reads and writes one private string field with no validation, trimming or conversion. Properties
 * that were never set return null because no constructor or initializer supplies defaults. Unlike
 * CurrentCompany, this class carries no logo, and it keeps per_phone and per_mobile as separate
 * values.
 */
namespace StimulPrintFramework
{
    public class CustomerPerson
    {
        #region Private Fields
        private string _per_enonomy_code;
        private string _per_phone;
        private string _per_mobile;
        private string _per_fax;
        private string _per_address;
        private string _per_title;
        private string _per_full_name;
        private string _zipCode;
        private string _codeMeli;
        #endregion
        #region Properties
        /// <summary>
        /// The getter returns the stored value unchanged, so whatever was assigned, including null
        /// or an empty string, comes back as it was.
        /// </summary>
        public string per_enonomy_code
        {
            get
            {
               
                return _per_enonomy_code;
            }

            set
            {
                _per_enonomy_code = value;
            }
        }
        public string per_phone
        {
            get
            {
                return _per_phone;
            }

            set
            {
                _per_phone = value;
            }
        }
        public string per_mobile
        {
            get
            {
                return _per_mobile;
            }

            set
            {
                _per_mobile = value;
            }
        }
        public string per_fax
        {
            get
            {
                return _per_fax;
            }

            set
            {
                _per_fax = value;
            }
        }
        public string per_address
        {
            get
            {
                return _per_address;
            }

            set
            {
                _per_address = value;
            }
        }
        public string per_title
        {
            get
            {
                return _per_title;
            }

            set
            {
                _per_title = value;
            }
        }
        public string per_full_name
        {
            get
            {
                return _per_full_name;
            }

            set
            {
                _per_full_name = value;
            }
        }
        /// <summary>
        /// zipCode and codeMeli match the property names on CurrentCompany but are separate fields,
        /// so setting them on one class never changes the other.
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
        #endregion
    }
}
