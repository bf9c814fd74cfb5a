/*
 * Holds the printing, theme-file and editor event handlers of the print settings form.
 * PrintPreview and PrintDirect copy the up/down values into the first CommonSettingTb row, commit
 * both datasets and hand copies of them, plus the form's tables, to a new GeneratePrint that
 * builds the Stimulsoft report. Theme files live in the HeaderThemes folder under the startup
 * path: SaveAllData writes the settings dataset per printer and theme name and the printers
 * dataset per printer, and LoadHeader reads them back. The theme name travels through
 * DriverTextBox, so it must be set there before SaveAllData runs. The other handlers fill up/downs
 * from paper-size combos, pick colors, load the company logo and toggle controls.
 */
using Quaberen.Forms.UserControls;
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
        /// Builds a preview of the given number of copies, 1 by default. PrintDirect repeats these
        /// steps with NoPreview and one copy, so a change made here belongs in both. The save
        /// button is disabled while the report is built and enabled again once CreatePrint returns.
        /// </summary>
        private void PrintPreview(int copies = 1)
        {
            saveButton.Enabled = false;
            // Each up/down goes into a CommonSettingTb column by a fixed pairing (TopMarginUpDown
            // to PaperWidth, and so on). If the table has no row or a write fails, the catch ends
            // the remaining writes without a message, and the preview still runs with whatever was
            // set.
            try
            {
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["PaperWidth"] = TopMarginUpDown.Value;
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["PaperHeight"] = BottomMarginUpDown.Value;
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["LineHeight"] = TotalWidthUpDown.Value;
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["HeaderHeight"] = TotalHeightUpDown.Value;
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["HeaderTableHeight"] = RowHeightUpDown.Value;
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["MarginLeft"] = RowPaddingUpDown.Value;
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["MarginRight"] = ColumnWidthUpDown.Value;
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["MarginTop"] = ColumnMinWidthUpDown.Value;
            }
            catch
            {
                //java az kar oftade
            }
           
            // AcceptChanges commits every pending edit, including the writes above. The copies
            // made next therefore carry their rows in the Unchanged state.
            settingsDataSet.AcceptChanges();
            printersDataSet.AcceptChanges();
            var gp = new GeneratePrint();
            gp.printType = printType;
            gp.ParametersHeader = SalePrintParameters;
            gp.ParametersFooter = PurchasePrintParameters;
            // The generator works on copies of both datasets, so nothing it does to them reaches
            // the datasets bound to this form.
            gp.PrintSetting = (Quaberen.PrintFramework.PrintSettingDataSet)settingsDataSet.Copy();
            gp.PrintersData = (Quaberen.PrintFramework.PrintersDataSet)printersDataSet.Copy();
            // The report's rows are the printed table (ReportTable); CustomerTable holds the
            // header parameters, handed over above as ParametersHeader.
            gp.TableData = ReportTable.Copy();

            // Only factor prints receive the sale and purchase tables, settings, amount, title,
            // customer, company and factor parameters. Other print types leave these members unset
            // here.
            if (printType == PrintType.Factor)
            {
                gp.ExtraMinusTable = SaleTable.Copy();
                gp.ExtraPlusTable = PurchaseTable.Copy();
                gp.Sale = SaleSettings;
                gp.Purchase = PurchaseSettings;
                gp.SaleConfig = SaleOptions;
                gp.PayreciveJam = FactorAmount;
                gp.Payrecive = FactorTitle;
                gp.CustomerPerson = SelectedCustomer;
                gp.CurrentCompany = ActiveCompany;
                gp.FactorParameters = factorParameters;

            }

            // The company name and report title come from the two footer text boxes, and the form
            // name is the printer name.
            gp.ComanyName = FooterNoteTextBox.Text;
            gp.ReportTitle = FooterTextBox.Text;
            gp.FormName = PrinterName;

            StiReport report = gp.CreatePrint(PrintOptions.Preview, false, copies, false);

            saveButton.Enabled = true;
            
        }

        /// <summary>
        /// Prints with no preview and always one copy. The edited values are written back before
        /// printing, as for the preview.
        /// </summary>
        private void PrintDirect(object sender, EventArgs e)
        {
            defaultButton.Enabled = false;
            try
            {
                // Same pairing as in PrintPreview; a failure is swallowed the same way.
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["PaperWidth"] = TopMarginUpDown.Value;
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["PaperHeight"] = BottomMarginUpDown.Value;
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["LineHeight"] = TotalWidthUpDown.Value;
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["HeaderHeight"] = TotalHeightUpDown.Value;
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["HeaderTableHeight"] = RowHeightUpDown.Value;
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["MarginLeft"] = RowPaddingUpDown.Value;
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["MarginRight"] = ColumnWidthUpDown.Value;
                printersDataSet.Tables["CommonSettingTb"].Rows[0]["MarginTop"] = ColumnMinWidthUpDown.Value;
            }
            catch
            {
                //java az kar oftade
            }

            settingsDataSet.AcceptChanges();
            printersDataSet.AcceptChanges();
            var gp = new GeneratePrint();
            gp.printType = printType;
            gp.ParametersHeader = SalePrintParameters;
            gp.ParametersFooter = PurchasePrintParameters;
            gp.PrintSetting = (Quaberen.PrintFramework.PrintSettingDataSet)settingsDataSet.Copy();
            gp.PrintersData = (Quaberen.PrintFramework.PrintersDataSet)printersDataSet.Copy();
            // The report's rows are the printed table (ReportTable); CustomerTable holds the
            // header parameters, handed over above as ParametersHeader.
            gp.TableData = ReportTable.Copy();

            if (printType == PrintType.Factor)
            {
                gp.ExtraMinusTable = SaleTable.Copy();
                gp.ExtraPlusTable = PurchaseTable.Copy();
                gp.Sale = SaleSettings;
                gp.Purchase = PurchaseSettings;
                gp.SaleConfig = SaleOptions;
                gp.PayreciveJam = FactorAmount;
                gp.Payrecive = FactorTitle;
                gp.CustomerPerson = SelectedCustomer;
                gp.CurrentCompany = ActiveCompany;
                gp.FactorParameters = factorParameters;

            }

            gp.ComanyName = FooterNoteTextBox.Text;
            gp.ReportTitle = FooterTextBox.Text;
            gp.FormName = PrinterName;

            // Unlike the preview path, this one toggles defaultButton rather than saveButton
            // around the call.
            StiReport report = gp.CreatePrint(PrintOptions.NoPreview, false, 1, false);

            defaultButton.Enabled = true;
        }

        #endregion

        #region eventhandlers

        /// <summary>
        /// Fills a pair of up/downs from the paper size chosen in one of four combos. The sender
        /// picks the pair; any other sender leaves both null, so nothing changes.
        /// </summary>
        private void UpdateSizeFromCombo(object sender, EventArgs e)
        {

            IntegerUpDown width = null, height = null;

            if (sender == paperCombo)
            {
                width = BottomMarginUpDown;
                height = TopMarginUpDown;
            }

            if (sender == marginModeCombo)
            {
                width = TotalHeightUpDown;
                height = TotalWidthUpDown;
            }

            if (sender == sizeCombo)
            {
                width = RowPaddingUpDown;
                height = RowHeightUpDown;
            }

            if (sender == orientationCombo2)
            {
                width = ColumnMinWidthUpDown;
                height = ColumnWidthUpDown;
            }

            try
            {
                if (width != null)
                {
                    // The size at the combo's SelectedIndex in PaperSizes is divided by 39.3,
                    // rounded to one decimal and multiplied by 10: a width of 827 gives 21.04,
                    // then 21.0, then 210. A SelectedIndex of -1 or past the end throws, and the
                    // catch leaves the remaining up/downs as they were.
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
        /// The four controls are enabled only when the current row of the column grid has a
        /// ColumnType (the type name the column list stores) that Util.IsNumericType accepts; with
        /// no current row, a null type or any other type they are disabled.
        /// </summary>
        private void UpdateControlsEnabled(object sender, EventArgs e)
        {
            // The cast expects the current item to be a DataRowView. With an empty list Current is
            // null, and the controls end up disabled.
            DataRowView currentPrinter = (DataRowView) saleBindingSource.Current;
            if (currentPrinter != null)
            {

                if (currentPrinter["ColumnType"] != DBNull.Value)
                {
                    if (Util.IsNumericType(currentPrinter["ColumnType"].ToString()))
                    {
                        SubtitleBoldCheck.Enabled = true;
                        SubtitleAlignCombo.Enabled = true;
                        ReportVisibleCheck.Enabled = true;
                        DriverTypeCombo.Enabled = true;
                        // Returning here means the disabling block below runs in every other case.
                        return;
                    }
                   
                }
            }

            SubtitleBoldCheck.Enabled = false;
            SubtitleAlignCombo.Enabled = false;
            ReportVisibleCheck.Enabled = false;
            DriverTypeCombo.Enabled = false;
        }

        /// <summary>
        /// All three color pickers share one colorDialog. Cancel leaves the button unchanged; OK
        /// stores the color and clears the button text.
        /// </summary>
        private void PickColorFirst(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                firstColorButton.SelectedColor = colorDialog.Color;
                firstColorButton.Text = "";
            }
        }

        private void PickColorSecond(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                colorButton.SelectedColor = colorDialog.Color;
                colorButton.Text = "";
            }
        }

        private void PickColorThird(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                columnColorButton.SelectedColor = colorDialog.Color;
                columnColorButton.Text = "";
            }
        }

        /// <summary>
        /// Runs for every command of the bar but acts only on the pushbtn_insertpicture key.
        /// </summary>
        private void LoadCompanyLogo(object sender, CommandEventArgs e)
        {
            MemoryStream ms = null;

            if (e.Command.Key == "pushbtn_insertpicture")
            {
                try
                {
                    // ActiveCompany's logo bytes are shown in logoPictureBox, then the logoimage
                    // cell of the first CommonSetting row is set to DBNull. A null logo,
                    // unreadable image data or a table with no row ends in the silent catch. The
                    // picture is set before the cell is cleared, so it stays shown even if the row
                    // is missing. The stream is left open, which Image.FromStream needs while the
                    // image is in use.
                    ms = new MemoryStream(ActiveCompany.com_logo);
                    logoPictureBox.Image = Image.FromStream(ms);
                    settingsDataSet.CommonSetting.Rows[0]["logoimage"] = DBNull.Value;
                }
                catch
                {
                    //java az kar oftade
                }
            }
        }

        private void SyncEnabledWithCheckBox(object sender, EventArgs e)
        {
            // The driver panel can be edited only while the default-driver box is unchecked.
            DriverPanel.Enabled = !DriverDefaultCheck.Checked;
        }

        private void HandleEmptyClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick a saved theme for this printer and loads it. The list form is given
        /// the HeaderThemes folder, the pattern PrintSettingConfig plus PrinterName plus *.xml, and
        /// the current text of DriverTextBox.
        /// </summary>
        private void BrowseAndOpenFile(object sender, EventArgs e)
        {
            string theme, rgmPromit;

            theme = Application.StartupPath + @"\HeaderThemes\";
            rgmPromit = "PrintSettingConfig" + PrinterName + "*.xml";

            ListFilesFrm pfrm = new ListFilesFrm(theme, rgmPromit, DriverTextBox.Text); 

            // If Util.CheckForDuplicateForm reports a duplicate, the new form is brought to the
            // front and nothing is loaded. A form that is already disposed is skipped as well.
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
                    // RetValue goes to LoadHeader as the theme name under a wait cursor.
                    // LoadHeader catches its own errors, so the cursor is always reset.
                    var ss = pfrm.RetValue;
                    Cursor = Cursors.WaitCursor;
                    LoadHeader(ss);
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Uses the same listing as BrowseAndOpenFile, but the chosen value is only written into
        /// the sender's text. The sender must be a myJanusEditBox, or the cast throws.
        /// </summary>
        private void BrowseFileIntoTextBox(object sender)
        {
            string theme, rgmPromit;

            theme = Application.StartupPath + @"\HeaderThemes\";
            rgmPromit = "PrintSettingConfig" + PrinterName + "*.xml";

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

        /// <summary>
        /// Saves the current settings under a new theme name asked for with getStringFrm.
        /// </summary>
        private void SaveAsNewFile(object sender, CommandEventArgs e)
        {
            Quaberen.PrintFramework.getStringFrm gsf = new Quaberen.PrintFramework.getStringFrm();
            gsf.messageLb.Text = "نام قالب هدر خود را وارد نمائید";
            gsf.Text = "نام قالب هدر";

            if (gsf.ShowDialog() == DialogResult.OK)
            {
                string value = gsf.textFromTbx.Text;

                // An empty name is allowed after a Yes/No prompt whose default button is No. A
                // name made only of spaces is not empty here, so it skips the prompt, yet it trims
                // to empty below.
                if (value == string.Empty)
                {
                    var ms = MessageBox.Show(" نام قالب الگوی خالی در نظر گرفته می شود " + Environment.NewLine + "آیا اطمینان دارید" , "پیغام", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (ms == DialogResult.No)
                        return;
                }

                // Example: PrinterName A4 and input " Blue " give A4Blue, which is checked as
                // PrintSettingConfigA4Blue.xml in HeaderThemes. An existing file needs a second
                // Yes before it is overwritten.
                string pathName = PrinterName + value.Trim();

                if (File.Exists(Application.StartupPath + @"\HeaderThemes\PrintSettingConfig"+pathName+".xml"))
                {
                    var ms = MessageBox.Show("قالب   مورد نظر موجود می باشد " + Environment.NewLine + "آیا اطمینان دارید", "پیغام", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (ms == DialogResult.No)
                        return;
                }
                // SaveAllData reads the theme name from DriverTextBox, so the trimmed name must be
                // stored there first. DoEvents lets the form process pending messages before the
                // save.
                DriverTextBox.Text = value.Trim();
                Application.DoEvents();
                SaveAllData();
            }

        }

        private void SaveAllData()
        {
            // EndEdit on each of the five binding sources commits edits still open in bound
            // controls, so WriteXml sees them.
            SettingBindingSource.EndEdit();
            saleBindingSource.EndEdit();
            printerBindingSource.EndEdit();
            ColumnChoiceBindingSource.EndEdit();
            IconBindingSource.EndEdit();

            try
            {
                // When the text equals the string read from Inventory.EncodedStrings, the theme
                // name is empty and the file name carries only PrinterName.
                string themeName = DriverTextBox.Text.Trim() == Inventory.EncodedStrings.ReadString(49103) ? "" : DriverTextBox.Text.Trim();
                string imageName = PrinterName + themeName;

                settingsDataSet.WriteXml(Application.StartupPath + @"\HeaderThemes\" + string.Format("PrintSettingConfig{0}.xml", imageName));
                // The printers file is named by printer only, so every theme of one printer
                // shares, and overwrites, a single PrintersConfig file.
                printersDataSet.WriteXml(Application.StartupPath + @"\HeaderThemes\" + string.Format("PrintersConfig{0}.xml", PrinterName));

                var newPathName = Application.StartupPath + @"\RegistedTheme\" + string.Format("{0}.sthm", PrinterName);

                // After each successful write, the printer's .sthm file in RegistedTheme is
                // deleted if it exists.
                if (File.Exists(newPathName))
                {
                    File.Delete(newPathName);
                }
            }
            catch (Exception ex)
            {

                // An exception in any step skips the steps after it and shows its message. Nothing
                // is rethrown.
                DialogResult dr = MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads a header theme saved by SaveAllData: the settings file of this printer and theme
        /// name and the printer's printers file, each only when it exists, and shows the theme name.
        /// Failures are shown as a message box, as in SaveAllData.
        /// </summary>
        private void LoadHeader(string themeName)
        {
            try
            {
                string imageName = PrinterName + themeName;
                string settingsFile = Application.StartupPath + @"\HeaderThemes\" + string.Format("PrintSettingConfig{0}.xml", imageName);
                string printersFile = Application.StartupPath + @"\HeaderThemes\" + string.Format("PrintersConfig{0}.xml", PrinterName);

                if (File.Exists(settingsFile))
                {
                    // Clearing first makes ReadXml replace the rows rather than add to them. A
                    // missing file leaves that dataset as it was.
                    settingsDataSet.Clear();
                    settingsDataSet.ReadXml(settingsFile);
                }
                if (File.Exists(printersFile))
                {
                    printersDataSet.Clear();
                    printersDataSet.ReadXml(printersFile);
                }
                // The theme name is shown even when neither file existed.
                DriverTextBox.Text = themeName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void OnBrowseClick(object sender, EventArgs e)
        {
            // Passes the clicked edit box on as sender, which BrowseFileIntoTextBox casts.
            BrowseFileIntoTextBox(sender);
        }

        private void ClearTextBox(object sender, EventArgs e)
        {
            ReferenceTextBox.Text = null;
        }

        private void OpenComboDropDown(object sender, EventArgs e)
        {
            resetButton.DropDown();
        }

        #endregion
    }
}
