/*
 * Event handlers for the main ribbon window: backup and restore, license status, navigation
 * between work forms, the background wallpaper, the collapsible panel and the exit prompt. Most
 * navigation handlers first close every open MDI child and then create one new child, so only one
 * work form is open at a time. The four invoice-style forms also call PrepareToOpenForm first, and
 * config.ShowNewFactorFullScreen decides whether they open as a modal dialog or as an MDI child.
 * Backup and restore first ask CheckModule whether the feature is available; if it is not, they
 * show a message and the register form instead. The handlers share the config, wallpaperFiles and
 * ForceColose fields, and most of them wrap their body in a catch that rethrows the original
 * exception.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Lanlefen.TrialMaker;
using Lanlefen.Resources;
using com.cpp.UI.Forms;
using Lanlefen.Entities;
using com.cpp.UI;
using System.IO;
using MyTools.Database;
using Lanlefen.Forms;
using System.Diagnostics;
using Telerik.WinControls.UI.Localization;
using Lanlefen.Model;
using Lanlefen.Util;
using Lanlefen.Resources;
using Lanlefen.LanguageTools;
using Telerik.WinControls.UI;
using Telerik.WinControls.Themes;
using com.cpp.UI.Controls;
using Telerik.WinControls;
using Lanlefen.LicenseManager;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;
using Billing;

namespace Lanlefen {
    public partial class MainForm : RadRibbonForm {
        #region Event Handle
        //*******************************************
        //      Make new backUP:
        //*******************************************
        private void BackupDatabase() {
            // Besides its menu use, this also runs from ConfirmBackupOnExit while the form is
            // closing, so a failure here propagates out of the FormClosing handler.
            try {

                // When the backup module is unavailable, the user sees a message and the register
                // form, and the method returns before any backup is made.
                bool accessModue = CheckModule.IsAvailable(ModuleName.MenuItem.backup);
                if (!accessModue) {
                    MessageBox.Show(Resources.Resources.ThisIsAnotAvalibelMessage);
                    ShowRegisterForm.Show();
                    return;
                }

                // The wait form is owned by this window and is TopMost. DoEvents lets it paint
                // before Backup blocks the UI thread.
                using (var waitFrm = new waitingFrm()) {
                    waitFrm.TopMost = true;
                    waitFrm.watingLb.Text = Resources.Resources.CreatingBackup;
                    waitFrm.Show(this);
                    Application.DoEvents();
                    using (var myBak = new BackupRestore()) {
                        myBak.Backup("");
                    }
                    // If Backup throws, this Close is skipped, but the using block still disposes
                    // the wait form.
                    waitFrm.Close();
                }

            } catch (Exception error) {
                
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }

        }



        //*******************************************
        //      Restore Backup File
        //*******************************************
        private void RestoreBackup(object sender, EventArgs e) {
            // Uses the same availability gate, keyed on the RestoreBackup module, but shows no
            // wait form.
            try {

                bool accessModue = CheckModule.IsAvailable(ModuleName.MenuItem.RestoreBackup);
                if (!accessModue) {
                    var resul = MessageBox.Show(Resources.Resources.ThisIsAnotAvalibelMessage);
                    TrialMaker.ShowRegisterForm.Show();
                    return;
                }

                using (var myBak = new BackupRestore()) {
                    myBak.Restore();
                }

            } catch (Exception error) {
                
                throw;
            }
        }
        //*******************************************
        //      Show Dashboard
        //*******************************************
        private void OpenDashboard(object sender, EventArgs e) {
            try {
                // ToList turns the current children into a List so that List.ForEach can close
                // each one before the dashboard opens as the only child.
                var openForms = MdiChildren.OfType<Form>().ToList();
                openForms.ForEach(x => x.Close());
                var newform = new Forms.DashboardFrm();
                newform.MdiParent = this;
                newform.Show();
            } catch (Exception error) {
                
                throw;
            }

        }

        private void ShowLicenseForm(object sender, EventArgs e) {
            try {
                // The backstage page is hidden first so it does not sit over the modal license
                // dialog.
                backstagePage.Hide();
                var lisnceFrm = new Lanlefen.Forms.licenseFrm("", true);

                // The license status is refreshed only when the dialog returns OK; Cancel leaves
                // the title and premium button unchanged.
                if (lisnceFrm.ShowDialog(this) == DialogResult.OK) {
                    RefreshLicenseStatus();
                }
            } catch (Exception error) {
                
                throw;
            }
        }

        /// <summary>
        /// Reads the license through MyLicenseManager. For a non-trial license it rebuilds the
        /// window title from the customer name and Application.ProductVersion. Any failure shows
        /// the exception message and the register form instead of propagating.
        /// </summary>
        private void RefreshLicenseStatus() {
            MyLicenseManager lc = null;
            bool typeIsTrial = false;
            try {
                lc = new MyLicenseManager();
                typeIsTrial = lc.Type() == Darik.Portable.Licensing.LicenseType.Trial;
                if (!typeIsTrial) {

                    // The customer name is passed through PersianUTF8 before it is formatted into
                    // the title.
                    var modifyInfoDate = lc.GetLicense().Customer.Name.PersianUTF8();
                    this.Text = string.Format(Resources.Resources.TorneRixFormTitle, modifyInfoDate, Application.ProductVersion);
                }
                // The premium button is visible only for a trial license. If an earlier line
                // throws, this line is skipped and the button keeps its previous visibility.
                premiumButton.Visible = typeIsTrial;
            } catch (Exception ex) {

                MessageBox.Show(ex.Message);
                TrialMaker.ShowRegisterForm.Show();
            }

        }

        private void FocusPremiumButton(object sender, EventArgs e) {
            try {
                // The Boolean returned by Focus is not used.
                var x = focusButton.Focus();

            } catch (Exception error) {
                
                throw;
            }
        }

        /// <summary>
        /// Builds a query-style string from the license and the hardware id and hands it to
        /// Process.Start. A non-trial license with email E and hardware id H gives
        /// "uid=E&amp;Name=H"; a trial license gives "uid=NuLL&amp;Name" followed directly by H.
        /// </summary>
        private void RequestLicenseByEmail(object sender, EventArgs e) {
            MyLicenseManager lc = null;
            bool typeIsTrial = false;
            string mmessage = "";
            Darik.Portable.Licensing.Customer customer = null;
            string address = null;
            try {
                lc = new MyLicenseManager();
                typeIsTrial = lc.Type() == Darik.Portable.Licensing.LicenseType.Trial;
                mmessage = "";
                if (!typeIsTrial) {

                    customer = lc.GetLicense().Customer;
                    mmessage = "uid=" + customer.Email + "&Name=";
                } else {
                    mmessage = "uid=NuLL&Name";
                }
                address = mmessage + TrialMaker.HardwareID.Hid;
                try {
                    Process.Start(address);
                } catch (System.ComponentModel.Win32Exception ex) {
                    // A Win32Exception is reported only when its ErrorCode equals this value; any
                    // other Win32Exception is swallowed without a message.
                    if (ex.ErrorCode == -2147467259)
                        MessageBox.Show(ex.Message);
                } catch (Exception ee) {
                    MessageBox.Show(ee.Message);
                }

            } catch (Exception ex) {

                // Catches failures in reading the license or the customer, so this handler never
                // rethrows.
                MessageBox.Show(ex.Message);
            }

        }

        private void OpenPeopleForm(object sender, EventArgs e) {
            try {
                var openForms = MdiChildren.OfType<Form>().ToList();
                openForms.ForEach(x => x.Close());
                // The form is shown only if it has not been disposed between construction and this
                // check.
                var newform = new Lanlefen.Forms.PeopleFrm(false);
                newform.MdiParent = this;
                if (!newform.IsDisposed) {
                    newform.Show();
                }
            } catch (Exception error) {
                
                throw;
            }
        }

        /// <summary>
        /// Starts with the embedded AmlakGray bitmap, centered. When config exists, the method
        /// tries to replace it with a random .jpg from WallPapersPath whose path contains "Back_".
        /// </summary>
        private void SetRandomBackground(object sender, EventArgs e) {
            try {
                this.BackgroundImageLayout = ImageLayout.Center;
                Image img = new Bitmap(BitmapResources.AmlakGray);
                if (config != null) {
                    try {
                        // The file list is built only once and then cached in wallpaperFiles. If
                        // the path is empty or missing, the list stays null and is tried again on
                        // the next call.
                        if (wallpaperFiles == null) {
                            if (!string.IsNullOrEmpty(config.WallPapersPath)) {
                                if (Directory.Exists(config.WallPapersPath)) {
                                    wallpaperFiles = Directory.EnumerateFiles(config.WallPapersPath, "*.jpg").Where(a => a.Contains("Back_")).ToList();
                                }
                            }
                        }
                        var rm = new Random();
                        // A null list, an empty list (Next(0) returns 0, which is then an
                        // out-of-range index) or an unreadable image throws here. The empty catch
                        // then leaves the default image in place.
                        img = new Bitmap(wallpaperFiles[rm.Next(wallpaperFiles.Count)]);
                    } catch (Exception) { }
                }
                this.BackgroundImage = img;
            } catch (Exception ex) {

                throw;
            }

        }
        /// <summary>
        /// FormClosing handler. When ForceColose is true it does nothing; otherwise it asks for a
        /// backup only if config exists and CreatBackupBeforeExit is set. The close itself is never
        /// cancelled here.
        /// </summary>
        private void ConfirmBackupOnExit(object sender, FormClosingEventArgs e) {
            try {
                if (ForceColose == false) {

                    if (config != null) {
                        if (config.CreatBackupBeforeExit) {
                            // Right-to-left message box whose default button is Yes (Button1).
                            var dr = MessageBox.Show(Resources.Resources.MakenBackupBeforeExit, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1
                                   , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            if (dr == DialogResult.Yes) {
                                // BackupDatabase may still decline because of its own module
                                // check, and the window then closes without a backup.
                                BackupDatabase();
                            }
                        }
                    }
                }

            } catch (Exception ex) {

                throw;
            }
        }
        private void CollapseRibbonPanel(object sender, EventArgs e) {
            try {
                // Collapsing shrinks the panel to a 12-pixel strip and shows the collapsed
                // picture; ExpandRibbonPanel undoes this with 100 pixels.
                collapsiblePanel.Height = 12;
                collapsedPicture.Visible = true;
                expandedPicture.Visible = false;
            } catch (Exception ex) {

                throw;
            }
        }

        private void ExpandRibbonPanel(object sender, EventArgs e) {
            try {
                collapsiblePanel.Height = 100;
                collapsedPicture.Visible = false;
                expandedPicture.Visible = true;
            } catch (Exception ex) {

                throw;
            }
        }

        private void OpenFaslReport(object sender, EventArgs e) {
            try {
                var openForms = MdiChildren.OfType<Form>().ToList();
                openForms.ForEach(x => x.Close());
                // Follows the same close-all-children-then-show pattern as OpenPeopleForm.
                var newform = new Lanlefen.Forms.faslReportFrm();
                newform.MdiParent = this;
                if (!newform.IsDisposed) {
                    newform.Show();
                }
            } catch (Exception error) {
                
                throw;
            }
        }

        /// <summary>
        /// Its try block is empty, so the handler has no effect.
        /// </summary>
        private void NoOpHandler(object sender, EventArgs e) {
            try {

            } catch (Exception error) {
                
                throw;
            }
	    }

        private void OnIssueCommand(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e) {
            try {
                // The command-bar handler and OnIssueClick share this method, so both entry points
                // behave the same way.
                OpenIssueForm();
            } catch (Exception error) {
                
                throw;
            }
        }

        private void OpenIssueForm() {
            Form newform = null;
             
            try {
                // PrepareToOpenForm runs before the existing children are closed.
                PrepareToOpenForm();

                var openForms = MdiChildren.OfType<Form>().ToList();
                openForms.ForEach(x => x.Close());

                newform = new Lanlefen.Forms.IssueFrm();
                // config is read without a null check, so a null config throws a
                // NullReferenceException that is rethrown. In full-screen mode the form opens as a
                // modal dialog with no MdiParent and blocks until it is closed.
                if (config.ShowNewFactorFullScreen) {
                    var dr = newform.ShowDialog();
                } else {
                    newform.MdiParent = this;
                    newform.Show();
                }
            } catch (Exception ex) {

                throw;
            }
        }

        private void OnPurchaseCommand(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e) {
            try {
                OpenPurchaseForm();
            } catch (Exception error) {
                
                throw;
            }
        }

        private void OpenPurchaseForm() {
           
            // Same sequence as OpenIssueForm: prepare, close all children, then open modally or as
            // an MDI child depending on ShowNewFactorFullScreen.
            purchaseFrm newform = null;
            
            try {
                PrepareToOpenForm();

                var openForms = MdiChildren.OfType<Form>().ToList();
                openForms.ForEach(x => x.Close());

                newform = new Lanlefen.Forms.purchaseFrm();
                if (config.ShowNewFactorFullScreen) {
                    var dr = newform.ShowDialog();
                } else {
                    newform.MdiParent = this;
                    newform.Show();
                }
            } catch (Exception ex) {

                throw;
            }
        }

        private void OnFactorsListCommand(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e) {
            try {
                OpenFactorsList();
            } catch (Exception error) {
                
                throw;
            }
        }

        private void OpenFactorsList() {
            // Same sequence as OpenIssueForm, for the factors list.
            FactorsListFrm newform = null;
             
            try {
                PrepareToOpenForm();

                var openForms = MdiChildren.OfType<Form>().ToList();
                openForms.ForEach(x => x.Close());

                newform = new Lanlefen.Forms.FactorsListFrm();
                if (config.ShowNewFactorFullScreen) {
                    var dr = newform.ShowDialog();
                } else {
                    newform.MdiParent = this;
                    newform.Show();
                }
            } catch (Exception ex) {

                throw;
            }
        }

        private void OnFactorsPurchaseCommand(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e) {
            try {
                OpenFactorsPurchaseList();
            } catch (Exception error) {
                
                throw;
            }

        }

        private void OpenFactorsPurchaseList() {
            // Same sequence as OpenIssueForm, for the purchase factors list.
            FactorsPurchaseListFrm newform = null;
            
            try {
                PrepareToOpenForm();

                var openForms = MdiChildren.OfType<Form>().ToList();
                openForms.ForEach(x => x.Close());

                newform = new Lanlefen.Forms.FactorsPurchaseListFrm();
                if (config.ShowNewFactorFullScreen) {
                    var dr = newform.ShowDialog();
                } else {
                    newform.MdiParent = this;
                    newform.Show();
                }
            } catch (Exception ex) {

                throw;
            }
        }

        /// <summary>
        /// The click handlers below reuse the Open methods that the command-bar handlers also call.
        /// </summary>
        private void OnFactorsListClick(object sender, EventArgs e) {
            try {
                OpenFactorsList();

            } catch (Exception error) {
                
                throw;
            }
        }

        private void OnFactorsPurchaseClick(object sender, EventArgs e) {
            try {
                OpenFactorsPurchaseList();

            } catch (Exception error) {
                
                throw;
            }
        }

        private void OnIssueClick(object sender, EventArgs e) {
            try {
                OpenIssueForm();

            } catch (Exception error) {
                
                throw;
            }
        }

        private void OnPurchaseClick(object sender, EventArgs e) {
            try {
                OpenPurchaseForm();

            } catch (Exception error) {
                
                throw;
            }
        }

        private void OpenTtmsSettings(object sender, EventArgs e) {
            try {
                // The backstage popup is closed before the modal settings dialog opens; the dialog
                // result is not used.
                ribbonBar.BackstageControl.HidePopup();
                var optionFrm = new Lanlefen.Forms.ttmsSettingFrm();

                var result = optionFrm.ShowDialog();

            } catch (Exception error) {
                
                throw;
            }

        }

        private void OnCloseClick(object sender, EventArgs e) {
            try {
                // Close raises FormClosing, which runs ConfirmBackupOnExit.
                this.Close();
            } catch (Exception error) {
                
                throw;
            }
        }

        private void OnTtmsSettingsClick(object sender, EventArgs e) {
            try {
                // Unlike OpenTtmsSettings, this path does not hide the backstage popup.
                var optionFrm = new Lanlefen.Forms.ttmsSettingFrm();
                var result = optionFrm.ShowDialog();
            } catch (Exception error) {
                
                throw;
            }
        }

        private void ConfirmResetGridLayout(object sender, EventArgs e) {
            DialogResult dr = default(DialogResult);
            try {
                // The default button is No (Button2), so pressing Enter keeps the saved layouts.
                dr = MessageBox.Show(Resources.Resources.Restore_design_view_to_default_values, Resources.Resources.MessageQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2
                                 , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (dr == DialogResult.No)
                    return;
                // Only a Yes answer reaches this point; it deletes every stored grid layout and
                // then closes the backstage popup.
                GridLayout.DeleteAll();
                ribbonBar.BackstageControl.HidePopup();
            } catch (Exception error) {
                
                throw;
            }

        }
        #endregion

        protected override void Dispose(bool disposing) {
            // Disposes the designer's component container before the base form releases its own
            // resources.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
   
    }
}
