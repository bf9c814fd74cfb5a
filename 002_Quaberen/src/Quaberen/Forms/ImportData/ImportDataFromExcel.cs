/*
 * Builds a Telerik form that shows only one page of its page view, chosen by an index given at
 * construction. Each constructor calls InitializeComponent and then InitializeSelectedPage.
 * InitializeSelectedPage selects the requested page and records its index. It then strips every
 * other page from the view and turns on the ellipsis and clear buttons of the custom text boxes.
 * Any failure during this setup is handed to ErrorReporter together with the page index and
 * rethrown, so the constructor call itself fails.
 */
using System;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using Telerik.WinControls.UI;
using Janus.Windows.EditControls;
using OfficeOpenXml;
using System.Data;
using System.Threading;
using Quaberen.Forms.UserControls;
using Inventory;

namespace Quaberen.Forms.ImportData
{
    public partial class ImportDataFromExcel : RadForm
    {

        #region "Constractors"
        /// <summary>
        /// Opens on the page at index 0. A call with no arguments binds to this overload rather
        /// than to the one with an optional parameter, and both give the same result.
        /// </summary>
        public ImportDataFromExcel()
        {
            InitializeComponent();
            InitializeSelectedPage(0);

        }

        /// <summary>
        /// defType is used directly as a position in ImportPageView.Pages, so 2 keeps only the
        /// third page and removes the rest.
        /// </summary>
        public ImportDataFromExcel(int defType = 0)
        {
            // Runs before InitializeSelectedPage, which reads the page view and text box fields
            // straight away.
            InitializeComponent();
            InitializeSelectedPage(defType);
        }
        #endregion

        #region "Variables"
        private ExcelWorkbook Workbook;
        private ExcelPackage Package;
        /// <summary>
        /// Holds -1 until InitializeSelectedPage succeeds. After that it keeps the requested index
        /// as it was before removal, even though the kept page is then the only one, at position 0.
        /// </summary>
        private int SelectedPageIndex = -1;

        private List<SheetInfo> ImportedItems;
        private List<colsName> ColumnList;

        private DataTable ExcelData;

        private Thread ImportThread;
        private Thread ValidationThread;
        private int RowCount;
        private bool IsImporting;

        #endregion

        #region "Controls"
        private RadGroupBox OptionsGroup;
        private RadButton OpenFileButton;
        private System.Windows.Forms.OpenFileDialog ExcelFileDialog;
        private RadPageView ImportPageView;
        private RadPageViewPage MappingPage;
        private RadPageViewPage ResultPage;
        private RadGridView PreviewGrid;
        private RadTextBox FilePathTextBox;
        private RadGridView ErrorGrid;
        private RadGridView MappingGrid;
        private System.Windows.Forms.Label FileNameLabel;
        private System.Windows.Forms.Label SheetNameLabel;
        private System.Windows.Forms.Label RowCountLabel;
        private System.Windows.Forms.Label ColumnCountLabel;
        private System.Windows.Forms.Label ProgressLabel;
        private System.Windows.Forms.Label ErrorCountLabel;
        private System.Windows.Forms.Label TotalLabel;
        private System.Windows.Forms.Label SkippedLabel;
        private System.Windows.Forms.Label DuplicateLabel;
        private System.Windows.Forms.Label WarningLabel;
        private System.Windows.Forms.Label InfoLabel;
        private System.Windows.Forms.Label HintLabel;
        private System.Windows.Forms.Label NoteLabel;
        private System.Windows.Forms.Label DescriptionLabel;
        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Label SubtitleLabel;
        private System.Windows.Forms.Label CaptionLabel;
        private System.Windows.Forms.Label StepLabel;
        private myRadTextbox ClientNameBox;
        private myRadTextbox ProjectNameBox;
        private myRadTextbox StartDateBox;
        private myRadTextbox EndDateBox;
        private myRadTextbox ManagerBox;
        private myRadTextbox OwnerBox;
        private myRadTextbox StatusBox;
        private myRadTextbox PriorityBox;
        private myRadTextbox DescriptionBox;
        private myRadTextbox TaskNameBox;
        private myRadTextbox AssigneeBox;
        private myRadTextbox EstimateBox;
        private myRadTextbox TagsBox;
        private myRadTextbox ReferenceBox;
        private myRadTextbox CategoryBox;
        private myRadTextbox LocationBox;
        private myRadTextbox CompanyBox;
        private myRadTextbox ContactBox;
        private RadProgressBar ImportProgressBar;
        private RadButton StartImportButton;
        private RadProgressBar ValidationProgressBar;
        private RadButton CancelButton;
        private myRadTextbox SheetNameBox;
        private System.Windows.Forms.Label SheetLabel;
        private myRadTextbox HeaderRowBox;
        private System.Windows.Forms.Label MessageLabel;
        private RadButton NextButton;
        private RadButton BackButton;
        private RadButton ValidateButton;
        private System.Windows.Forms.Timer RefreshTimer;
        private RadButton SaveButton;
        private RadButton CloseButton;
        private RadLabel SummaryLabel;
        private RadLabel ImportedCountLabel;
        private RadLabel FailedCountLabel;
        private RadLabel ElapsedLabel;
        private System.Windows.Forms.Label HelperLabel;
        private myRadTextbox NotesBox;
        #endregion

        #region "Dictionaries"

        /// <summary>
        /// These dictionaries are created empty by their field initializers, before either
        /// constructor body runs.
        /// </summary>
        private Dictionary<string, object> ColumnValues = new Dictionary<string, object>();
        private Dictionary<string, object> RowValues = new Dictionary<string, object>();
        private Dictionary<string, object> ValidationErrors = new Dictionary<string, object>();
        private Dictionary<string, object> MappedColumns = new Dictionary<string, object>();
        private Dictionary<string, object> ExtraData = new Dictionary<string, object>();
        #endregion

        #region "Method"
        private void InitializeSelectedPage(int PageIndex = 0)
        {
            try
            {
                WireTextBoxEvents();
                // The page is chosen while the full collection is still present, so PageIndex
                // still points at the intended page. An index outside the collection fails here,
                // before any page is removed, and ends in the catch block.
                ImportPageView.SelectedPage = ImportPageView.Pages[PageIndex];
                SelectedPageIndex = PageIndex;
                // Runs only after selection, because removal shifts positions and would make
                // PageIndex point elsewhere.
                RemoveOtherPages(PageIndex);
                // All 21 myRadTextbox fields declared on this form get both buttons turned on,
                // each set one by one.
                TaskNameBox.ShowEllipsButton = true;
                TaskNameBox.ShowClearButton = true;
                DescriptionBox.ShowEllipsButton = true;
                DescriptionBox.ShowClearButton = true;
                PriorityBox.ShowEllipsButton = true;
                PriorityBox.ShowClearButton = true;
                StatusBox.ShowEllipsButton = true;
                StatusBox.ShowClearButton = true;
                OwnerBox.ShowEllipsButton = true;
                OwnerBox.ShowClearButton = true;
                ManagerBox.ShowEllipsButton = true;
                ManagerBox.ShowClearButton = true;
                EndDateBox.ShowEllipsButton = true;
                EndDateBox.ShowClearButton = true;
                StartDateBox.ShowEllipsButton = true;
                StartDateBox.ShowClearButton = true;
                ProjectNameBox.ShowEllipsButton = true;
                ProjectNameBox.ShowClearButton = true;
                NotesBox.ShowEllipsButton = true;
                NotesBox.ShowClearButton = true;
                ClientNameBox.ShowEllipsButton = true;
                ClientNameBox.ShowClearButton = true;
                HeaderRowBox.ShowEllipsButton = true;
                HeaderRowBox.ShowClearButton = true;
                CategoryBox.ShowEllipsButton = true;
                CategoryBox.ShowClearButton = true;
                ReferenceBox.ShowEllipsButton = true;
                ReferenceBox.ShowClearButton = true;
                AssigneeBox.ShowEllipsButton = true;
                AssigneeBox.ShowClearButton = true;
                SheetNameBox.ShowEllipsButton = true;
                SheetNameBox.ShowClearButton = true;
                ContactBox.ShowEllipsButton = true;
                ContactBox.ShowClearButton = true;
                CompanyBox.ShowEllipsButton = true;
                CompanyBox.ShowClearButton = true;
                TagsBox.ShowEllipsButton = true;
                TagsBox.ShowClearButton = true;
                LocationBox.ShowEllipsButton = true;
                LocationBox.ShowClearButton = true;
                EstimateBox.ShowEllipsButton = true;
                EstimateBox.ShowClearButton = true;

            }
            catch (Exception ex)
            {
                // The exception is logged with the requested index, and the bare throw then passes
                // the same exception up unchanged, so the form's construction fails.
                ErrorReporter.LogSetError(ex, this, PageIndex);
                throw;
            }
        }
         
        /////: Method RemoveUnNecessaryPages
        private void RemoveOtherPages(int PageIndex)
        {
            // Declared outside the try block so the catch block can report the position that was
            // being handled when the failure occurred.
            int i = 0;
            try
            {
                // Walking from the last page down keeps the lower indices valid after each
                // RemoveAt. With three pages and PageIndex 1, index 2 is removed, index 1 is kept
                // and index 0 is removed, leaving one page. An out-of-range PageIndex would remove
                // every page, but the caller indexes the page first and fails before reaching this
                // loop.
                for (i = ImportPageView.Pages.Count - 1; i >= 0; i--)
                {
                    if (i != PageIndex)
                        ImportPageView.Pages.RemoveAt(i);
                }
            }
            catch (Exception ex)
            {
                // Reports both the page that was meant to stay and the loop position i at which
                // the removal failed.
                ErrorReporter.LogGetError(ex, this, PageIndex, i);
                throw;
            }
        }
         
         

        #endregion

         

    }

}
