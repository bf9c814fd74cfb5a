/*
 * Lets the user pick an SMTP preset or a custom server, edit its settings through data bindings,
 * optionally send a test mail, and save the chosen entry as XML. The form is built only after a
 * module check passes; setup then fills one shared list of MailConfig presets that feeds the
 * provider combo and the binding source. On load, a previously saved entry replaces the preset
 * with the same ProviderName, and the text boxes are then bound to the binding source's current
 * item. The combo keeps the binding position in step once isBound is set, and the save button
 * writes that current item back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using Quaberen.MailSender;
using System.Net.Mail;
using Quaberen.LicenseManager;

namespace Quaberen.Forms
{
    public partial class MailConfigFrm : Form
	{
	
		// Constructors
		public MailConfigFrm()
		{
            try
            {
                // If the module is unavailable, the catch shows the message, disposes the form and
                // returns before SetUpForm, so InitializeComponent never runs for this instance.
                if (!CheckModule.IsAvailable("MAILCONFIG"))
                    throw new Exception("شرکت نمونه از اجرای این نسخه جلوگیری به عمل آورده است.لطفا با پشتیبانی تماس برقرار کنید");
            }
            catch (Exception ex)
            {
                DialogResult dp = MessageBox.Show(ex.Message);
                this.Dispose();
                return;
            }
			SetUpForm();
		}

		/// <summary>
		/// The form as the public constructor builds it once the licence check has passed.
		/// </summary>
		private MailConfigFrm(bool licenceChecked)
		{
			// The flag is not read; this path skips the module check.
			SetUpForm();
		}

		private void SetUpForm()
		{
			InitializeComponent();

			// The insertion order fixes the indexes the combo and binding source share: 0 to 2 are
			// the built-in presets and 3 is the custom entry.
			_mailConfigList.Add(_gmailProvider);
			_mailConfigList.Add(_yahooMailProvider);
			_mailConfigList.Add(_hotMailProvider);
			_mailConfigList.Add(_customProvider);

			_mailSender.SendCompleted += new
				SendCompletedEventHandler(_mailSender_SendCompleted);
		}
	
	
		// Events handlers
		void _sendButton_Click(object sender, EventArgs e)
		{
            try
            {
                _mailSender.Host = _hostTextBox.Text;
                // int.Parse throws on a non-numeric or empty port; the catch below shows that
                // message and nothing is sent.
                _mailSender.Port = int.Parse(_portTextBox.Text);
                _mailSender.Credentials = new System.
                    Net.NetworkCredential(_emailTextBox.Text,
                    _passwordTextBox.Text);
                _mailSender.EnableSsl = _enableSSLCheckBox.Checked;

                MailMessage mailMessage = new MailMessage();
                mailMessage.IsBodyHtml = true;
                mailMessage.BodyEncoding = System.Text.Encoding.UTF8;
                mailMessage.Body = "This is a test message from Asana.\n" +
                    "It's designed to check your email settings";

                mailMessage.From = new MailAddress(_emailTextBox.Text);
                mailMessage.To.Add(new MailAddress("support@vendor.example"));
                mailMessage.CC.Add(new MailAddress("info@vendor.example"));
                // The result arrives in _mailSender_SendCompleted. The designer starts this button
                // hidden.
                _mailSender.SendAsync(mailMessage, null);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
		}
	
		void _mailSender_SendCompleted(object sender, AsyncCompletedEventArgs e)
		{
            // A null Error means the send finished without a reported failure.
            if (e.Error == null)
            {
                DialogResult dr =
                    MessageBox.Show("پیام تست با موفقیت ارسال شده است.");
                return;
            }
            MessageBox.Show(e.Error.Message);
		}
	
		void MailConfigFrm_Load(object sender, EventArgs e)
		{
            // These values are replaced once the Text bindings below push the current item's
            // fields into the boxes.
            _emailTextBox.Text = "sender@mail.example";
            _passwordTextBox.Text = "<password>";

            // The array holds the same MailConfig objects as the list, so the combo shows
            // ProviderName from the shared presets.
            MailConfig[] mailConfigs = _mailConfigList.ToArray();

            _providerComboBox.Items.AddRange(mailConfigs);
            _providerComboBox.DisplayMember = "ProviderName";
            _providerComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Raised while isBound is false, so the handler only sets the read-only state and
            // leaves the binding position alone.
            _providerComboBox.SelectedIndex = 0;

            _mailConfigBindingSource.DataSource = _mailConfigList;
            // Runs before the bindings exist; if a saved entry matches a preset, it replaces that
            // list slot and moves the combo, and through it the binding position, to that index.
            // The combo item still refers to the replaced preset, which has the same display name.
            LoadData();
            //bindig to mailConfigBindingSource
            _hostTextBox.DataBindings.Add("Text",
                    _mailConfigBindingSource, "Host");

            _emailTextBox.DataBindings.Add("Text",
                _mailConfigBindingSource, "UserName");

            _passwordTextBox.DataBindings.Add("Text",
                _mailConfigBindingSource, "Password");

            _portTextBox.DataBindings.Add("Text",
                _mailConfigBindingSource, "Port");

            _enableSSLCheckBox.DataBindings.Add("Checked",
                _mailConfigBindingSource, "EnableSSL");

            _autoFillCheckBox.DataBindings.Add("Checked",
                _mailConfigBindingSource, "AutoFill");

            isBound = true;
		}
	
		void _providerComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
            try
            {
                // Host and port are editable only for the entry whose name matches the custom
                // provider; the catch absorbs an out-of-range index such as -1.
                if (_mailConfigList[_providerComboBox.SelectedIndex].ProviderName == _customProvider.ProviderName)
                {
                    this._hostTextBox.ReadOnly = false;
                    this._portTextBox.ReadOnly = false;
                }
                else
                {
                    this._hostTextBox.ReadOnly = true;
                    this._portTextBox.ReadOnly = true;
                }
            }
            catch { }

            if (isBound)
            {
                // The combo order equals the list order, so the same index selects the matching
                // binding item.
                _mailConfigBindingSource.Position = _providerComboBox.SelectedIndex;
            }
		}
	
		void _saveButton_Click(object sender, EventArgs e)
		{
            MailConfig mailConfig =
           (MailConfig)_mailConfigBindingSource.Current;
            if (mailConfig != null)
            {
                try
                {
                    XmlSerializer xs = new XmlSerializer(typeof(MailConfig));
                    StreamWriter writer = new StreamWriter(Path.
                        Combine(Application.StartupPath,
                        @"Files\mailConfigData.xml"));
                    // Only the single current entry is written, overwriting any earlier file; a
                    // missing Files folder throws and the form stays open.
                    xs.Serialize(writer, mailConfig);
                    writer.Close();
                    this.Close();
                }
                catch (Exception ex)
                {
                    DialogResult dp = MessageBox.Show(ex.Message);
                }
            }
		}
	
	
		/// <summary>
		/// One client is reused for every test send.
		/// </summary>
		private readonly SmtpClient _mailSender = new SmtpClient();
	
		// Create mail config options
		private readonly List<MailConfig> _mailConfigList = new List<MailConfig>();
		private readonly MailConfig _gmailProvider = new MailConfig()
		{
			EnableSSL = true,
			Host = "smtp.gmail.com",
			Port = 587,
			ProviderName = "gmail"
		};
		private readonly MailConfig _hotMailProvider = new MailConfig()
		{
			EnableSSL = true,
			Host = "smtp.live.com",
			Port = 587,
			ProviderName = "hotmail"
		};
		private readonly MailConfig _yahooMailProvider = new MailConfig()
		{
			EnableSSL = true,
			Host = "smtp.mail.yahoo.com",
			Port = 587,
			ProviderName = "yahoo"
		};

		/// <summary>
		/// The custom entry starts with an empty host, port 25 and SSL off; the user fills in the
		/// host.
		/// </summary>
		private readonly MailConfig _customProvider = new MailConfig()
		{
			EnableSSL = false,
			Host = "",
			Port = 25,
			ProviderName = "سایر"
		};
	
		/// <summary>
		/// Stops the combo handler from moving the binding position before the data source and
		/// bindings are ready.
		/// </summary>
		private bool isBound = false;
	
		private void LoadData()
		{
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(MailConfig));
                StreamReader readerconfigData = new StreamReader(Path.Combine(Application.
                    StartupPath, @"Files\mailConfigData.xml"));
                var mailConfigData =
                    (MailConfig)xs.Deserialize(readerconfigData);
                readerconfigData.Close();
                if (mailConfigData != null)
                {
                    int index = _mailConfigList.FindIndex(mc => mc.ProviderName == mailConfigData.ProviderName);
                    // A saved entry whose ProviderName matches no preset is ignored. Any read or
                    // parse error, such as a missing file, leaves the presets unchanged.
                    if (index != -1)
                    {
                        _mailConfigList[index] = mailConfigData;
                        isBound = true;
                        _providerComboBox.SelectedIndex = index;
                    }
                }
            }
            catch (Exception)
            { }
		}
	}
}
