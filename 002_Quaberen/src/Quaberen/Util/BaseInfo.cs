using Quaberen.Entities;

namespace Quaberen.Util
{
    /// <summary>
    /// All main info about App (Config and UserInfo)
    /// </summary>
    public class BaseInfo
    {
        /// <summary>
        /// Plain backing fields with no validation; null is stored as given.
        /// </summary>
        private Config _Config;
        private string _SalMali;
        private string _Schema;
        private string _ServerAddress;
        private UserInfo _UserInfo;

        /// <summary>
        /// All fields stay null until set. Config and UserInfo are dereferenced when the backup
        /// info file is written, so both must be assigned before a backup runs.
        /// </summary>
        public BaseInfo()
        {
        }

        /// <summary>
        /// Info About current App Config
        /// </summary>
        public Config Config
        {
            get
            {
                return this._Config;
            }
            set
            {
                this._Config = value;
            }
        }
        /// <summary>
        /// Fiscal year that was selected at start
        /// </summary>
        public string SalMali
        {
            get
            {
                return this._SalMali;
            }
            set
            {
                this._SalMali = value;
            }
        }
        /// <summary>
        /// Current Database schema that selected
        /// </summary>
        public string Schema
        {
            get
            {
                return this._Schema;
            }
            set
            {
                this._Schema = value;
            }
        }
        /// <summary>
        /// Current Server Address
        /// </summary>
        public string ServerAddress
        {
            get
            {
                return this._ServerAddress;
            }
            set
            {
                this._ServerAddress = value;
            }
        }
        /// <summary>
        /// Info about the current logged-in user
        /// </summary>
        public UserInfo UserInfo
        {
            get
            {
                return this._UserInfo;
            }
            set
            {
                this._UserInfo = value;
            }
        }
        public void LoadData()
        {
        }
    }
}
