/*
 * Gates the main window on the licence and wires its menu and lifecycle handlers. On load,
 * RunStartupChecks requires the Backup module and a passing ValidateLicense before it opens the
 * restore dialog modally. RefreshLicenseStatus, run for example after a new activation serial is
 * accepted, reads the licence again, updates the title, status label and backstage button, and may
 * open renewal or registration forms or exit the application. ForceClose is set before each exit
 * so that OnMainFormClosing skips its backup and exit prompts. Navigation handlers close every
 * open MDI child before showing a new module form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Util;
using Quaberen.Entities;
using Inventory;
using Janus.Windows.UI.CommandBars;
using Telerik.WinControls.UI;

namespace Quaberen
{
    public partial class MainForm : RadRibbonForm
    {
        /// <summary>
        /// Reports a bad licence by throwing rather than returning a flag, so callers must catch.
        /// The type is checked before expiry, so a trial licence is rejected even when it has days
        /// left.
        /// </summary>
        void ValidateLicense()
        {
            // A fresh manager is built on each call, so the check reflects the licence as it
            // stands now rather than a cached copy.
            LicenseManager.MyLicenseManager licObj = new LicenseManager.MyLicenseManager(false);
            if (licObj.Type() == Darik.Portable.Licensing.LicenseType.Trial)
            {
                throw new Exception("نسخه آزمایشی قبلا پس از 30 روز منقضی شده است");
            }
            if (licObj.IsExpired())
            {
                throw new Exception("مهلت استفاده از نسخه جاری شما به پایان رسیده است برای ادامه استفاده از نرم افزار با مرکز پشتیبانی تماس حاصل نمایید");
            }
        }

        /// <summary>
        /// Load handler; the whole licence and restore sequence runs before the user can work in
        /// the window.
        /// </summary>
        private void OnMainFormLoad(object sender, EventArgs e)
        {
            RunStartupChecks();
        }

        /// <summary>
        /// Runs in three steps: module check, licence check, restore dialog. The restore form is
        /// reached only when both checks pass; either failure shows a message, opens the
        /// registration form and returns.
        /// </summary>
        void RunStartupChecks()
        {
            if (!LicenseManager.CheckModule.IsAvailable("Backup"))
            {
                DialogResult res = System.Windows.Forms.MessageBox.Show("بازیابی اطلاعات در نسخه شما در دسترس نیست");
                TrialMaker.ShowRegisterForm.Show();
                return;
            }
            try
            {
                // Any exception from ValidateLicense lands in the catch below, whether it is the
                // trial or expiry exception thrown there or a failure inside the licence library.
                this.ValidateLicense();
            }
            catch (Exception ex)
            {
                MessageBox.Show("لایسنس نا معتبر است و بازیابی داده میسر نمی باشد");

                // Logs the messages collected from the exception and its inner exceptions, so the
                // log keeps more detail than the dialog shown to the user.
                Bootstrap.Logger.Error("بازیابی اطلاعات بدلیل عدم اعتبار لایسنس با خطاy  مواجه شد:" + ExtentionTools.GetaAllErrorMessages(ex));
                TrialMaker.ShowRegisterForm.Show();
                return;
            }

            Forms.BackupRestore.restoreNewFrm frm = new Forms.BackupRestore.restoreNewFrm();
            // Modal with this form as owner, so the main window waits until the restore dialog is
            // closed.
            DialogResult result = frm.ShowDialog(this);
        }

        /// <summary>
        /// Closes each open MDI child first so the dashboard is the only module on screen.
        /// </summary>
        private void OpenDashboard(object sender, EventArgs e)
        {
            List<Form> mdichildrn = this.MdiChildren.OfType<Form>().ToList();
            mdichildrn.ForEach(delegate(Form frm) { frm.Close(); });
            DashboardFrm dash = new DashboardFrm();
            dash.MdiParent = this;
            dash.Show();
        }

        private void ShowActivationSerial(object sender, EventArgs e)
        {
            Forms.getActivationSerialFrm getSerial = new Forms.getActivationSerialFrm();
            DialogResult dialogResult = (getSerial.ShowDialog(this));
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Runs only when the serial dialog returns OK; a cancelled dialog leaves the
                // current licence state on screen.
                RefreshLicenseStatus(true);
            }
        }

        /// <summary>
        /// Reads the licence, updates the title and status label, and handles the renewal, upgrade
        /// and trial-serial flows. licenseCheckAttempts is only incremented here and caps the
        /// recursive re-checks. Example: a call made while the counter is 0 raises it to 1; if the
        /// online fetch succeeds it recurses with 2, then with 3, where 3 &lt; 3 fails and no
        /// further call is made. Any exception is logged, shown and followed by the registration
        /// form.
        /// </summary>
        private void RefreshLicenseStatus(bool withPopup = true)
        {
            licenseCheckAttempts++;
            try
            {
                LicenseManager.MyLicenseManager licObj = new LicenseManager.MyLicenseManager(false);
                bool licenseTypeIsTrial = licObj.Type() == Darik.Portable.Licensing.LicenseType.Trial;

                if (!licenseTypeIsTrial)
                {
                    #region Not trial
                    string appVersion = Application.ProductVersion;
                    System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                    System.Diagnostics.FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);
                    try
                    {
                        appVersion = assembly.FullName.Split(',')[1].Split('=')[1];
                    }
                    catch (Exception)
                    {
                        appVersion = "";
                    }

                    string title = applicationTitle + " (نرم افزار مالی حسابگر)";
                    this.Text = string.Format("{0} - نسخه    {1}", title, appVersion);

                    if (licObj.IsOldLicenseType())
                    {
                        // An old-format licence that cannot be upgraded ends the session;
                        // ForceClose is set before Exit so the closing handler asks nothing.
                        if (!licObj.UpgradeLicense())
                        {
                            System.Windows.Forms.DialogResult diag = System.Windows.Forms.MessageBox.Show("مهلت تبادل لایسنس شما به پایان رسیده است" + Environment.NewLine +
                                            "لطفا لایسنس جدید مربوط به آپدیت را تهیه و نسبت به بروزرسانی نسخه خود اقدام نمایید", "بروز رسانی لایسنس", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                            System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            this.ForceClose = true;
                            System.Windows.Forms.Application.Exit();
                        }
                    }

                    // Starts false, so a licence without an "App" feature counts as invalid.
                    bool licenseIsValid = false;
                    if (licObj.FeatureAvailable("App"))
                    {
                        string tempApps = licObj.GetFeature("App", "").ToLower().Trim();
                        // Compared without case and surrounding spaces, so "Quaberen " matches
                        // "quaberen".
                        licenseIsValid = tempApps == Bootstrap.ApplicationName.ToLower().Trim();
                        Console.WriteLine(tempApps);
                    }

                    if (!licenseIsValid)
                    {
                        System.Windows.Forms.DialogResult diag = System.Windows.Forms.MessageBox.Show(String.Format("لایسنس شما معتبر نمی باشد لطفا قبل از اجرای برنامه {0} را بخرید", Bootstrap.ApplicationTitle));
                        this.ForceClose = true;
                        System.Windows.Forms.Application.Exit();
                    }

                    // The status label turns red for the whole expiring period, whether or not a
                    // popup is allowed.
                    if (licObj.IsExpiringSoon())
                    {
                        this.statusLabel.ForeColor = System.Drawing.Color.Red;
                        if (withPopup)
                        {

                            // The renew flag makes the renewal form a one-time step: while it is
                            // empty the form is offered and the flag is then set to "Done", so
                            // later checks take the online-fetch branch instead. The flag is
                            // cleared again once the licence is no longer expiring soon.
                            if (String.IsNullOrEmpty(licObj.GetRenewFlag()))
                            {
                                string[] renewFeatureValue = new string[2];

                                if (licObj.FeatureAvailable("Renew"))
                                {
                                    // The "Renew" feature is expected as ';'-separated values;
                                    // only the first part goes to the renewal form.
                                    renewFeatureValue = licObj.GetFeature("Renew", "").Split(';');
                                }
                                if (renewFeatureValue.Count() >= 2)
                                {
                                    Util.CommonUtils.OpenRenewForm(renewFeatureValue[0]);
                                }
                                bool agh = licObj.SetRenewFlag("Done");
                            }
                            else
                            {
                                // The serial comes from the licence's "MySize" feature; without it
                                // the user is sent to registration.
                                var mySerial = "";
                                if (licObj.FeatureAvailable("MySize"))
                                {
                                    mySerial = licObj.GetFeature("MySize", "");
                                }
                                if (String.IsNullOrEmpty(mySerial))
                                {
                                    TrialMaker.ShowRegisterForm.Show();
                                }
                                else if (licObj.GetLicOnline(mySerial) > 0 && licenseCheckAttempts < 3)
                                {
                                    // Re-checks after a positive online fetch with withPopup
                                    // false, so the nested call cannot reach this branch again and
                                    // recurses at most once from here.
                                    this.RefreshLicenseStatus(false);
                                }
                            }
                        }
                        // Checked even when popups are off, so a licence past the configured date
                        // still ends the session.
                        if (licObj.IsExpiredAtConfigDate())
                        {

                            System.Windows.Forms.DialogResult diag = System.Windows.Forms.MessageBox.Show("نسخه آزمایشی قبلا پس از 30 روز روز منقضی شده است" + Environment.NewLine +
                                    "لطفا آخرین نسخه را خریداری نمایید", "لایسنس", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                            System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            this.ForceClose = true;
                            System.Windows.Forms.Application.Exit();
                        }
                    }
                    else
                    {

                        // Clearing the flag here lets the renewal form appear again in the next
                        // expiring period.
                        licObj.SetRenewFlag("");
                    }
                    #endregion


                }
                else
                {

                    // Trial path: a serial stored in the serial flag is used to fetch a licence
                    // online; without one the registration form is shown.
                    string mySerial = licObj.GetSerialFromSerialFlag();
                    if (String.IsNullOrEmpty(mySerial))
                    {
                        TrialMaker.ShowRegisterForm.Show();
                    }
                    else if (licObj.GetLicOnline(mySerial) > 0)
                    {
                        // The stored serial is cleared before the re-check, so the nested call
                        // takes the registration path instead of fetching again.
                        licObj.SetSerialToSerialFlag("");
                        if (licenseCheckAttempts < 3)
                            RefreshLicenseStatus();
                    }
                }

                // The backstage button is shown only for trial licences, and only trial licences
                // show the remaining days in the status label.
                this.backstageOpenBtn.Visible = licenseTypeIsTrial;
                statusLabel.Text = licenseTypeIsTrial ? string.Format("نسخه آزمایشی   تعداد روز مانده تا پایان اعتبار دموی برنامه{0}:", licObj.remainDays().Days) : "لایسنس معتبر";
            }
            catch (Exception exp)
            {
                Bootstrap.Logger.Error("اعتبار لایسنس با خطا مواجه شد:" + exp.Message);
                // A signature-algorithm error gets its own message asking for a newer licence; any
                // other error text is shown as it is.
                if (!exp.Message.Contains("The signature algorithm is unknown"))
                {
                    System.Windows.Forms.DialogResult diag = System.Windows.Forms.MessageBox.Show(exp.Message);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لایسنس انتخابی معتبر نمی باشد لطفا آخرین نسخه لایسنس را دریافت کنید" + Environment.NewLine +
                                            "با پشتیبانی تماس حاصل نمایید", "لایسنس", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
                TrialMaker.ShowRegisterForm.Show();

            }
        }

        /// <summary>
        /// Uses the built-in image unless a random JPEG can be loaded from the configured wallpaper
        /// folder. The file list is read once and kept in recentItems for later calls.
        /// </summary>
        private void SetRandomBackground(object sender, EventArgs e)
        {
            this.BackgroundImageLayout = ImageLayout.Center;

            Image img = new Bitmap(ImageResources.AmlakGray);
            img = ImageResources.Asana3BlackAndWhite;
            if (appConfig != null)
            {
                try
                {
                    if (recentItems == null)
                    {
                        if (!string.IsNullOrEmpty(appConfig.WallPapersPath))
                        {
                            if (System.IO.Directory.Exists(appConfig.WallPapersPath))
                            {
                                // The "*.jpg" pattern is filtered again on the lowercased name
                                // ending in "jpg", or the unchanged name ending in "jpeg".
                                recentItems = System.IO.Directory.EnumerateFiles(appConfig.WallPapersPath, "*.jpg").Where(file => file.ToString().ToLower().EndsWith("jpg") || file.ToString().EndsWith("jpeg")).ToList();
                            }
                        }
                    }

                    Random rnd = new Random();
                    // With no folder configured or no matching files, recentItems stays null or
                    // empty, this indexing throws, and the empty catch keeps the built-in image.
                    img = new Bitmap(recentItems[rnd.Next(recentItems.Count)]);
                }
                catch (Exception)
                {
                }
            }

            this.BackgroundImage = img;
        }

        /// <summary>
        /// Sets the backstage view to right-to-left, shows the login dialog modally, and only after
        /// it closes starts RefreshLoadingState on a new thread.
        /// </summary>
        private void ShowLogin(object sender, EventArgs e)
        {
            this.backstagePage.RightToLeft = RightToLeft.Yes;
            this.backstageTab.RightToLeft = true;
            Forms.Authentication.LogingFrm frm = new Forms.Authentication.LogingFrm();
            DialogResult dialogResult = frm.ShowDialog();
            System.Threading.Thread thr = new System.Threading.Thread(new System.Threading.ThreadStart(RefreshLoadingState));
            thr.Start();
        }

        /// <summary>
        /// Builds the support page address from a fixed base, the customer email for non-trial
        /// licences, and the cached hardware ID, then asks the shell to open it.
        /// </summary>
        private void OpenSupportRequest(object sender, EventArgs e)
        {
            string flagValue = "";
            string tempUrl = "";
            Darik.Portable.Licensing.Customer customer = null;
            System.ComponentModel.Win32Exception myex = null;
            try
            {
                LicenseManager.MyLicenseManager licObj = new LicenseManager.MyLicenseManager(false);
                bool licenseTypeIsTrial = licObj.Type() == Darik.Portable.Licensing.LicenseType.Trial;

                flagValue = "";

                if (!licenseTypeIsTrial)
                {
                    // Only non-trial licences add the customer email; trial requests carry just
                    // the hardware ID.
                    customer = licObj.GetLicense().Customer;

                    flagValue = "http://www.support.example/Server/online/index.php?email=" + customer.Email + "&dev=";
                }
                else
                {

                    flagValue = "http://www.support.example/Server/online/index.php?dev=";
                }
                tempUrl = flagValue + TrialMaker.HardwareID.CachedHardwareId;
                try
                {
                    System.Diagnostics.Process.Start(tempUrl);
                }
                catch (System.ComponentModel.Win32Exception win32Ex)
                {
                    myex = win32Ex;
                    // Only a Win32Exception with this error code is shown to the user; other
                    // Win32Exception codes are caught without a message.
                    if (myex.ErrorCode == -2147467259)
                    {

                        System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(myex.Message);
                    }

                }
                catch (Exception exp)
                {
                    System.Windows.Forms.MessageBox.Show(exp.Message);

                }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Replaces every open MDI child with the people form.
        /// </summary>
        private void OpenPeopleForm(object sender, EventArgs e)
        {
            List<Form> mdichildrn = this.MdiChildren.OfType<Form>().ToList();
            mdichildrn.ForEach(delegate(Form frm2) { frm2.Close(); });
            Forms.PeopleFrm frm = new Forms.PeopleFrm(false);
            frm.MdiParent = this;
            if (!frm.IsDisposed)
            {
                // Shown only if the form was not disposed while it was being constructed.
                frm.Show();
            }
        }

        /// <summary>
        /// A true ForceClose, or a null appConfig, lets the window close with no prompt. With
        /// CreatBackupBeforeExit, Yes makes a backup and closes, No closes, and Cancel keeps the
        /// window open; otherwise a Yes/No exit prompt runs and No keeps it open.
        /// </summary>
        private void OnMainFormClosing(object sender, FormClosingEventArgs e)
        {
            System.Windows.Forms.DialogResult dr = default(System.Windows.Forms.DialogResult);
            if (!this.ForceClose)
            {
                if (appConfig != null)
                {
                    #region CreatBackupBeforeExit
                    if (appConfig.CreatBackupBeforeExit)
                    {
                        dr = MessageBox.Show("آیا مایل به تهیه فایل پشتیبان هستید", "ایست گزارش", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                                     System.Windows.Forms.MessageBoxOptions.RightAlign |
     System.Windows.Forms.MessageBoxOptions.RtlReading);

                        if (dr == DialogResult.Yes)
                        {
                            // Returns without setting e.Cancel, so the window closes after the
                            // backup call returns.
                            CreateAutoBackup();
                            return;
                        }
                        else
                        if (dr == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    #endregion
                    else
                    {
                        dr = MessageBox.Show("آیا میخواهید از برنامه خارج شوید.", "بایگانی اطلاعات", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                    System.Windows.Forms.MessageBoxOptions.RightAlign |
System.Windows.Forms.MessageBoxOptions.RtlReading);
                        if (dr == DialogResult.No)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        private void NoOpHandlerOne(object sender, EventArgs e)
        {
        }

        private void NoOpHandlerTwo(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces every open MDI child with the report form.
        /// </summary>
        private void OpenFaslReport(object sender, EventArgs e)
        {
            List<Form> mdichildrn = this.MdiChildren.OfType<Form>().ToList();
            mdichildrn.ForEach(delegate(Form frm2) { frm2.Close(); });
            Forms.faslReportFrm frm = new Forms.faslReportFrm();
            frm.MdiParent = this;
            if (!frm.IsDisposed)
            {
                frm.Show();
            }
        }

        private void OnIssueMenuClick(object sender, CommandEventArgs e)
        {
            OpenIssueForm();
        }

        /// <summary>
        /// Closes child tabs and MDI children, then opens the issue form. ShowNewFactorFullScreen
        /// decides the mode: a modal dialog when set, otherwise an MDI child of this window.
        /// </summary>
        private void OpenIssueForm()
        {
            CloseAllOpenedChildTabs();
            List<Form> mdichildrn = this.MdiChildren.OfType<Form>().ToList();
            mdichildrn.ForEach(delegate(Form frm2) { frm2.Close(); });

            Forms.IssueFrm frm = new Forms.IssueFrm();
            if (!appConfig.ShowNewFactorFullScreen)
            {

                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult res = frm.ShowDialog();
            }
        }


        private void OnPurchaseMenuClick(object sender, CommandEventArgs e)
        {
            OpenPurchaseForm();
        }

        /// <summary>
        /// Same flow as OpenIssueForm with the purchase form: modal when ShowNewFactorFullScreen is
        /// set, an MDI child otherwise.
        /// </summary>
        private void OpenPurchaseForm()
        {
            CloseAllOpenedChildTabs();
            List<Form> mdichildrn = this.MdiChildren.OfType<Form>().ToList();
            mdichildrn.ForEach(delegate(Form frm2) { frm2.Close(); });

            Forms.purchaseFrm frm = new Forms.purchaseFrm();
            if (!appConfig.ShowNewFactorFullScreen)
            {

                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Command-bar click that forwards to OpenFactorForm.
        /// </summary>
        private void OnCommandClick(object sender, CommandEventArgs e)
        {
            OpenFactorForm();
        }

    }
}
