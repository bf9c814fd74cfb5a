/*
 * Event handlers for the print settings form share its state: the datasets, the printer binding
 * source and PrinterName. They clear the note and signature text, show the active company's logo,
 * and open a preview through PrintPreview with a fixed number from 1 to 4. They also enable the
 * icon group box, uncheck a checkbox when a license module is unavailable, and write the printer
 * settings to an XML file.
 */
using Quaberen.Properties;
using System;
using System.IO;
using System.Data.Entity;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Quaberen.PrintFramework;
using Janus.Windows.GridEX;

namespace StimulPrintFramework
{
    public partial class PrintSettingFrm : Form
    {
        private void ClearFooterText(object sender, EventArgs e)
        {
            SignatureTextBox.Text = null;
        }

        private void ClearHeaderText(object sender, EventArgs e)
        {
            NoteTextBox.Text = null;
        }

        private void LoadCompanyLogo(object sender, EventArgs e)
        {
            try
            {
                // A null or invalid com_logo throws here or on the next line, and the empty catch
                // then leaves the picture box and the row unchanged.
                System.IO.MemoryStream logoStream = new System.IO.MemoryStream(ActiveCompany.com_logo);
                logoPictureBox.Image = System.Drawing.Image.FromStream(logoStream);
                // This runs only after the image loads, and it needs CommonSetting to have row 0;
                // a failure here is also swallowed.
                settingsDataSet.CommonSetting.Rows[0]["LogoImageBinary"] = System.DBNull.Value;
            }
            catch
            {
            }
        }

        private void OnCommandOneClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // Each of the four commands passes its own fixed number; PrintPreview decides what
            // that number selects.
            PrintPreview(1);
        }


        private void OnCommandTwoClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            PrintPreview(2);
        }

        private void OnCommandThreeClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            PrintPreview(3);
        }

        private void OnCommandFourClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            PrintPreview(4);
        }

        private void OnCustomSettingsCheckedChanged(object sender, EventArgs e)
        {
            // The state is read from ShowIconTextCheck, not from sender, whichever control raised
            // the event.
            IconGroupBox.Enabled = ShowIconTextCheck.Checked;
        }

        private void CheckLicenseAvailability(object sender, EventArgs e)
        {
            bool hasValue = false;
            hasValue = Quaberen.LicenseManager.CheckModule.IsAvailable("HasPOS");
            if (!hasValue)
            {
                MessageBox.Show("در صورت تمایل به استفاده از این قابلیت لطفا با پشتیبانی نرم افزار تماس بگیرید."
                                + Environment.NewLine +
                                "احتمال غیر فعال بودن سرویس های آنلاین را بررسی کنید",
                                "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                ((Janus.Windows.EditControls.UICheckBox)sender).Checked = false;
            }
        }

        /// <summary>
        /// دکمه ی ذخیره
        /// </summary>
        private void SaveSettings(object sender, EventArgs e)
        {
            Exception ex = null;

            try
            {
                // EndEdit commits pending edits from bound controls into printersDataSet, so the
                // file includes the last edited value.
                printerBindingSource.EndEdit();
                // For example, PrinterName "Kitchen" writes
                // StartupPath\Report\Printers\Kitchen_Printers.xml. A missing folder throws, and
                // the catch shows the message.
                printersDataSet.WriteXml(Application.StartupPath + @"\Report\Printers\" + string.Format(@"{0}_Printers.xml", PrinterName));

                DialogResult myresult = MessageBox.Show("تنظیمات موفقیت آمیز ذخیره شد.");
            }
            catch (Exception wwExceptionx)
            {
                ex = wwExceptionx;
                MessageBox.Show(ex.Message);
            }
        }

    }
}
