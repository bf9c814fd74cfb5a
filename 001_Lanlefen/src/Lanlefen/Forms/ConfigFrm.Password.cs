/*
 * Handles the password and option events of the configuration form. A password button click first
 * asks for the current password in a GetStringFrm dialog and compares it with config.LoginPass;
 * only on a match does it open SetNewPasswordFrmcs and store its NewPassword in config.LoginPass.
 * Two checkboxes show right-to-left warning boxes when they become checked, and a clear button
 * empties the folder path box. Every method reports any exception through
 * Bootstrap.ExceptionReporter with its context and then rethrows it, so reporting never swallows
 * the error.
 */
using Lanlefen.Entities;
using System;
using System.Windows.Forms;

namespace Lanlefen.Forms
{
    public partial class ConfigFrm : Form
    {

        #region Events
        private void OnNotifyCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The warning appears only when the box becomes checked; unchecking shows nothing,
                // and the handler changes no state.
                if (notifyCheckBox.Checked)
                {
                    System.Windows.Forms.DialogResult DialogResult = System.Windows.Forms.MessageBox.Show(
                    "رمز عبور برنامه برداشته شد؛در صورت نیاز می توانید از طریق همین قسمت نسبت به تغییر یا تنظیم مجدد آن اقدام فرمایید",
                    "توجه !",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning,
                     System.Windows.Forms.MessageBoxDefaultButton.Button1,
                      System.Windows.Forms.MessageBoxOptions.RightAlign |
                      System.Windows.Forms.MessageBoxOptions.RtlReading);
                }
            }
            catch (Exception exc)
            {
                // After reporting, a bare throw rethrows the exception with its original stack
                // trace.
                Bootstrap.ExceptionReporter.AlertException(exc, this, sender, e);
                throw;
            }
        }
        private void OnPasswordClick(object sender, EventArgs e)
        {
            try
            {
                // Verification must succeed first; a cancelled or wrong entry returns here, so the
                // change dialog never opens.
                if (!VerifyPassword()) return;
                ChangePassword();
            }
            catch (Exception exc)
            {
                Bootstrap.ExceptionReporter.AlertException(exc, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Set New Password For Login Form
        /// </summary>
        private void ChangePassword()
        {
            SetNewPasswordFrmcs frm = null;
            try
            {
                frm = new SetNewPasswordFrmcs();
                // Only Cancel aborts; any other dialog result falls through and overwrites the
                // stored password.
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
                    return;

                //it's ok ,Let's Set New Password In the config
                config.LoginPass = frm.NewPassword;

                return;
            }
            catch (Exception exc)
            {
                Bootstrap.ExceptionReporter.AlertException(exc, this, frm);
                throw;
            }
        }

        /// <summary>
        /// Messagebox For Get Password From User
        /// </summary>
        /// <returns>true if the entered password matches the current one</returns>
        private bool VerifyPassword()
        {
            GetStringFrm frm = null;
            string TextFromTbx = null;
            try
            {
                frm = new GetStringFrm();
                frm.messageLb.Text = "برای ویرایش رمز عبور؛لطفا رمز عبور فعلی را وارد کنید";


                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
                    return false;

                // A null stored password is set to the empty string before comparing, so with no
                // password set an empty entry verifies. This also writes the empty string into
                // config even if the check then fails.
                TextFromTbx = frm.textFromTbx.Text;
                //Check For  PassIsTrue
                if (config.LoginPass == null)
                    config.LoginPass = string.Empty;
                // The string comparison is ordinal and case sensitive, so a stored "Abc" and an
                // entered "abc" do not match.
                if (config.LoginPass != TextFromTbx)
                {
                    System.Windows.Forms.DialogResult DialogResult = System.Windows.Forms.MessageBox.Show(
                    "رمز عبور نادرست می باشد !"
                    );
                    return false;
                }
                return true;
            }
            catch (Exception exc)
            {
                // The entered text is still null here if the failure came before it was read from
                // the dialog.
                Bootstrap.ExceptionReporter.AlertException(exc, this, frm, TextFromTbx);
                throw;
            }
        }

        private void OnReminderCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // As with the notify box, only checking shows the message; the message only
                // advises a restart and triggers none.
                if (reminderCheckBox.Checked)
                {
                    System.Windows.Forms.DialogResult DialogResult = System.Windows.Forms.MessageBox.Show(
                    "پس از اتمام عملیات تنظیمات؛خروج کنید و سپس دوباره وارد برنامه شوید",
                    "توجه !",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning,
                     System.Windows.Forms.MessageBoxDefaultButton.Button1,
                      System.Windows.Forms.MessageBoxOptions.RightAlign |
                      System.Windows.Forms.MessageBoxOptions.RtlReading);
                }
            }
            catch (Exception exc)
            {
                Bootstrap.ExceptionReporter.AlertException(exc, this, sender, e);
                throw;
            }
        }
        private void OnClearClick(object sender, EventArgs e)
        {
            try
            {
                // Only the text box is emptied; no config value is changed here.
                folderPathTextBox.Clear();
            }
            catch (Exception exc)
            {
                Bootstrap.ExceptionReporter.AlertException(exc, this, sender, e);
                throw;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Components are disposed only on an explicit Dispose call, not from a finalizer;
                // base.Dispose runs in both cases.
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception exc)
            {
                Bootstrap.ExceptionReporter.AlertException(exc, this, disposing);
                throw;
            }
        }
    }
}
