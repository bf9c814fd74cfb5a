/*
 * Holds one mail provider's connection settings (host, port, login, SSL and an active flag) as
 * plain get/set properties with no checks, so callers must validate any values they read.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaberen.MailSender
{
    /// <summary>
    /// Being serializable, field-based serializers copy every private field, including _Password
    /// and the hidden backing field of AutoFill.
    /// </summary>
    [Serializable]
    public class MailConfig
    {
        private String _ProviderName;
        private String _Host;
        /// <summary>
        /// Any int is accepted, including zero or negative values, since the setter stores it
        /// unchanged.
        /// </summary>
        private int _Port;
        private String _UserName;
        private String _Password;
        private bool _EnableSSL;
        private bool _Active;

        /// <summary>
        /// A new instance keeps the field defaults: null strings, port 0, and EnableSSL and Active
        /// both false, so it starts inactive.
        /// </summary>
        public MailConfig()
        {
        }

        public String ProviderName
        {
            get
            {
                return _ProviderName;
            }
            set
            {
                _ProviderName = value;
            }
        }

        public String Host
        {
            get
            {
                return _Host;
            }
            set
            {
                _Host = value;
            }
        }

        public int Port
        {
            get
            {
                return _Port;
            }
            set
            {
                _Port = value;
            }
        }

        public String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value;
            }
        }
        public String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                _Password = value;
            }
        }

        public bool EnableSSL
        {
            get
            {
                return _EnableSSL;
            }
            set
            {
                _EnableSSL = value;
            }
        }

        public bool Active
        {
            get
            {
                return _Active;
            }
            set
            {
                _Active = value;
            }
        }

        /// <summary>
        /// Bound by the mail settings form to its (hidden) auto-fill box.
        /// </summary>
        public bool AutoFill { get; set; }
    }
}
