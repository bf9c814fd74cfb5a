/*
 * Opens an Excel workbook through EPPlus, lists its worksheets in MappingGrid, and when a sheet is
 * picked shows that sheet as a DataTable in PreviewGrid together with a list of its column
 * headers. Control runs from BrowseButtonClick to LoadWorkbook and LoadSheetList;
 * ShowSelectedSheet then calls LoadColumnNames and ConvertSheetToTable for the sheet named in the
 * current MappingGrid row. The form-level members Package, Workbook, ImportedItems, ColumnList,
 * ExcelData and PreparedRows carry this state between handlers, and each new file or sheet
 * replaces them. The mapping text boxes share one set of handlers, and closing the form disposes
 * the package and stops the worker threads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Inventory;
using OfficeOpenXml;
using Telerik.WinControls.UI;

namespace Quaberen.Forms.ImportData
{
    public partial class ImportDataFromExcel : RadForm
    {
        /// <summary>
        /// Hooks every mapping text box to the same five handlers (clear, drag-drop, drag-enter,
        /// drag-over and the ellipsis picker), so the handlers must tell boxes apart through their
        /// sender. A new mapping box needs its own five lines here, or it gets none of these
        /// behaviours.
        /// </summary>
        void WireTextBoxEvents()
        {
            CategoryBox.ClearButtonClicked += ClearTextBoxClick;
            CategoryBox.DragDrop += HandleColumnDrop;
            CategoryBox.DragEnter += HandleColumnDragEnter;
            CategoryBox.DragOver += HandleColumnDragOver;
            CategoryBox.EllipseButtonClicked += ShowColumnSelector;

            ReferenceBox.ClearButtonClicked += ClearTextBoxClick;
            ReferenceBox.DragDrop += HandleColumnDrop;
            ReferenceBox.DragEnter += HandleColumnDragEnter;
            ReferenceBox.DragOver += HandleColumnDragOver;
            ReferenceBox.EllipseButtonClicked += ShowColumnSelector;

            TagsBox.ClearButtonClicked += ClearTextBoxClick;
            TagsBox.DragDrop += HandleColumnDrop;
            TagsBox.DragEnter += HandleColumnDragEnter;
            TagsBox.DragOver += HandleColumnDragOver;
            TagsBox.EllipseButtonClicked += ShowColumnSelector;

            EstimateBox.ClearButtonClicked += ClearTextBoxClick;
            EstimateBox.DragDrop += HandleColumnDrop;
            EstimateBox.DragEnter += HandleColumnDragEnter;
            EstimateBox.DragOver += HandleColumnDragOver;
            EstimateBox.EllipseButtonClicked += ShowColumnSelector;

            AssigneeBox.ClearButtonClicked += ClearTextBoxClick;
            AssigneeBox.DragDrop += HandleColumnDrop;
            AssigneeBox.DragEnter += HandleColumnDragEnter;
            AssigneeBox.DragOver += HandleColumnDragOver;
            AssigneeBox.EllipseButtonClicked += ShowColumnSelector;

            ContactBox.ClearButtonClicked += ClearTextBoxClick;
            ContactBox.DragDrop += HandleColumnDrop;
            ContactBox.DragEnter += HandleColumnDragEnter;
            ContactBox.DragOver += HandleColumnDragOver;
            ContactBox.EllipseButtonClicked += ShowColumnSelector;

            CompanyBox.ClearButtonClicked += ClearTextBoxClick;
            CompanyBox.DragDrop += HandleColumnDrop;
            CompanyBox.DragEnter += HandleColumnDragEnter;
            CompanyBox.DragOver += HandleColumnDragOver;
            CompanyBox.EllipseButtonClicked += ShowColumnSelector;

            LocationBox.ClearButtonClicked += ClearTextBoxClick;
            LocationBox.DragDrop += HandleColumnDrop;
            LocationBox.DragEnter += HandleColumnDragEnter;
            LocationBox.DragOver += HandleColumnDragOver;
            LocationBox.EllipseButtonClicked += ShowColumnSelector;

            SheetNameBox.ClearButtonClicked += ClearTextBoxClick;
            SheetNameBox.DragDrop += HandleColumnDrop;
            SheetNameBox.DragEnter += HandleColumnDragEnter;
            SheetNameBox.DragOver += HandleColumnDragOver;
            SheetNameBox.EllipseButtonClicked += ShowColumnSelector;

            TaskNameBox.ClearButtonClicked += ClearTextBoxClick;
            TaskNameBox.DragDrop += HandleColumnDrop;
            TaskNameBox.DragEnter += HandleColumnDragEnter;
            TaskNameBox.DragOver += HandleColumnDragOver;
            TaskNameBox.EllipseButtonClicked += ShowColumnSelector;

            DescriptionBox.ClearButtonClicked += ClearTextBoxClick;
            DescriptionBox.DragDrop += HandleColumnDrop;
            DescriptionBox.DragEnter += HandleColumnDragEnter;
            DescriptionBox.DragOver += HandleColumnDragOver;
            DescriptionBox.EllipseButtonClicked += ShowColumnSelector;

            PriorityBox.ClearButtonClicked += ClearTextBoxClick;
            PriorityBox.DragDrop += HandleColumnDrop;
            PriorityBox.DragEnter += HandleColumnDragEnter;
            PriorityBox.DragOver += HandleColumnDragOver;
            PriorityBox.EllipseButtonClicked += ShowColumnSelector;

            StatusBox.ClearButtonClicked += ClearTextBoxClick;
            StatusBox.DragDrop += HandleColumnDrop;
            StatusBox.DragEnter += HandleColumnDragEnter;
            StatusBox.DragOver += HandleColumnDragOver;
            StatusBox.EllipseButtonClicked += ShowColumnSelector;

            OwnerBox.ClearButtonClicked += ClearTextBoxClick;
            OwnerBox.DragDrop += HandleColumnDrop;
            OwnerBox.DragEnter += HandleColumnDragEnter;
            OwnerBox.DragOver += HandleColumnDragOver;
            OwnerBox.EllipseButtonClicked += ShowColumnSelector;

            ManagerBox.ClearButtonClicked += ClearTextBoxClick;
            ManagerBox.DragDrop += HandleColumnDrop;
            ManagerBox.DragEnter += HandleColumnDragEnter;
            ManagerBox.DragOver += HandleColumnDragOver;
            ManagerBox.EllipseButtonClicked += ShowColumnSelector;

            EndDateBox.ClearButtonClicked += ClearTextBoxClick;
            EndDateBox.DragDrop += HandleColumnDrop;
            EndDateBox.DragEnter += HandleColumnDragEnter;
            EndDateBox.DragOver += HandleColumnDragOver;
            EndDateBox.EllipseButtonClicked += ShowColumnSelector;

            StartDateBox.ClearButtonClicked += ClearTextBoxClick;
            StartDateBox.DragDrop += HandleColumnDrop;
            StartDateBox.DragEnter += HandleColumnDragEnter;
            StartDateBox.DragOver += HandleColumnDragOver;
            StartDateBox.EllipseButtonClicked += ShowColumnSelector;

            ProjectNameBox.ClearButtonClicked += ClearTextBoxClick;
            ProjectNameBox.DragDrop += HandleColumnDrop;
            ProjectNameBox.DragEnter += HandleColumnDragEnter;
            ProjectNameBox.DragOver += HandleColumnDragOver;
            ProjectNameBox.EllipseButtonClicked += ShowColumnSelector;

            ClientNameBox.ClearButtonClicked += ClearTextBoxClick;
            ClientNameBox.DragDrop += HandleColumnDrop;
            ClientNameBox.DragEnter += HandleColumnDragEnter;
            ClientNameBox.DragOver += HandleColumnDragOver;
            ClientNameBox.EllipseButtonClicked += ShowColumnSelector;

            NotesBox.ClearButtonClicked += ClearTextBoxClick;
            NotesBox.DragDrop += HandleColumnDrop;
            NotesBox.DragEnter += HandleColumnDragEnter;
            NotesBox.DragOver += HandleColumnDragOver;
            NotesBox.EllipseButtonClicked += ShowColumnSelector;
        }

        /// <summary>
        /// If the dialog is cancelled, nothing changes. Otherwise the path is shown in
        /// FilePathTextBox and then loaded.
        /// </summary>
        private void BrowseButtonClick(object sender, EventArgs e)
        {
            string filePath;
            if (ExcelFileDialog.ShowDialog() != DialogResult.OK) return;
            filePath = ExcelFileDialog.FileName;

            FilePathTextBox.Text = filePath;
            LoadWorkbook(filePath);
        }

        void LoadWorkbook(string fileName)
        {
            try
            {
                var file = new FileInfo(fileName);
                // The package is kept on the form so it can be disposed when the form closes; the
                // one of a file picked before is let go first.
                if (Package != null) Package.Dispose();
                Package = new ExcelPackage(file);
                FileNameLabel.Text = file.Name;


                ExcelWorkbook wBook = Package.Workbook;
                // Workbook and the sheet list are replaced only when the file has at least one
                // worksheet. Otherwise the previous Workbook and MappingGrid stay as they were,
                // although Package already holds the new file.
                if (wBook != null && wBook.Worksheets.Count > 0)
                {
                    Workbook = wBook;
                    LoadSheetList(wBook);
                }

            }
            catch (Exception pcException)
            {
                // When the exception message contains "Not a valid file", a fixed message is shown
                // instead of the library's own text. Any other exception shows its own message,
                // and the form keeps whatever it had loaded before.
                if (pcException.Message.Contains("Not a valid file"))
                {
                    DialogResult dialogResult1 =
                        MessageBox.Show("@این فایل مخصوص اکسل ۲۰۰۷ن است. لطفا یک فایل از ورژن دیگر انتخاب نمایید");
                    return;
                }
                DialogResult dialogResult = MessageBox.Show(pcException.Message);
            }

        }

        /// <summary>
        /// Builds ColumnList from row 1 of the sheet named in the first cell of the current
        /// MappingGrid row. A blank header gets a fixed prefix plus the column number. For example,
        /// headers "Name", blank, "Qty" with the used range ending at column 3 give "Name", the
        /// prefix with 2, and "Qty".
        /// </summary>
        private void LoadColumnNames(ExcelWorkbook workbook)
        {
            if (workbook == null || MappingGrid.CurrentRow == null) return;
            string sheetName = MappingGrid.CurrentRow.Cells[0].Value.ToString();
            ExcelWorksheet excelWorksheet = workbook.Worksheets[sheetName];
            if (excelWorksheet == null) return;
            ExcelRange cells = excelWorksheet.Cells;
            // The list is recreated on each call, so columns from the previously shown sheet never
            // carry over.
            ColumnList = new List<colsName>();
            try
            {
                // Dimension is null for an empty sheet, so reading End throws here. The catch
                // passes the exception to GetaAllErrorMessages, and the grid receives the list as
                // built so far, here empty.
                var colCount = excelWorksheet.Dimension.End.Column;
                int col = 1;
                // Being a do-while, the body runs once before the test, so with colCount of 3 it
                // adds entries for columns 1, 2 and 3.
                do
                {
                    var usedKala = new colsName();
                    if (cells[1, col].Value != null)
                    {
                        usedKala.ColName = cells[1, col].Value.ToString();
                    }
                    else
                    {
                        usedKala.ColName = "ستون " + col;
                    }
                    ColumnList.Add(usedKala);
                    col++;
                }
                while (colCount >= col);
            }
            catch (Exception ex) { ex.GetaAllErrorMessages(); }
            // The column list is bound even when the read failed partway, so the grid shows the
            // columns collected up to that point.
            ErrorGrid.DataSource = ColumnList;
        }


        /// <summary>
        /// Builds one SheetInfo per worksheet, in the workbook's sheet order. The Rows value is the
        /// last used row number, header included.
        /// </summary>
        void LoadSheetList(ExcelWorkbook workbook)
        {
            ImportedItems =
                workbook.Worksheets.Select(
                    q => new SheetInfo()
                    {
                        Name = q.Name,
                        // An empty sheet has no used range.
                        Rows = q.Dimension == null ? 0 : q.Dimension.End.Row
                    }).ToList();
            MappingGrid.DataSource = ImportedItems;
        }

        private void ShowSelectedSheet(object sender, EventArgs e)
        {
            string SheetName = null;
            // The column list is rebuilt before the table conversion and outside its try block, so
            // it refreshes even when the conversion fails.
            LoadColumnNames(Workbook);
            try
            {
                SheetName = MappingGrid.CurrentRow.Cells[0].Value.ToString();
                DataTable ws = ConvertSheetToTable(Workbook.Worksheets[SheetName]);
                ExcelData = ws;
                PreviewGrid.DataSource = ExcelData;
                SheetNameLabel.Text = SheetName;
                // Row 1 became the column headers, so this counts only data rows. A sheet whose
                // used range ends at row 10 shows 9.
                RowCountLabel.Text = "ردیف ها: " + ExcelData.Rows.Count;
                ColumnCountLabel.Text = "ستون ها: " + ExcelData.Columns.Count;
                // A new sheet drops the rows read from the one before.
                PreparedRows = null;
                // Save is disabled after every sheet switch, because the rows prepared for saving
                // were just cleared.
                SaveButton.Enabled = false;
            }
            catch (Exception exc)
            {
                // Clearing the preview on any failure keeps the previous sheet's data from staying
                // on screen, and nothing is imported from it.
                PreviewGrid.DataSource = null;
                ExcelData = null;
            }
        }

        /// <summary>
        /// Disposes the workbook package and aborts the import and validation threads. A thread
        /// that was never created is skipped by the null-conditional call.
        /// </summary>
        private void ReleaseResourcesOnClose(object sender, FormClosingEventArgs e)
        {
            if(Package!=null)Package.Dispose();
            ImportThread?.Abort();
            ValidationThread?.Abort();
        }


        /// <summary>
        /// Turns the sheet's used range into a DataTable in which row 1 supplies the column names
        /// and each later row becomes one DataRow of strings. Cells are positioned by column index
        /// j - 1, so the table has exactly as many columns as the used range.
        /// </summary>
        private DataTable ConvertSheetToTable(ExcelWorksheet ws)
        {
            // On an empty sheet Dimension is null and this throws outside the row loop's try. The
            // exception reaches ShowSelectedSheet, whose catch clears the preview.
            int iRowCount = ws.Dimension.End.Row;
            int iColCount = ws.Dimension.End.Column;

            DataTable dt = new DataTable(ws.Name);
            DataRow dr = null;

            for (int i = 1; i <= iRowCount; i++)
            {
                // A failure while reading one row is passed to GetaAllErrorMessages, and the loop
                // goes on to the next row, so one bad row does not stop the rest.
                try
                {

                    if (i > 1)
                    {
                        // The row is added to the table empty and then filled cell by cell through
                        // dr.
                        dr = dt.Rows.Add();
                    }

                    for (int j = 1; j <= iColCount; j++)
                    {
                        // Headers "Id", "Id" give columns "Id" and "Column1", because DataTable
                        // names an added column that has no name.
                        if (i == 1)
                        {
                            // Create the headers
                            object o = ws.Cells[i, j].Value;
                            // A blank or repeated header gets DataTable's default generated
                            // column name.
                            if (o != null && !dt.Columns.Contains(o.ToString()))
                                dt.Columns.Add(o.ToString());
                            else
                                dt.Columns.Add();
                        }
                        else
                        {
                            // Populate the rows
                            object o = ws.Cells[i, j].Value;
                            // Every value is stored through ToString, so numbers and dates reach
                            // the preview as text in the current culture's format. An empty cell
                            // is set to null instead.
                            if (o != null)
                            {
                                dr[j - 1] = o.ToString();
                            }
                            else
                            {
                                dr[j - 1] = null;
                            }

                        }
                    }
                }
                catch (Exception ex) { ex.GetaAllErrorMessages(); }
            }

            // Returns the table even if some rows failed, so a caller cannot tell a partial read
            // from a complete one.
            return dt;
        }

    }
}
