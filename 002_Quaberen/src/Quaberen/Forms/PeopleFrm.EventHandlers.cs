/*
 * Event handlers and helpers for the people form. On load, and on a source change once load has
 * set isBusy, LoadPeopleFromExcel reads one worksheet from a workbook beside the executable and
 * binds its id/name rows, sorted by name, to sheetCombo. The first and last name boxes rebuild
 * descriptionTextBox, and the filter checkbox uses that text as a Contains filter on the grid's
 * full-name column. The remaining handlers manage highlight colour and focus, run the import
 * dialog and then Init, open a report window for the selected grid row, and dispose components.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.Forms.ImportData;
using Quaberen.Properties;
using Inventory;
using Janus.Windows.GridEX;
using OfficeOpenXml;
using StimulPrintFramework;

namespace Quaberen.Forms
{
    public partial class PeopleFrm : Form
    {
        /// <summary>
        /// Rebuilds sheetCombo from the worksheet picked by cityCombo's selected value. Any
        /// exception ends the method silently, leaving sheetCombo bound as before.
        /// </summary>
        private void LoadPeopleFromExcel()
        {
            ExcelWorkbook excel = null;
            string personTypeSelectedValue = null;
            var personTypeIndex = 0; 
            ExcelWorksheet selectedSheet = null;
            var selectedSheetRows = 0; 
            var us = new Dictionary<long, string>();
            List<KeyValuePair<long, string>> lst = null;
            var excelRow = 0; 
            string us0 = null , us1 = null;
            // With no item selected in cityCombo there is nothing to pick a sheet by, so nothing
            // is loaded.
            if (cityCombo.SelectedIndex < 0)
                return;
            try
            {
                excel = new ExcelPackage(new FileInfo(Path.Combine(Application.StartupPath, Resources.Person_Excel_FilePath))).Workbook;
                if (excel == null) 
                    return;
                if (excel.Worksheets.Count <= 0)
                    return;
                personTypeSelectedValue = cityCombo.SelectedValue.ToString();
                var personType = (byte)Convert.ToByte(personTypeSelectedValue);
                // The sheet index is the matching key's position in personKeys plus two, and value
                // "1" adds one more. A key at position 0 gives 2, or 3 for "1". A key not found
                // gives -1 + 2 = 1.
                personTypeIndex = personKeys.FindIndex(u => u.Key == personType) + 2;
                if (personTypeSelectedValue == "1")
                    personTypeIndex += 1;
                selectedSheet = excel.Worksheets[personTypeIndex];
                // Dimension.End.Row is the last used row. An empty sheet makes this throw, which
                // the catch absorbs.
                selectedSheetRows = selectedSheet.Dimension.End.Row;
                us = new Dictionary<Int64, String>();
                // Starts at row 2, so row 1 is never read. Column 1 must parse as Int64 and
                // becomes the key, and column 2's text is the label.
                for (excelRow = 2; excelRow <= selectedSheetRows; excelRow++)
                {
                    us0 = (selectedSheet.Cells[excelRow, 1]).RichText.Text;
                    us1 = (selectedSheet.Cells[excelRow, 2]).RichText.Text;
                    // Dictionary.Add throws on a repeated id, which abandons the whole load.
                    us.Add(Convert.ToInt64(us0), us1);
                }
                lst = us.ToList();
                // Drops the first pair taken from the dictionary before the list is sorted by
                // label.
                lst.RemoveAt(0);
                lst = lst.OrderBy(u => u.Value).ToList();
                sheetCombo.DataSource = lst;

                sheetCombo.DisplayMember = "Value";
                sheetCombo.ValueMember = "Key";
            }
            catch
            {

            }

        }
        /// <summary>
        /// Binds genderCombo to every PersonType member, paired with its DisPlayName text, showing
        /// Description and storing Value.
        /// </summary>
        private void LoadPersonTypes()
        {
            List<LabeledValue<PersonType, string>> replacvementTargetList = null;
            replacvementTargetList =
               Enum.GetValues(typeof(PersonType))
               .Cast<PersonType>().Select(i => new LabeledValue<PersonType, string>(
                   i, i.DisPlayName())).ToList();
            genderCombo.DataSource = replacvementTargetList;
            genderCombo.DisplayMember = "Description";
            genderCombo.ValueMember = "Value";
        }
        private void HandleFormLoad(object sender, EventArgs e)
        {
            // Once this is set, HandleSourceChanged reloads the sheet list. Before form load it
            // does nothing.
            isBusy = true;
            LoadPeopleFromExcel();
        }
        private void HandleSourceChanged(object sender, EventArgs e)
        {
            if (isBusy)
            {
                LoadPeopleFromExcel();
            }
        }
        private void HandleFilterCheckedChanged(object sender, EventArgs e)
        {
            // The filter is applied when the box becomes checked and removed when it is unchecked;
            // failures go to the console only.
            if (filterCheck.Checked)
            {
                try
                {
                    // Filters on the current full-name text, so later name edits take effect only
                    // when the box is checked again.
                    ApplyNameFilter(descriptionTextBox.Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
            else
            {
                peopleGrid.RootTable.ApplyFilter(null);
            }
        }
        private void ApplyNameFilter(string filterValue)
        {
            GridEXFilterCondition gridExFilterCondition = null;
            // Sets the filter row's default comparison to Contains, matching the condition built
            // below.
            peopleGrid.DefaultFilterRowComparison = FilterConditionOperator.Contains;
            gridExFilterCondition = 
                new GridEXFilterCondition(peopleGrid.RootTable.Columns[ConstantNames.PersonFullNameColumn], ConditionOperator.Contains, filterValue);
            peopleGrid.RootTable.ApplyFilter(gridExFilterCondition);
        }
        private void HandleCloseClick(object sender, EventArgs e)
        {
            Close();
        }
        private void HandleFirstNameChanged(object sender, EventArgs e)
        {
            UpdateFullName();
        }
        private void HandleLastNameChanged(object sender, EventArgs e)
        {
            UpdateFullName();
        }
        private void UpdateFullName()
        {
            // Each part is trimmed and then joined by one space. "  Ali " and "Rezaei" give "Ali
            // Rezaei", and two empty boxes give a single space.
            descriptionTextBox.Text = firstNameBox.Text.Trim()+@" "+lastNameBox.Text.Trim();
        }
        private void HandleFirstNameFocus(object sender, EventArgs e)
        {
            // Gives hasPhotoCheckBox the first-name box's focus colour while that box has focus.
            // HandleFocusLeave restores the panel colour.
            hasPhotoCheckBox.BackColor = firstNameBox.FocusBackColor;
        }
        private void HandleFocusLeave(object sender, EventArgs e)
        {
            hasPhotoCheckBox.BackColor = backPanel.BackColor;
        }
        private void HandleHighlightKeyDown(object sender, KeyEventArgs e)
        {
            // Moves focus to the next tab stop after hasPhotoCheckBox, including nested controls
            // and wrapping around.
            var result = SelectNextControl(hasPhotoCheckBox, true, true, true, true);
        }
        private void HandleImportClick(object sender, EventArgs e)
        {
            var importPersonFrom =
                new ImportDataFromExcel(0);
            var result = importPersonFrom.ShowDialog(this);
            // Init runs after the dialog closes, whatever result it returned.
            Init();
        }
        private void HandleViewReportClick(object sender, EventArgs e)
        {
            Person selectedPerson = null;
            Exception erMessage = null;
            try
            {
                // A null CurrentRow throws here and is reported by the catch below. A row whose
                // DataRow is null shows a prompt to select a row instead.
                selectedPerson = (Person)peopleGrid.CurrentRow.DataRow;
                if (selectedPerson != null)
                {
                    var personInvoice = new PeopleInvocesFrm(selectedPerson);
                    personInvoice.Show(this);
                }
                else
                {
                    var dr = MessageBox.Show(@"ابتدا ردیف مورد نظر را از جدول  انتخاب نمایید.");
                }
            }
            catch (Exception ex)
            {
                erMessage = ex;
                var userMessage = MessageBox.Show(@"خطا در گزارش گیری" + Environment.NewLine + erMessage.GetaAllErrorMessages());

            }
        }
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
