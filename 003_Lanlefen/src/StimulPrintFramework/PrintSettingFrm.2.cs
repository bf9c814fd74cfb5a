using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using Stimulsoft.Report;
using StimulPrintFramework.Print;

namespace StimulPrintFramework 
{
    public partial class PrintSettingFrm : Form
    {
        #region methods

        /// <summary>
        /// Previews the current settings. The print button is disabled for the whole run so a
        /// direct print cannot start alongside it.
        /// </summary>
        private void PrintPreview(int copies = 1)
        {
            PrintBtn.Enabled = false;
            // Any failure here, such as CommonSettingTb having no rows, is swallowed and the
            // preview still runs with whatever values the table already held.
            try
            {
                // The column names written here differ from the controls that feed them
                // (PaperWidth takes TopMarginUpDown); the lines below copy the mapping exactly as
                // it is, so changing either side changes what GeneratePrint reads.
                PrinterDataSet.Tables["CommonSettingTb"].Rows[0]["PaperWidth"] = TopMarginUpDown.Value;
                PrinterDataSet.Tables["CommonSettingTb"].Rows[0]["PaperHeight"] = BottomMarginUpDown.Value;
                PrinterDataSet.Tables["CommonSettingTb"].Rows[0]["LineHeight"] = TotalWidthUpDown.Value;
                PrinterDataSet.Tables["CommonSettingTb"].Rows[0]["HeaderHeight"] = TotalHeightUpDown.Value;
                PrinterDataSet.Tables["CommonSettingTb"].Rows[0]["HeaderTableHeight"] = RowHeightUpDown.Value;
                PrinterDataSet.Tables["CommonSettingTb"].Rows[0]["MarginLeft"] = RowPaddingUpDown.Value;
                PrinterDataSet.Tables["CommonSettingTb"].Rows[0]["MarginRight"] = ColumnWidthUpDown.Value;
                PrinterDataSet.Tables["CommonSettingTb"].Rows[0]["MarginTop"] = ColumnMinWidthUpDown.Value;
            }
            catch
            {
                //java az kar oftade
            }
           
            // Changes are accepted before copying, so the copies handed to GeneratePrint carry no
            // pending row states.
            SettingDataSet.AcceptChanges();
            PrinterDataSet.AcceptChanges();
            var gp = new GeneratePrint();
            gp.printType = SelectedPrintType;
            gp.ParametersHeader = PrintParameters;
            gp.ParametersFooter = SavedPrintParameters;
            // GeneratePrint receives copies of the data sets and tables, so whatever it does to
            // them never reaches the bound data on this form.
            gp.PrintSetting = (Quaberen.PrintFramework.PrintSettingDataSet)SettingDataSet.Copy();
            gp.PrintersData = (Quaberen.PrintFramework.PrintersDataSet)PrinterDataSet.Copy();
            gp.TableData = CustomerTable.Copy();

            // The sale, purchase, customer and company data are handed over only for invoice
            // printing; other print types leave these members unset.
            if (SelectedPrintType == PrintType.Factor)
            {
                gp.ExtraMinusTable = SaleTable.Copy();
                gp.ExtraPlusTable = PurchaseTable.Copy();
                gp.Sale = SaleSettings;
                gp.Purchase = PurchaseSettings;
                gp.SaleConfig = SaleOptions;
                gp.PayreciveJam = DefaultAmount;
                gp.Payrecive = FontName;
                gp.CustomerPerson = CustomerDetails;
                gp.CurrentCompany = currentCompany;
                gp.FactorParameters = InvoiceParameters;

            }

            gp.ComanyName = FooterNoteTextBox.Text;
            gp.ReportTitle = FooterTextBox.Text;
            gp.FormName = SelectedPrinterName;

            // The returned report is not used further here; the preview comes from CreatePrint
            // itself.
            StiReport report = gp.CreatePrint(PrintOptions.Preview, false, copies, false);

            // If CreatePrint throws, this line is never reached and the print button stays
            // disabled.
            PrintBtn.Enabled = true;
            
        }

        /// <summary>
        /// Prints with no preview and always one copy. Unlike the preview, only the paper width and
        /// height are written back before printing.
        /// </summary>
        private void PrintDirect(object sender, EventArgs e)
        {
            PreviewBtn.Enabled = false;
            try
            {
                PrinterDataSet.Tables["CommonSettingTb"].Rows[0]["PaperWidth"] = TopMarginUpDown.Value;
                PrinterDataSet.Tables["CommonSettingTb"].Rows[0]["PaperHeight"] = BottomMarginUpDown.Value;
            }
            catch
            {
                //java az kar oftade
            }

            SettingDataSet.AcceptChanges();
            PrinterDataSet.AcceptChanges();
            var gp = new GeneratePrint();
            gp.printType = SelectedPrintType;
            gp.ParametersHeader = PrintParameters;
            gp.ParametersFooter = SavedPrintParameters;
            gp.PrintSetting = (Quaberen.PrintFramework.PrintSettingDataSet)SettingDataSet.Copy();
            gp.PrintersData = (Quaberen.PrintFramework.PrintersDataSet)PrinterDataSet.Copy();
            gp.TableData = CustomerTable.Copy();

            if (SelectedPrintType == PrintType.Factor)
            {
                gp.ExtraMinusTable = SaleTable.Copy();
                gp.ExtraPlusTable = PurchaseTable.Copy();
                gp.Sale = SaleSettings;
                gp.Purchase = PurchaseSettings;
                gp.SaleConfig = SaleOptions;
                gp.PayreciveJam = DefaultAmount;
                gp.Payrecive = FontName;
                gp.CustomerPerson = CustomerDetails;
                gp.CurrentCompany = currentCompany;
                gp.FactorParameters = InvoiceParameters;

            }

            gp.ComanyName = FooterNoteTextBox.Text;
            gp.ReportTitle = FooterTextBox.Text;
            gp.FormName = SelectedPrinterName;

            StiReport report = gp.CreatePrint(PrintOptions.NoPreview, false, 1, false);

            // If CreatePrint throws, the preview button stays disabled.
            PreviewBtn.Enabled = true;
        }

        #endregion

        #region eventhandlers

        /// <summary>
        /// One handler for four preset combos; the sender picks which pair of up-downs gets the
        /// preset size. Any other sender leaves both null and nothing changes.
        /// </summary>
        private void UpdateSizeFromCombo(object sender, EventArgs e)
        {

            IntegerUpDown width = null, height = null;

            if (sender == PaperCombo)
            {
                width = BottomMarginUpDown;
                height = TopMarginUpDown;
            }

            if (sender == TotalFormatCombo)
            {
                width = TotalHeightUpDown;
                height = TotalWidthUpDown;
            }

            if (sender == RowFormatCombo)
            {
                width = RowPaddingUpDown;
                height = RowHeightUpDown;
            }

            if (sender == ColumnFormatCombo)
            {
                width = ColumnMinWidthUpDown;
                height = ColumnWidthUpDown;
            }

            // A selected index outside PaperSizes, or a value the up-down rejects, is swallowed
            // and the up-downs keep their old values.
            try
            {
                if (width != null)
                {
                    // The preset size is divided by 39.3, rounded to one decimal, and multiplied
                    // by 10. For example, a width of 827 gives 827 / 39.3 = 21.04, which rounds to
                    // 21.0 and becomes 210.
                    width.Value = (int)(Math.Round(PaperSizes[((myJanusCombo)sender).SelectedIndex].Width / 39.3, 1) * 10);
                }

                if (height != null)
                {
                    height.Value = (int)(Math.Round(PaperSizes[((myJanusCombo)sender).SelectedIndex].Height / 39.3, 1) * 10);
                }
            }
            catch
            {
                //java az kar oftade
            }
            
        }

        /// <summary>
        /// The four controls are enabled only when the current printer row has a PrinterName that
        /// Util.IsNumericType accepts; with no current row, a null name or any other name they are
        /// disabled.
        /// </summary>
        private void UpdateControlsEnabled(object sender, EventArgs e)
        {
            DataRowView currentPrinter = (DataRowView) PrinterBindingSource.Current;
            if (currentPrinter != null)
            {

                if (currentPrinter["PrinterName"] != DBNull.Value)
                {
                    if (Util.IsNumericType(currentPrinter["PrinterName"].ToString()))
                    {
                        SubtitleBoldCheck.Enabled = true;
                        SubtitleAlignCombo.Enabled = true;
                        ReportVisibleCheck.Enabled = true;
                        DriverTypeCombo.Enabled = true;
                        // Returning early skips the disabling block below.
                        return;
                    }
                   
                }
            }

            SubtitleBoldCheck.Enabled = false;
            SubtitleAlignCombo.Enabled = false;
            ReportVisibleCheck.Enabled = false;
            DriverTypeCombo.Enabled = false;
        }

        private void PickColorFirst(object sender, EventArgs e)
        {
            if (ColorPicker.ShowDialog() == DialogResult.OK)
            {
                TitleColorButton.SelectedColor = ColorPicker.Color;
                TitleColorButton.Text = "";
            }
        }

        private void PickColorSecond(object sender, EventArgs e)
        {
            if (ColorPicker.ShowDialog() == DialogResult.OK)
            {
                SummaryColorButton.SelectedColor = ColorPicker.Color;
                SummaryColorButton.Text = "";
            }
        }

        private void PickColorThird(object sender, EventArgs e)
        {
            if (ColorPicker.ShowDialog() == DialogResult.OK)
            {
                SummaryTextColorButton.SelectedColor = ColorPicker.Color;
                SummaryTextColorButton.Text = "";
            }
        }

        private void LoadCompanyLogo(object sender, CommandEventArgs e)
        {
            MemoryStream ms = null;

            // Only the insert picture command loads the logo; every other command key passes
            // through unchanged.
            if (e.Command.Key == "pushbtn_insertpicture")
            {
                try
                {
                    ms = new MemoryStream(currentCompany.com_logo);
                    logoPictureBox.Image = Image.FromStream(ms);
                    // Once the logo comes from the company record, any logo image stored in the
                    // settings is cleared. If the image cannot be read, the exception skips this
                    // line and the stored image stays.
                    SettingDataSet.CommonSetting.Rows[0]["logoimage"] = DBNull.Value;
                }
                catch
                {
                    //java az kar oftade
                }
            }
        }

        private void SyncEnabledWithCheckBox(object sender, EventArgs e)
        {
            DriverPanel.Enabled = !DriverDefaultCheck.Checked;
        }

        private void HandleEmptyClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick a saved theme and loads it with LoadHeader; the wait cursor is shown
        /// only while it loads.
        /// </summary>
        private void BrowseAndOpenFile(object sender, EventArgs e)
        {
            string theme, rgmPromit;

            theme = Application.StartupPath + @"\HeaderThemes\";
            rgmPromit = SelectedPrinterName + ".sthm";

            ListFilesFrm pfrm = new ListFilesFrm(theme, rgmPromit, DriverTextBox.Text); 

            // When a matching list form is already open, it is brought forward instead of opening
            // a second one.
            var dp = Util.CheckForDuplicateForm(pfrm, this);
            if (dp)
            {
                pfrm.BringToFront();
                return;
            }

            if (!pfrm.IsDisposed)
            {
                if (pfrm.ShowDialog() == DialogResult.OK)
                {
                    var ss = pfrm.RetValue;
                    Cursor = Cursors.WaitCursor;
                    LoadHeader(ss);
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Works like BrowseAndOpenFile, but puts the chosen name into the edit box that raised the
        /// event instead of loading it.
        /// </summary>
        private void BrowseFileIntoTextBox(object sender)
        {
            string theme, rgmPromit;

            theme = Application.StartupPath + @"\HeaderThemes\";
            rgmPromit = SelectedPrinterName + ".sthm";

            ListFilesFrm pfrm = new ListFilesFrm(theme, rgmPromit, ((myJanusEditBox)sender).Text);

            var dp = Util.CheckForDuplicateForm(pfrm, this);

            if (dp)
            {
                pfrm.BringToFront();
                return;
            }

            if (!pfrm.IsDisposed)
            {
                if (pfrm.ShowDialog() == DialogResult.OK)
                {
                    var ss = pfrm.RetValue;

                    ((myJanusEditBox) sender).Text = ss;
                }
            }
        }

        private void HandleSaveCommand(object sender, CommandEventArgs e)
        {
            SaveAllData();
        }

        private void SaveAsNewFile(object sender, CommandEventArgs e)
        {
            Quaberen.PrintFramework.getStringFrm gsf = new Quaberen.PrintFramework.getStringFrm();
            gsf.messageLb.Text = "نام قالب هدر خود را وارد نمائید";
            gsf.Text = "نام قالب هدر";

            if (gsf.ShowDialog() == DialogResult.OK)
            {
                string value = gsf.textFromTbx.Text;

                // An empty name is allowed only after the user confirms; the file name then
                // becomes the printer name by itself.
                if (value == string.Empty)
                {
                    var ms = MessageBox.Show(" نام قالب الگوی خالی در نظر گرفته می شود " + Environment.NewLine + "آیا اطمینان دارید" , "پیغام", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (ms == DialogResult.No)
                        return;
                }

                string pathName = SelectedPrinterName + value.Trim();

                // Saving over an existing theme file needs confirmation, and the default answer is
                // No.
                if (File.Exists(Application.StartupPath + @"\HeaderThemes\"+pathName+".sthm"))
                {
                    var ms = MessageBox.Show("قالب   مورد نظر موجود می باشد " + Environment.NewLine + "آیا اطمینان دارید", "پیغام", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (ms == DialogResult.No)
                        return;
                }
                DriverTextBox.Text = value.Trim();
                // Lets the text box change settle before SaveAllData reads DriverTextBox.
                Application.DoEvents();
                SaveAllData();
            }

        }

        private void SaveAllData()
        {
            // Edits still pending in the bound controls are committed first, so they are part of
            // the files written below.
            SettingBindingSource.EndEdit();
            PrinterBindingSource.EndEdit();
            PrinterListBindingSource.EndEdit();
            ColumnChoiceBindingSource.EndEdit();
            IconBindingSource.EndEdit();

            try
            {
                // A theme name equal to the decoded string is saved as no theme, so the settings
                // file takes only the printer name.
                string themeName = DriverTextBox.Text.Trim() == Inventory.EncodedStrings.ReadString(49103) ? "" : DriverTextBox.Text.Trim();
                string imageName = SelectedPrinterName + themeName;

                SettingDataSet.WriteXml(Application.StartupPath + @"\HeaderThemes\" + string.Format("PrintSettingConfig{0}.xml", imageName));
                // The printer file is named by printer only, so every theme overwrites the same
                // printers file.
                PrinterDataSet.WriteXml(Application.StartupPath + @"\HeaderThemes\" + string.Format("PrintersConfig{0}.xml", SelectedPrinterName));

                var newPathName = Application.StartupPath + @"\RegistedTheme\" + string.Format("{0}.sthm", SelectedPrinterName);

                // Any registered theme for this printer is removed after saving.
                if (File.Exists(newPathName))
                {
                    File.Delete(newPathName);
                }
            }
            catch (Exception ex)
            {

                // Any failure while writing files is shown as a message box and not thrown
                // further.
                DialogResult dr = MessageBox.Show(ex.Message);
            }
        }

        private void OnBrowseClick(object sender, EventArgs e)
        {
            BrowseFileIntoTextBox(sender);
        }

        private void ClearTextBox(object sender, EventArgs e)
        {
            ReferenceTextBox.Text = null;
        }

        private void OpenComboDropDown(object sender, EventArgs e)
        {
            SaveBtn.DropDown();
        }

        #endregion
    }
}
