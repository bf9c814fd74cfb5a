/*
 * Backs a print-settings form. When the form is shown it sets up its tabs and labels and fills a
 * combo with barcode types. A grid lets the user reorder the rows of the settings dataset's
 * ColumnProperties table and tick them on or off as printable. A logo can be picked or cleared,
 * and its path is kept in the first CommonSetting row. Paper-size combos are filled only when
 * first opened, using the printer named in a paired edit box. The move handlers and the paper-size
 * loader swallow every exception, so a failure shows no error.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Printing;
using System.Windows.Forms;
using Quaberen;
using Quaberen.PrintFramework;
using Janus.Data;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using myJanusCombo = Quaberen.Forms.UserControls.myJanusCombo;
using myJanusEditBox = Quaberen.Forms.UserControls.myJanusEditBox;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Tab;
using Stimulsoft.Base.Services;
using Stimulsoft.Report;
using Stimulsoft.Report.BarCodes;

namespace StimulPrintFramework
{
    public partial class PrintSettingFrm : Form
    {
        #region method
        /// <summary>
        /// Gives a new ColumnProperties row its starting values: printable, aligned, with an image,
        /// every font size set to 1, and empty strings for data member, title, digits, width and
        /// font.
        /// </summary>
        void InitializeColumnDefaults(ref PrintSettingDataSet.ColumnPropertiesRow row)
        {
            row["DataMember"] = "";
            row["Printable"] = true;
            row["Caption"] = false;
            row["CaptionText"] = false;
            row["Total"] = false;
            row["Title"] = "";
            row["HideRepeat"] = false;
            row["Alignment"] = true;
            row["Image"] = true;
            row["ColumnUnitType"] = false;
            row["DecimalDigits"] = "";
            row["ColumnWidth"] = "";
            row["Font"] = "";
            row["FontStyle"] = "";
            row["FontSizeTitle"] = 1;
            row["FontSizeHeader"] = 1;
            row["FontSizeCaption"] = 1;
            row["FontSizeValue"] = 1;
            row["BarcodeType"] = false;
            row["BarcodeText"] = 0;
            row["Display"] = false; row["GroupSequence"] = false;
            row["IsTitleHiden"] = true;
        }
        /// <summary>
        /// The edit box passed as cb holds the printer name and txt is the combo to fill. The
        /// printer's paper sizes are kept in PaperSizes and bound to the combo, with each size's
        /// Name used as both display text and value. Any exception, such as a wrong control type or
        /// null, is swallowed and the combo is left unbound.
        /// </summary>
        private void LoadPaperSizes(object cb, object txt)
        {
            try
            {
                var printerSettings = new PrinterSettings();
                printerSettings.PrinterName = ((myJanusEditBox)cb).Text;
                PaperSizes = printerSettings.PaperSizes.Cast<PaperSize>().ToList();
                ((myJanusCombo) txt).DataSource = PaperSizes;
                ((myJanusCombo) txt).DisplayMember = "Name";
                ((myJanusCombo)txt).ValueMember = "Name";
            }
            catch { }
        }

      

        #endregion

        #region action

        /// <summary>
        /// Each move handler uses the same steps. The current grid row index is used as the table
        /// row index, and the row's values are copied before the row is removed. The values go
        /// through a clone of the table, into a new row that is then inserted at the target index.
        /// A final AcceptChanges marks the new row Unchanged, so the move does not show as a
        /// pending addition.
        /// </summary>
        void MoveRowToTop(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when nothing is selected; the exception that follows is
                // caught and nothing moves.
                int rowIndex = gridEX1.CurrentRow.RowIndex;
                settingsDataSet.ColumnProperties.AcceptChanges();
                DataTable dtCloned = settingsDataSet.ColumnProperties.Clone();
                // The values must be copied before RemoveAt, because removing the row takes it out
                // of the table.
                dtCloned.ImportRow(settingsDataSet.ColumnProperties.Rows[rowIndex]);
                DataRow insRow = dtCloned.Rows[0];
                DataRow newRow = settingsDataSet.ColumnProperties.NewRow();
                newRow.ItemArray = insRow.ItemArray;
                settingsDataSet.ColumnProperties.Rows.RemoveAt(rowIndex);
                settingsDataSet.ColumnProperties.Rows.InsertAt(newRow, 0);
                settingsDataSet.ColumnProperties.AcceptChanges();
                saleBindingSource.Position = 0;
            }
            catch { }
        }

        void MoveRowUp(object sender, EventArgs e)
        {
            try
            {
                // The first row cannot go higher. Otherwise, for a row at index 3, it is removed
                // and reinserted at index 2, and the binding source follows it to position 2.
                if (saleBindingSource.Position == 0) return;
                int rowIndex = gridEX1.CurrentRow.RowIndex;
                settingsDataSet.ColumnProperties.AcceptChanges();
                DataTable dtCloned = settingsDataSet.ColumnProperties.Clone();
                dtCloned.ImportRow(settingsDataSet.ColumnProperties.Rows[rowIndex]);
                DataRow insRow = dtCloned.Rows[0];
                DataRow newRow = settingsDataSet.ColumnProperties.NewRow();
                newRow.ItemArray = insRow.ItemArray;
                settingsDataSet.ColumnProperties.Rows.RemoveAt(rowIndex);
                settingsDataSet.ColumnProperties.Rows.InsertAt(newRow, rowIndex - 1);
                settingsDataSet.ColumnProperties.AcceptChanges();
                saleBindingSource.Position = rowIndex - 1;
            }
            catch { }
        }

        void MoveRowDown(object sender, EventArgs e)
        {
            try
            {
                // The last row cannot go lower. With 5 rows, a row at index 2 is removed, leaving
                // 4 rows. It is reinserted at index 3, which places it after the row that was at
                // index 3.
                if (saleBindingSource.Position == settingsDataSet.ColumnProperties.Rows.Count - 1) return;
                int rowIndex = gridEX1.CurrentRow.RowIndex;
                settingsDataSet.ColumnProperties.AcceptChanges();
                DataTable dtCloned = settingsDataSet.ColumnProperties.Clone();
                dtCloned.ImportRow(settingsDataSet.ColumnProperties.Rows[rowIndex]);
                DataRow insRow = dtCloned.Rows[0];
                DataRow newRow = settingsDataSet.ColumnProperties.NewRow();
                newRow.ItemArray = insRow.ItemArray;
                settingsDataSet.ColumnProperties.Rows.RemoveAt(rowIndex);
                settingsDataSet.ColumnProperties.Rows.InsertAt(newRow, rowIndex + 1);
                settingsDataSet.ColumnProperties.AcceptChanges();
                saleBindingSource.Position = rowIndex + 1;
            }
            catch { }
        }

        void MoveRowToBottom(object sender, EventArgs e)
        {
            try
            {
                int rowIndex = gridEX1.CurrentRow.RowIndex;
                DataTable dtCloned = new DataTable();
                settingsDataSet.ColumnProperties.AcceptChanges();
                dtCloned = settingsDataSet.ColumnProperties.Clone();
                dtCloned.ImportRow(settingsDataSet.ColumnProperties.Rows[rowIndex]);
                DataRow insRow = dtCloned.Rows[0];
                DataRow newRow = settingsDataSet.ColumnProperties.NewRow();
                newRow.ItemArray = insRow.ItemArray;
                settingsDataSet.ColumnProperties.Rows.RemoveAt(rowIndex);
                // After RemoveAt the count is one less, so inserting at Count places the row at
                // the end. For example, with 5 rows, index 4 becomes the last slot.
                settingsDataSet.ColumnProperties.Rows.InsertAt(newRow, settingsDataSet.ColumnProperties.Rows.Count);
                settingsDataSet.ColumnProperties.AcceptChanges();
                saleBindingSource.Position = settingsDataSet.ColumnProperties.Rows.Count;
            }
            catch { }
        }

        /// <summary>
        /// This sets Printable on every row and does not call AcceptChanges, so the edits stay
        /// pending in the table.
        /// </summary>
        void SelectAllColumns(object sender, EventArgs e)
        {
            for (int i = 0; i < settingsDataSet.ColumnProperties.Rows.Count; i++)
            {
                settingsDataSet.ColumnProperties.Rows[i]["Printable"] = true;
            }
        }

        void ClearColumnSelection(object sender, EventArgs e)
        {
            for (int i = 0; i < settingsDataSet.ColumnProperties.Rows.Count; i++)
            {
                settingsDataSet.ColumnProperties.Rows[i]["Printable"] = false;
            }
        }

        #endregion

        #region event

        /// <summary>
        /// A Report print type hides the sixth settings tab. Other types relabel the tabs and
        /// labels only when SaleSettings is null.
        /// </summary>
        private void InitializeForm(object sender, EventArgs e)
        {
            if (ActiveCompany != null)
            {
                FooterNoteTextBox.Text = ActiveCompany.com_Name;
            }
            if (printType == Print.PrintType.Report)
            {
                settingsTab.TabPages[5].TabVisible = false;
            }

            else
            {
                if (SaleSettings == null)
                {
                    mainTab.TabPages[1].Text = "فاکتور فروش پرینتری";
                    mainTab.TabPages[2].Text = "لیبل فاکتور فروش";
                    QueueLabel.Text = "نحوه چاپ لیست قیمت";
                    JobsLabel.Text = "نحوه چاپ آدرس";
                    ColumnGroupCheck.Text = @"فاکتور فروش پرینتری";
                    ColumnTotalCheck.Text = @"لیبل فاکتور فروش";
                }
            }
            DriverVersionCombo.Items.Clear();

            // Each barcode type service registered in the Stimulsoft configuration is added with
            // its ToString text as the display text and the service object as the value.
            Stimulsoft.Base.Services.StiServiceContainer servises = Stimulsoft.Report.StiConfig.Services.GetServices(typeof(StiBarCodeTypeService));
            foreach (object bc in servises)
            {
                DriverVersionCombo.Items.Add(bc.ToString(), bc);
            }

            // The fifth settings tab opens first and defaultButton gets focus.
            settingsTab.TabPages[4].Selected = true;
            defaultButton.Select();
        }

        private void OnLoadCompleted(object sender, EventArgs e)
        {
        }

        private void BrowseLogo(object sender, EventArgs e)
        {
            if (logoDialog.ShowDialog(this) == DialogResult.Cancel) { return; }
            string file = logoDialog.FileName;
            if (!File.Exists(file)) { return; }
            // The stream is left open. An image made by Image.FromStream needs its stream for as
            // long as the image is used.
            var fs = File.OpenRead(file);
            logoPictureBox.Image = Image.FromStream(fs);
            
            // The path is stored only if a CommonSetting row exists. Otherwise the logo is shown
            // but not saved in the settings.
            if (settingsDataSet.CommonSetting.Rows.Count > 0)
                settingsDataSet.CommonSetting.Rows[0]["ImagePath"] = logoDialog.FileName;
        }

        private void ClearLogo(object sender, EventArgs e)
        {
            logoPictureBox.Image = null;
            // The empty path matches the cleared picture and is stored only when a CommonSetting
            // row exists.
            if (settingsDataSet.CommonSetting.Rows.Count > 0)
            {
                settingsDataSet.CommonSetting.Rows[0]["ImagePath"] = "";
            }
        }

        private void OnComboDropDownOpening(object sender, EventArgs e)
        {
            object txt = null;
            // Sizes load only while the combo is empty, so only the first opening queries the
            // printer. Each combo is paired with the edit box that holds its printer name.
            if (((myJanusCombo)sender).Items.Count <= 0)
            {
                if (sender == paperCombo)
                {
                    txt = pathEdit;
                }
                if (sender == marginModeCombo)
                {
                    txt = closingEditBox;
                }
                if (sender == sizeCombo)
                {
                    txt = greetingEditBox;
                }
                if (sender == orientationCombo2)
                {
                    txt = headerEditBox;
                }
                LoadPaperSizes(txt, sender);
            }
        }

        private void OnDropDownButtonClick(object sender, EventArgs e)
        {
            // Clicking the button opens saveButton's drop-down menu.
            saveButton.DropDown();
        }
        #endregion
    }
}
