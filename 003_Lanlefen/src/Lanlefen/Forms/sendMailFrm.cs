/*
 * A dialog that emails every file in the application's print folder as attachments, with a typed
 * subject and an HTML body, to semicolon-separated recipients. Clicking send loads the SMTP
 * account from an XML file beside the program, asks for its password in a separate dialog, then
 * builds and sends the message synchronously. The attachment streams are held in a field so they
 * stay open while the message is sent and are closed afterwards, whether the send succeeds or
 * fails. A successful send closes the form, and any failure re-enables the send button for another
 * try.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Windows.Forms;
using System.Xml;
using Quaberen.MailSender;
using FarsiLibrary.Utils;
using System.Xml.Serialization;
using Application = System.Windows.Forms.Application;
using Encoding = System.Text.Encoding;

namespace Quaberen.Forms
{
    public class sendMailFrm : Form
    {
        /// <summary>
        /// Public, so code outside the form can fill in the subject and recipients before showing
        /// it.
        /// </summary>
        public MyTextBox subjectTbx;
        public MyTextBox emailAddressTbx;
        /// <summary>
        /// Null until a load from the XML file succeeds; a failed load leaves it unchanged, so a
        /// value loaded on an earlier click stays in use.
        /// </summary>
        private MailConfig mailConfig;
        /// <summary>
        /// Filled by Send_Mail and read by CloseAttachments, one stream per attached file.
        /// </summary>
        private FileStream[] fileStreams;
        private IContainer components;
        private Label emailAddressLbl;
        private Label descriptionLbl;
        private TextBox descriptionTbx;
        private Button sendBtn;
        private Button cancelBtn;
        private Label messageLbl;
        private Label subjectLbl;
        private Label descriptionHintLbl;
        private Label emailHintLbl;

        public sendMailFrm()
        {
            InitializeComponent();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sendBtn_Click(object sender, EventArgs e)
        {
            messageLbl.Text = "ارسال پست الکترونیک";
            sendBtn.Enabled = false;
            // Lets the new label text and the disabled button repaint before the blocking load and
            // send begin.
            Application.DoEvents();

            Load_MailConfig();
            Send_Mail();
        }

        private void Load_MailConfig()
        {
            XmlSerializer serializer = null;
            StreamReader fstr = null;
            MailConfig config = null;
            try
            {
                serializer = new XmlSerializer(typeof(MailConfig));
                fstr = new StreamReader(Path.Combine(Application.StartupPath, @"Files\mailConfigData.xml"));
                // DTD processing is prohibited and no resolver is set, so the file cannot pull in
                // DTDs or external entities.
                config = (MailConfig)serializer.Deserialize(XmlReader.Create(fstr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
                fstr.Close();
                if (config != null) { mailConfig = config; }
            }
            catch
            {
                DialogResult dlgs =
                  MessageBox.Show("اطلاعات حساب پست الکترونیک جهت ارسال پست برای مهندسان دفتر مرکزی " +
                                  Environment.NewLine + "در فولدر برنامه به درستی تنظیم نشده است");
            }
        }

        private void Send_Mail()
        {
            if (mailConfig == null)
            {
                DialogResult dlgs =
                        MessageBox.Show("اطلاعات حساب پست الکترونیک جهت ارسال پست برای مهندسان دفتر مرکزی " +
                                        Environment.NewLine + "در فولدر برنامه به درستی تنظیم نشده است");
                return;
            }
            PrintFramework.getStringFrm frm = new PrintFramework.getStringFrm();
            frm.messageLb.Text = string.Format("لطفا کلمه عبور پست الکترونیک (ایمیل) {0} را وارد کنید", mailConfig.UserName);
            // Cancelling the password prompt re-enables the send button so the user can try again.
            if (frm.ShowDialog() == DialogResult.Cancel) { sendBtn.Enabled = true; return; }

            string mailpassword = frm.textFromTbx.Text;

            SmtpClient SmtpServer = new SmtpClient();
            try
            {
                SmtpServer.Host = mailConfig.Host;
                SmtpServer.Port = mailConfig.Port;
                SmtpServer.Credentials = new NetworkCredential(mailConfig.UserName, mailpassword);
                // SSL as the mail settings form saved it for this host and port.
                SmtpServer.EnableSsl = mailConfig.EnableSSL;

                MailMessage mail = new MailMessage();
                mail.IsBodyHtml = true;
                mail.BodyEncoding = Encoding.UTF8;
                // The typed text goes into the body without escaping, so any HTML markup in it is
                // rendered.
                mail.Body =
                          "<!DOCTYPE html>" +
                          "<html>" +
                          " <body>" +
                          descriptionTbx.Text +
                          "</body>" +
                          "</html>";
                // The configured user name is used as the sender address, so it must parse as an
                // email address; otherwise MailAddress throws and the catch below reports it.
                mail.From = new MailAddress(mailConfig.UserName);
                mail.Subject = subjectTbx.Text.Trim();

                string[] emailAddress = emailAddressTbx.Text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string emadd in emailAddress)
                {
                    mail.Bcc.Add(emadd);
                }

                // The folder the invoice forms export the invoice image to before opening this form.
                string MyFolder = Application.StartupPath + @"\print";
                // A missing print folder throws. An empty folder sends the mail with no
                // attachments.
                string[] fileNames = Directory.GetFiles(MyFolder);

                var attachmentCount = 0;
                // Sized to the file count; attachmentCount runs from 1, so file n is stored at
                // slot n - 1.
                fileStreams = new FileStream[fileNames.Count()];
                foreach (string filename in fileNames)
                {
                    attachmentCount += 1;
                    var filepath = filename;
                    fileStreams[attachmentCount - 1] = new FileStream(filepath, FileMode.Open, FileAccess.Read);
                    ContentType ContentType = new ContentType("application/octetstream");
                    Attachment attachment = new Attachment(fileStreams[attachmentCount - 1], ContentType);
                    ContentDisposition disposition = attachment.ContentDisposition;
                    // The third file becomes "Letter-03 -" plus today's Persian date (with dashes, as a
                    // file name cannot hold its slashes) and the file's own extension, so the
                    // exported invoice image opens as an image.
                    disposition.FileName = "Letter-" + attachmentCount.ToString("00") + " -" + DateTime.Now.ToPersianDate().ToString().Replace('/', '-') + Path.GetExtension(filename);
                    mail.Attachments.Add(attachment);
                }
                // Send reads the attachment streams, so they must stay open until it returns and
                // are closed only afterwards.
                SmtpServer.Send(mail);
                CloseAttachments();

                Close();
            }
            catch (Exception ex)
            {
                // Any failure, from a missing folder to an SMTP error, closes whatever streams
                // were opened, shows the exception text and re-enables sending.
                CloseAttachments();
                MessageBox.Show(ex.Message);
                sendBtn.Enabled = true;
            }
        }

        private void mail_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            CloseAttachments();
            Dispose(true);
        }

        /// <summary>
        /// Errors while closing are caught and only written to the console, so a failing stream
        /// stops the loop without reaching the user.
        /// </summary>
        private void CloseAttachments()
        {
            try
            {
                foreach (FileStream st in fileStreams)
                {
                    st.Close();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Disposes the designer's components container, when one exists, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the right-to-left layout; cancelBtn is also set as the form's CancelButton, so
        /// pressing Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            emailAddressLbl = new Label();
            descriptionLbl = new Label();
            descriptionTbx = new TextBox();
            sendBtn = new Button();
            cancelBtn = new Button();
            messageLbl = new Label();
            subjectLbl = new Label();
            descriptionHintLbl = new Label();
            subjectTbx = new MyTextBox();
            emailAddressTbx = new MyTextBox();
            emailHintLbl = new Label();
            SuspendLayout();
            // 
            // emailAddressLbl
            // 
            emailAddressLbl.AutoSize = true;
            emailAddressLbl.Location = new Point(544, 15);
            emailAddressLbl.Name = "emailAddressLbl";
            emailAddressLbl.RightToLeft = RightToLeft.Yes;
            emailAddressLbl.Size = new Size(104, 14);
            emailAddressLbl.TabIndex = 0;
            emailAddressLbl.Text = "آدرس پست الکترونیک:";
            // 
            // descriptionLbl
            // 
            descriptionLbl.AutoSize = true;
            descriptionLbl.Location = new Point(567, 71);
            descriptionLbl.Name = "descriptionLbl";
            descriptionLbl.RightToLeft = RightToLeft.Yes;
            descriptionLbl.Size = new Size(81, 14);
            descriptionLbl.TabIndex = 4;
            descriptionLbl.Text = "متن نامه:";
            // 
            // descriptionTbx
            // 
            descriptionTbx.Location = new Point(12, 68);
            descriptionTbx.Multiline = true;
            descriptionTbx.Name = "descriptionTbx";
            descriptionTbx.RightToLeft = RightToLeft.Yes;
            descriptionTbx.Size = new Size(513, 153);
            descriptionTbx.TabIndex = 5;
            // 
            // sendBtn
            // 
            sendBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sendBtn.Location = new Point(549, 240);
            sendBtn.Name = "sendBtn";
            sendBtn.Size = new Size(100, 44);
            sendBtn.TabIndex = 6;
            sendBtn.Text = "ارسال نامه";
            sendBtn.UseVisualStyleBackColor = true;
            sendBtn.Click += new EventHandler(sendBtn_Click);
            // 
            // cancelBtn
            // 
            cancelBtn.DialogResult = DialogResult.Cancel;
            cancelBtn.Location = new Point(12, 240);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Size = new Size(100, 44);
            cancelBtn.TabIndex = 8;
            cancelBtn.Text = "انصراف";
            cancelBtn.UseVisualStyleBackColor = true;
            cancelBtn.Click += new EventHandler(cancelBtn_Click);
            // 
            // messageLbl
            // 
            messageLbl.BackColor = Color.FromArgb(149, 209, 227);
            messageLbl.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            messageLbl.ForeColor = Color.White;
            messageLbl.Location = new Point(131, 233);
            messageLbl.Name = "messageLbl";
            messageLbl.RightToLeft = RightToLeft.Yes;
            messageLbl.Size = new Size(394, 60);
            messageLbl.TabIndex = 7;
            messageLbl.Text = "پیام";
            messageLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // subjectLbl
            // 
            subjectLbl.AutoSize = true;
            subjectLbl.Location = new Point(571, 43);
            subjectLbl.Name = "subjectLbl";
            subjectLbl.RightToLeft = RightToLeft.Yes;
            subjectLbl.Size = new Size(77, 14);
            subjectLbl.TabIndex = 2;
            subjectLbl.Text = "موضوع نامه:";
            // 
            // descriptionHintLbl
            // 
            descriptionHintLbl.AutoSize = true;
            descriptionHintLbl.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            descriptionHintLbl.Location = new Point(531, 85);
            descriptionHintLbl.Name = "descriptionHintLbl";
            descriptionHintLbl.RightToLeft = RightToLeft.Yes;
            descriptionHintLbl.Size = new Size(130, 13);
            descriptionHintLbl.TabIndex = 9;
            descriptionHintLbl.Text = "(قابل درج به صورت HTML)";
            // 
            // subjectTbx
            // 
            subjectTbx.FocusBackColor = Color.Bisque;
            subjectTbx.FocusForeColor = Color.Black;
            subjectTbx.FocusTextSelect = true;
            subjectTbx.LaguageType = com.cpp.UI.CppTextBox.lang.Farsi;
            subjectTbx.Location = new Point(285, 40);
            subjectTbx.Name = "subjectTbx";
            subjectTbx.RightToLeft = RightToLeft.Yes;
            subjectTbx.Size = new Size(240, 22);
            subjectTbx.TabIndex = 3;
            // 
            // emailAddressTbx
            // 
            emailAddressTbx.FocusBackColor = Color.Bisque;
            emailAddressTbx.FocusForeColor = Color.Black;
            emailAddressTbx.FocusTextSelect = true;
            emailAddressTbx.LaguageType = com.cpp.UI.CppTextBox.lang.English;
            emailAddressTbx.Location = new Point(285, 12);
            emailAddressTbx.Name = "emailAddressTbx";
            emailAddressTbx.RightToLeft = RightToLeft.No;
            emailAddressTbx.Size = new Size(240, 22);
            emailAddressTbx.TabIndex = 1;
            // 
            // emailHintLbl
            // 
            emailHintLbl.AutoSize = true;
            emailHintLbl.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            emailHintLbl.Location = new Point(12, 15);
            emailHintLbl.Name = "emailHintLbl";
            emailHintLbl.RightToLeft = RightToLeft.Yes;
            emailHintLbl.Size = new Size(267, 13);
            emailHintLbl.TabIndex = 10;
            emailHintLbl.Text = "آدرس‌ها را با ; از یکدیگر جدا کنید";
            // 
            // sendMailFrm
            // 
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelBtn;
            ClientSize = new Size(665, 296);
            Controls.Add(emailHintLbl);
            Controls.Add(descriptionHintLbl);
            Controls.Add(subjectTbx);
            Controls.Add(subjectLbl);
            Controls.Add(messageLbl);
            Controls.Add(cancelBtn);
            Controls.Add(sendBtn);
            Controls.Add(descriptionTbx);
            Controls.Add(descriptionLbl);
            Controls.Add(emailAddressTbx);
            Controls.Add(emailAddressLbl);
            Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "sendMailFrm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "ارسال نامه";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
