/*
 * Holds the SMTP settings for sending mail: provider name, host, port, user name, password, SSL
 * flag and an active flag. The class is a plain bag of get/set properties with no validation. It
 * is marked Serializable and has a public parameterless constructor, which XML serialization
 * requires. Unset values keep their defaults: null strings, port 0 and false flags.
 */
using System;
using System.Xml.Serialization;
using System.Net.Mail;

namespace Lanlefen.MailSender
{
	[Serializable]
	public class MailConfig
	{
		public MailConfig()
		{
		}

		string _ProviderName;
		public string ProviderName
		{
			get { return _ProviderName; }
			set { _ProviderName = value; }
		}

		string _Host;
		public string Host
		{
			get { return _Host; }
			set { _Host = value; }
		}

		int _Port;
		public int Port
		{
			get { return _Port; }
			set { _Port = value; }
		}

		string _UserName;
		public string UserName
		{
			get { return _UserName; }
			set { _UserName = value; }
		}

		string _Password;
		public string Password
		{
			get { return _Password; }
			set { _Password = value; }
		}

		bool _EnableSSL;
		public bool EnableSSL
		{
			get { return _EnableSSL; }
			set { _EnableSSL = value; }
		}

		bool _Active;
		public bool Active
        {
			get { return _Active; }
			set { _Active = value; }
		}
	}
}
