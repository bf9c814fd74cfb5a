/*
 * Tests the settings that other forms read. The company and invoice settings form is edited
 * through its controls and saved through its click handlers, then reopened and read back from the
 * database, and a sales invoice built afterwards is checked for the saved title and rates. The
 * mail tests start a local aiosmtpd server with a Maildir and write the mail settings file and an
 * invoice image under the program folder. They drive the send form while a timer answers its
 * dialogs, then parse the received raw message. The reflection helpers in ProgramSettingsTests
 * serve both classes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using Quaberen;
using Quaberen.Entities;
using Quaberen.Forms;
using Quaberen.MailSender;
using Quaberen.Util;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Company and program settings (J11) through the settings form's own load and save, and the
    /// invoice that reads them.
    /// </summary>
    [Collection("database")]
    public class ProgramSettingsTests
    {
        internal static object Call(object target, string name, params object[] args)
        {
            // The method is looked up on the object's runtime type, so inherited protected members
            // such as a control's OnClick are found too. The result is boxed, or null for a void
            // method.
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        internal static T Get<T>(object target, string name)
        {
            // Public and non-public fields of the runtime type are both found, and the cast throws
            // if the field's value isn't a T.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        internal static void Pump()
        {
            // Form.Shown and other posted work run only when the message queue is processed, so
            // the queue is given several turns after a show or click.
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }

        /// <summary>Opens the settings form as the main window does (Load, then Shown).</summary>
        private static ConfigFrm OpenSettings()
        {
            // Show rather than ShowDialog keeps control with the test: Load runs during Show, and
            // Shown runs once Pump handles the queue.
            var form = new ConfigFrm();
            form.Show();
            Pump();
            return form;
        }

        /// <summary>Brings the invoice settings page to the front, as a click on its tab does.</summary>
        private static void ShowInvoicePage(ConfigFrm form)
        {
            ((TabControl)Get<Control>(form, "Tabs")).SelectedTab = Get<TabPage>(form, "invoiceTabPage");
            Pump();
        }

        private static void Click(Form form, string handler)
        {
            // The handler is called directly with a null sender in place of a real click, then
            // what it queued is pumped.
            Call(form, handler, null, EventArgs.Empty);
            Pump();
        }

        [Fact]
        public void SavedCompanyAndInvoiceSettingsShowOnReopenAndCancelKeepsThem()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);

            var form = OpenSettings();
            Get<TextBox>(form, "FaNameTextBox").Text = "شرکت آزمایش";
            Get<TextBox>(form, "AddressTextBox").Text = "تهران، خیابان یکم";
            ShowInvoicePage(form);
            Get<TextBox>(form, "currencyTextBox").Text = "ریال";
            // The tax column box is flipped from whatever the seed gave it, so the saved value
            // differs from the default either way.
            bool showTax = Get<CheckBox>(form, "taxColumnCheckBox").Checked;
            Get<CheckBox>(form, "taxColumnCheckBox").Checked = !showTax;
            Click(form, "Save_btn_Click");
            // Saving sets the form's DialogResult to OK.
            Assert.Equal(DialogResult.OK, form.DialogResult);

            // A second form loads the settings anew from the database.
            form = OpenSettings();
            Assert.Equal("شرکت آزمایش", Get<TextBox>(form, "FaNameTextBox").Text);
            Assert.Equal("تهران، خیابان یکم", Get<TextBox>(form, "AddressTextBox").Text);
            ShowInvoicePage(form);
            Assert.Equal("ریال", Get<TextBox>(form, "currencyTextBox").Text);
            Assert.Equal(!showTax, Get<CheckBox>(form, "taxColumnCheckBox").Checked);

            Get<TextBox>(form, "FaNameTextBox").Text = "نام دیگر";
            // Cancel after an edit: the database keeps the saved name, as read below.
            Click(form, "CancelBtn_Click");
            using (var context = new DataContext())
            {
                // The settings live in one Config row, and Single fails if more than one exists.
                var config = context.Configs.Single();
                Assert.Equal("شرکت آزمایش", config.CompanyName);
                Assert.Equal(!showTax, config.ShowTaxColumn);
            }
        }

        [Fact]
        public void NewSalesInvoiceTakesTheTaxRateAndTitleSavedInSettings()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);

            var settings = OpenSettings();
            ShowInvoicePage(settings);
            Get<TextBox>(settings, "issueTitleTextBox").Text = "صورتحساب فروش";
            // Tax 7 and toll 3 percent, which differ from the 6 and 3 of the seeded 1394 row.
            Get<TextBox>(settings, "taxPercentTextBox").Text = "7";
            Get<TextBox>(settings, "tollPercentTextBox").Text = "3";
            Click(settings, "Save_btn_Click");

            // The sales invoice as its constructor builds a new sale after its licence check
            // (InitializeSaleForm's LoadNewSale), then the invoice's own tax calculation.
            var invoice = (IssueFrm)FormatterServices.GetUninitializedObject(typeof(IssueFrm));
            // Built the same way as NewSaleForm, but without its two field settings.
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(invoice, null);
            Call(invoice, "InitializeComponent");
            Call(invoice, "LoadNewSale");
            var sale = Get<Sale>(invoice, "sale");
            Assert.Equal("صورتحساب فروش", sale.Title);
            var article = new Article { Quantity = 2, UnitPrice = 500 };
            // 2 × 500 = 1000, and the saved 7% + 3% = 10% gives 100; no date or LoadTaxRates call
            // is made before it.
            Assert.Equal(100m, (decimal)Call(invoice, "CalculateTax", article, false));
            invoice.Dispose();
        }
    }

    /// <summary>
    /// Sending an invoice by e-mail and the mail (SMTP) settings (J13), against a real SMTP server
    /// (aiosmtpd from Debian's packages) on 127.0.0.1.
    /// </summary>
    [Collection("database")]
    public class MailTests : IDisposable
    {
        // Under the test runner the program folder is the runner's own, so what a test puts
        // there is taken away again.
        private static string FilesFolder { get { return Path.Combine(Application.StartupPath, "Files"); } }

        private static string PrintFolder { get { return Path.Combine(Application.StartupPath, "print"); } }

        public void Dispose()
        {
            // xUnit disposes the class after each test, so each test's settings file and images
            // are removed. A folder is removed only when nothing else is left in it.
            File.Delete(Path.Combine(FilesFolder, "mailConfigData.xml"));
            File.Delete(Path.Combine(PrintFolder, "1.png"));
            File.Delete(Path.Combine(PrintFolder, "tempFactor.png"));
            foreach (var folder in new[] { FilesFolder, PrintFolder })
                if (Directory.Exists(folder) && !Directory.EnumerateFileSystemEntries(folder).Any())
                    Directory.Delete(folder);
        }

        /// <summary>Starts aiosmtpd on a free port, keeping what it receives in a Maildir.</summary>
        private static Process StartSmtpServer(string mailDir, out int port)
        {
            // Port 0 lets the system pick a free port. The listener is stopped at once to free the
            // port for the server, which binds it a moment later.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // aiosmtpd's Mailbox handler stores each received message as a file in the Maildir's
            // new folder, which the tests read.
            var server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m aiosmtpd -n -l 127.0.0.1:" + port + " -c aiosmtpd.handlers.Mailbox " + mailDir)
            { UseShellExecute = false });
            // Polls by connecting up to 100 times, 100 ms apart, about 10 seconds in all; the
            // first accepted connection shows that the server is listening.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return server;
                }
                catch (SocketException)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
            // A server that never answered is killed so that it doesn't outlive the test.
            server.Kill();
            throw new Exception("The SMTP server did not start.");
        }

        /// <summary>
        /// The mail settings as the settings form writes them, and the invoice image where the
        /// invoice form exports it before it opens the send form; returns the image.
        /// </summary>
        private static byte[] PrepareSend(int port)
        {
            Directory.CreateDirectory(FilesFolder);
            // The settings file is written as XmlSerializer writes MailConfig: it points at the
            // local server and port and sets no password, which is typed into the dialog instead.
            using (var writer = new StreamWriter(Path.Combine(FilesFolder, "mailConfigData.xml")))
                new XmlSerializer(typeof(MailConfig)).Serialize(writer, new MailConfig { ProviderName = "سایر", Host = "127.0.0.1", Port = port, UserName = "shop@example.test" });
            Directory.CreateDirectory(PrintFolder);
            // Earlier images are removed so that the print folder holds only the 1.png written
            // here.
            Array.ForEach(Directory.GetFiles(PrintFolder), File.Delete);
            // A blank 40 × 30 bitmap is saved as PNG, and the same bytes are written to the file
            // and returned for comparison with the attachment.
            using (var image = new Bitmap(40, 30))
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                File.WriteAllBytes(Path.Combine(PrintFolder, "1.png"), stream.ToArray());
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Clicks Send: the password dialog it opens is answered as a user would; any other dialog
        /// (an error the form shows) is noted and closed. Returns the noted dialogs.
        /// </summary>
        private static List<string> ClickSend(sendMailFrm form)
        {
            // Shown modeless so that the click handler runs on this thread while the timer handles
            // what it opens.
            form.Show();
            var dialogs = new List<string>();
            // A Windows Forms timer ticks on this thread, so its handler runs inside the message
            // loop of any modal dialog the click opens.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        var ask = open as Quaberen.PrintFramework.getStringFrm;
                        if (ask != null)
                        {
                            // The password prompt is filled in, and setting its DialogResult ends
                            // its modal loop.
                            ask.textFromTbx.Text = "secret";
                            ask.DialogResult = DialogResult.OK;
                        }
                        else if (open != form && open.Modal)
                        {
                            // Any other modal form is noted with its title and control texts, then
                            // closed, so a refusal or error box can't block the test.
                            dialogs.Add(open.Text + string.Join(" ", open.Controls.Cast<Control>().Select(c => c.Text)));
                            open.Close();
                        }
                    }
                };
                timer.Start();
                // This returns only after the handler and every dialog it opened have finished.
                ProgramSettingsTests.Call(form, "sendBtn_Click", null, EventArgs.Empty);
            }
            return dialogs;
        }

        [Fact]
        public void SendFormMailsSubjectBodyAndTheExportedInvoiceImage()
        {
            // Each test gets a fresh Maildir under the temp folder, which is removed again in
            // finally.
            string mailDir = Path.Combine(Path.GetTempPath(), "mailtest_" + Guid.NewGuid().ToString("N"));
            int port;
            var server = StartSmtpServer(mailDir, out port);
            try
            {
                byte[] png = PrepareSend(port);
                var form = new sendMailFrm();
                form.emailAddressTbx.Text = "customer@example.test";
                form.subjectTbx.Text = "فاکتور 12";
                ProgramSettingsTests.Get<TextBox>(form, "descriptionTbx").Text = "با سلام، فاکتور پیوست است.";
                // No noted dialog means no error box was shown.
                Assert.Empty(ClickSend(form));

                string[] received = Directory.GetFiles(Path.Combine(mailDir, "new"));
                Assert.Single(received);
                string raw = File.ReadAllText(received[0]);
                // The Subject header line is taken from the raw message, and its encoded word is
                // decoded back to the typed subject.
                Assert.Equal("فاکتور 12", DecodeHeader(Regex.Match(raw, @"^Subject: (.*)", RegexOptions.Multiline).Groups[1].Value));
                var parts = Parts(raw);
                Assert.Contains("با سلام، فاکتور پیوست است.", Encoding.UTF8.GetString(parts.Single(p => p.Key.Contains("text/html")).Value));
                var attachment = parts.Single(p => p.Key.Contains("attachment"));
                Assert.Contains(".png", attachment.Key);
                // The attachment's decoded bytes equal the PNG that PrepareSend wrote.
                Assert.Equal(png, attachment.Value);
            }
            finally
            {
                // The server is killed and waited for before its Maildir is deleted.
                server.Kill();
                server.WaitForExit();
                Directory.Delete(mailDir, true);
            }
        }

        [Fact]
        public void SendWithoutARecipientIsRefusedAndTheFormStaysOpenForAnotherTry()
        {
            string mailDir = Path.Combine(Path.GetTempPath(), "mailtest_" + Guid.NewGuid().ToString("N"));
            int port;
            var server = StartSmtpServer(mailDir, out port);
            try
            {
                PrepareSend(port);
                var form = new sendMailFrm();
                form.subjectTbx.Text = "فاکتور 13";
                // Exactly one dialog, the refusal, is noted, and no mail arrives.
                Assert.Single(ClickSend(form));
                Assert.Empty(Directory.GetFiles(Path.Combine(mailDir, "new")));
                // The form is still open and its send button enabled, so another address can be
                // typed and sent.
                Assert.False(form.IsDisposed);
                Assert.True(ProgramSettingsTests.Get<Button>(form, "sendBtn").Enabled);
                form.Close();
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
                Directory.Delete(mailDir, true);
            }
        }

        [Fact]
        public void SalesFormMailsItsExportedInvoiceImageToTheCustomer()
        {
            string mailDir = Path.Combine(Path.GetTempPath(), "mailtest_" + Guid.NewGuid().ToString("N"));
            int port;
            var server = StartSmtpServer(mailDir, out port);
            try
            {
                PrepareSend(port);
                SalesInvoiceTests.FreshDatabase();
                var dialogs = new List<string>();
                using (var form = SalesInvoiceTests.NewSaleForm())
                using (var timer = new Timer { Interval = 100 })
                {
                    ProgramSettingsTests.Call(form, "LoadCustomerById", 1);
                    // The e-mail is set on the form's own Person object and becomes the recipient
                    // checked below.
                    ProgramSettingsTests.Get<Person>(form, "person").Email = "customer@example.test";
                    ProgramSettingsTests.Get<Sale>(form, "sale").Articles.Add(new Article { StuffCode = "A1", StuffName = "Pencil", Quantity = 2, UnitPrice = 1500 });
                    // The quick print window in its mail mode is answered with its send button, the
                    // mail form is sent, any other dialog is noted and closed.
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                        {
                            // On each tick, the print window is sent with its mail button, and the
                            // timer stops before ClickSend handles the send form so that the form
                            // isn't handled twice.
                            if (open is StimulPrintFramework.FastPrintFrm) ((StimulPrintFramework.FastPrintFrm)open).sendMailBtn.PerformClick();
                            else if (open is sendMailFrm) { timer.Stop(); dialogs.AddRange(ClickSend((sendMailFrm)open)); }
                            else if (open.Modal) { dialogs.Add(open.Text); open.Close(); }
                        }
                    };
                    timer.Start();
                    // The send-mail button's licence check refuses here with its message; behind it
                    // and PrintFactor's check, the invoice is exported and the mail form opened.
                    ProgramSettingsTests.Call(ProgramSettingsTests.Get<Button>(form, "sendMailButton"), "OnClick", EventArgs.Empty);
                    // The licence refusal is the one dialog noted so far.
                    Assert.Single(dialogs);
                    // In mail mode, ShowFactor opens the print window, which the timer answers
                    // with its send button.
                    Assert.True((bool)ProgramSettingsTests.Call(form, "ShowFactor", true));
                    // MailFactor opens the send form, which the timer sends through ClickSend.
                    ProgramSettingsTests.Call(form, "MailFactor");
                }
                // Still one dialog, so the send itself raised no error.
                Assert.Single(dialogs);
                string raw = File.ReadAllText(Directory.GetFiles(Path.Combine(mailDir, "new")).Single());
                // aiosmtpd's Mailbox handler adds an X-RcptTo header with the envelope recipient.
                Assert.Contains("X-RcptTo: customer@example.test", raw);
                // The attachment equals the tempFactor.png that the invoice form exported into the
                // print folder.
                Assert.Equal(File.ReadAllBytes(Path.Combine(PrintFolder, "tempFactor.png")), Parts(raw).Single(p => p.Key.Contains("attachment")).Value);
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
                Directory.Delete(mailDir, true);
            }
        }

        /// <summary>The subject as the mail carries it, =?utf-8?Q?...?= encoded.</summary>
        private static string DecodeHeader(string header)
        {
            var bytes = new List<byte>();
            // Only the first =?utf-8?Q?...?= word is read, and its text between the markers is
            // turned into bytes.
            string text = Regex.Match(header, @"=\?utf-8\?Q\?(.*)\?=", RegexOptions.IgnoreCase).Groups[1].Value;
            for (int i = 0; i < text.Length; i++)
            {
                // In Q encoding, =XX is one byte in hex, _ is a space, and any other character is
                // its own byte; for example, a_b=3D gives the bytes of "a b=". The bytes are
                // decoded as UTF-8 at the end, so multi-byte letters come out whole.
                if (text[i] == '=') { bytes.Add(Convert.ToByte(text.Substring(i + 1, 2), 16)); i += 2; }
                else bytes.Add((byte)(text[i] == '_' ? ' ' : text[i]));
            }
            return Encoding.UTF8.GetString(bytes.ToArray());
        }

        /// <summary>The parts of the multipart mail: their headers and base64-decoded content.</summary>
        private static List<KeyValuePair<string, byte[]>> Parts(string raw)
        {
            // The boundary is taken from the first boundary= parameter, quoted or not.
            string boundary = Regex.Match(raw, @"boundary=""?([^""\r\n]+)").Groups[1].Value;
            // Splitting on --boundary leaves the preamble first, which is skipped. Each part is
            // split into headers and body at the first blank line, after CRLF becomes LF, and a
            // piece with no blank line, such as the closing --, is dropped. Every body kept is
            // read as base64, so a part in another transfer encoding would throw.
            return raw.Split(new[] { "--" + boundary }, StringSplitOptions.None).Skip(1)
                .Select(part => part.Replace("\r\n", "\n").Split(new[] { "\n\n" }, 2, StringSplitOptions.None))
                .Where(p => p.Length == 2)
                .Select(p => new KeyValuePair<string, byte[]>(p[0], Convert.FromBase64String(p[1].Replace("\n", "").Trim())))
                .ToList();
        }

        /// <summary>The mail settings form as its constructor builds it after the licence check, shown.</summary>
        private static MailConfigFrm ShowMailSettings()
        {
            var create = typeof(MailConfigFrm).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null);
            var form = (MailConfigFrm)create.Invoke(new object[] { true });
            // The form is shown and the queue pumped, so its load has run before the test reads or
            // types.
            form.Show();
            ProgramSettingsTests.Pump();
            return form;
        }

        /// <summary>Picks the custom provider and types this machine's server, the port and the shop's address.</summary>
        private static void TypeServerOnThisMachine(MailConfigFrm form, int port)
        {
            ProgramSettingsTests.Get<ComboBox>(form, "_providerComboBox").SelectedIndex = 3;
            ProgramSettingsTests.Get<Control>(form, "_hostTextBox").Text = "127.0.0.1";
            ProgramSettingsTests.Get<Control>(form, "_portTextBox").Text = port.ToString();
            ProgramSettingsTests.Get<Control>(form, "_emailTextBox").Text = "shop@example.test";
        }

        [Fact]
        public void MailSettingsSavedShowWhenTheSettingsFormOpensAgain()
        {
            Directory.CreateDirectory(FilesFolder);
            // The earlier settings file is removed so that what shows on reopening can only come
            // from this save.
            File.Delete(Path.Combine(FilesFolder, "mailConfigData.xml"));

            var form = ShowMailSettings();
            // Port 2526 is only saved and shown again, so no server is needed for it.
            TypeServerOnThisMachine(form, 2526);
            // Leaving the edited boxes, as clicking Save does, hands their text to the settings.
            form.ValidateChildren();
            ProgramSettingsTests.Call(form, "_saveButton_Click", null, EventArgs.Empty);

            form = ShowMailSettings();
            // The provider index, host, port and address all come back from the saved file.
            Assert.Equal(3, ProgramSettingsTests.Get<ComboBox>(form, "_providerComboBox").SelectedIndex);
            Assert.Equal("127.0.0.1", ProgramSettingsTests.Get<Control>(form, "_hostTextBox").Text);
            Assert.Equal("2526", ProgramSettingsTests.Get<Control>(form, "_portTextBox").Text);
            Assert.Equal("shop@example.test", ProgramSettingsTests.Get<Control>(form, "_emailTextBox").Text);
            form.Close();
        }

        [Fact]
        public void MailSettingsTestMessageGoesOutWithoutSslWhenTheBoxIsUnticked()
        {
            string mailDir = Path.Combine(Path.GetTempPath(), "mailtest_" + Guid.NewGuid().ToString("N"));
            int port;
            var server = StartSmtpServer(mailDir, out port);
            try
            {
                var form = ShowMailSettings();
                TypeServerOnThisMachine(form, port);
                // The server started above speaks plain SMTP, since its command sets no TLS, so
                // the SSL box is cleared.
                ProgramSettingsTests.Get<CheckBox>(form, "_enableSSLCheckBox").Checked = false;
                // The test message is sent in the background, and its result shows in a message box.
                bool answered = false;
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // Any modal form other than the settings form is taken as the result box,
                        // and closing it ends the wait.
                        foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList())
                        {
                            answered = true;
                            open.Close();
                        }
                    };
                    timer.Start();
                    ProgramSettingsTests.Call(form, "_sendButton_Click", null, EventArgs.Empty);
                    // The handler returns before the send ends. This loop pumps messages so that
                    // the timer can tick, for up to 100 × 100 ms, about 10 seconds, or until the
                    // result box has been seen.
                    for (int i = 0; i < 100 && !answered; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                }
                // Exactly one message arrived in the Maildir.
                Assert.Single(Directory.GetFiles(Path.Combine(mailDir, "new")));
                form.Close();
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
                Directory.Delete(mailDir, true);
            }
        }
    }
}
