/*
 * Event handlers for the print settings form that clear the watermark, enable or disable option
 * controls from checkbox states, and warn when a logo-related option is turned on without
 * acknowledgement. The handlers share the form's controls and the Watermark table in
 * settingsDataSet, which the clear handler edits in place.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Design;
using Janus.Windows.GridEX;
using Telerik.WinControls.UI;
using Quaberen.PrintFramework;
using Quaberen.Properties;
using System.Drawing;
using Telerik.WinControls.Primitives;
using Telerik.WinControls;

namespace StimulPrintFramework
{
    public partial class PrintSettingFrm : Form
    {
        #region "Events"

        private void ClearWatermark(object sender, EventArgs e)
        {
            watermarkPictureBox.Image = null;
            // Only the first Watermark row is reset, and only when one exists, so an empty table
            // is left untouched and nothing is thrown.
            if (((DataTable)settingsDataSet.Watermark).Rows.Count > 0)
            {
                ((DataTable)settingsDataSet.Watermark).Rows[0]["WatermarkPrintDirection"] = GlobalCommonMethods.FarsiLanguage;
            }
        }

        private void ToggleOptionsEnabled(object sender, EventArgs e)
        {
            // Checking contentDefaultCheck disables every custom content control, including the
            // margins group, and unchecking enables them again.
            var newWDChecked = !contentDefaultCheck.Checked;
            marginsGroupBox2.Enabled = newWDChecked;
            contentSystemCheck.Enabled = newWDChecked;
            optionTwoCheckBox.Enabled = newWDChecked;
            contentCheck.Enabled = newWDChecked;
            contentFontCombo.Enabled = newWDChecked;
        }

        private void ToggleMarginsEnabled(object sender, EventArgs e)
        {
            // This also sets the margins group, so its state follows whichever of the two toggle
            // handlers ran last.
            marginsGroupBox2.Enabled = !contentSystemCheck.Checked;
        }

        private void ConfirmWatermarkUse(object sender, EventArgs e)
        {
            if (summaryBorderCheck.Checked)
            {
                if (!acknowledgeWarningCheckBox.Checked)
                {
                    var messageBoxResult = MessageBox.Show(Resources.LogoNotSelected + Environment.NewLine + Resources.DoYou_Want_To_Select_Logo,
                        Resources.Warrning_Mesage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    // Setting the acknowledgement flag after the message means it appears once;
                    // later checks skip the dialog while the flag stays set.
                    acknowledgeWarningCheckBox.Checked = true;
                }
            }
        }

        private void RevertWatermarkUse(object sender, EventArgs e)
        {
            if (summaryBorderCheck.Checked)
            {
                if (!acknowledgeWarningCheckBox.Checked)
                {
                    var messageBoxResult = MessageBox.Show(Resources.LogoNotSelected + Environment.NewLine + Resources.DoYou_Want_To_Select_Logo,
                        Resources.Warrning_Mesage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    // Unlike ConfirmWatermarkUse, this leaves the flag unset and unchecks
                    // summaryBorderCheck, so the option cannot stay on without acknowledgement.
                    summaryBorderCheck.Checked = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }



}
