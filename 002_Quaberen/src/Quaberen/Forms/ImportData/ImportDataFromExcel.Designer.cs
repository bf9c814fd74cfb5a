namespace Quaberen.Forms.ImportData
{
    partial class ImportDataFromExcel : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer Components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (Components != null))
                {
                    Components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (System.Exception ex) { Inventory.ErrorReporter.LogSetError(ex, this, disposing); throw; }

        }

        /// <summary>
        /// Plain layout, top to bottom: the file choice; the sheets, the chosen sheet's columns and its
        /// preview; the button that shows the chosen sheet; the page of target boxes (page 0 people,
        /// page 1 products; the constructor keeps only the one asked for); the import buttons,
        /// progress bars and counts.
        /// </summary>
        private void InitializeComponent()
        {
            this.Components = new System.ComponentModel.Container();
            this.OptionsGroup = new Telerik.WinControls.UI.RadGroupBox();
            this.OpenFileButton = new Telerik.WinControls.UI.RadButton();
            this.FilePathTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ExcelFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ImportPageView = new Telerik.WinControls.UI.RadPageView();
            this.MappingPage = new Telerik.WinControls.UI.RadPageViewPage();
            this.ResultPage = new Telerik.WinControls.UI.RadPageViewPage();
            this.MappingGrid = new Telerik.WinControls.UI.RadGridView();
            this.ErrorGrid = new Telerik.WinControls.UI.RadGridView();
            this.PreviewGrid = new Telerik.WinControls.UI.RadGridView();
            this.CategoryBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.ReferenceBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.TagsBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.EstimateBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.AssigneeBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.ContactBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.CompanyBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.LocationBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.SheetNameBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.TaskNameBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.DescriptionBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.PriorityBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.StatusBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.OwnerBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.ManagerBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.EndDateBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.StartDateBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.ProjectNameBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.ClientNameBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.NotesBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.HeaderRowBox = new Quaberen.Forms.UserControls.myRadTextbox();
            this.FileNameLabel = new System.Windows.Forms.Label();
            this.SheetNameLabel = new System.Windows.Forms.Label();
            this.RowCountLabel = new System.Windows.Forms.Label();
            this.ColumnCountLabel = new System.Windows.Forms.Label();
            this.ProgressLabel = new System.Windows.Forms.Label();
            this.ErrorCountLabel = new System.Windows.Forms.Label();
            this.TotalLabel = new System.Windows.Forms.Label();
            this.SkippedLabel = new System.Windows.Forms.Label();
            this.DuplicateLabel = new System.Windows.Forms.Label();
            this.WarningLabel = new System.Windows.Forms.Label();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.HintLabel = new System.Windows.Forms.Label();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.SubtitleLabel = new System.Windows.Forms.Label();
            this.CaptionLabel = new System.Windows.Forms.Label();
            this.StepLabel = new System.Windows.Forms.Label();
            this.SheetLabel = new System.Windows.Forms.Label();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.HelperLabel = new System.Windows.Forms.Label();
            this.SummaryLabel = new Telerik.WinControls.UI.RadLabel();
            this.ImportedCountLabel = new Telerik.WinControls.UI.RadLabel();
            this.FailedCountLabel = new Telerik.WinControls.UI.RadLabel();
            this.ElapsedLabel = new Telerik.WinControls.UI.RadLabel();
            this.ImportProgressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.ValidationProgressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.NextButton = new Telerik.WinControls.UI.RadButton();
            this.StartImportButton = new Telerik.WinControls.UI.RadButton();
            this.ValidateButton = new Telerik.WinControls.UI.RadButton();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.BackButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.CloseButton = new Telerik.WinControls.UI.RadButton();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.Components);
            this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.gridsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.peopleTable = new System.Windows.Forms.TableLayoutPanel();
            this.stuffTable = new System.Windows.Forms.TableLayoutPanel();
            this.buttonsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.resultPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // OptionsGroup: the file path and the button that picks the file
            // 
            this.OptionsGroup.Controls.Add(this.FilePathTextBox);
            this.OptionsGroup.Controls.Add(this.OpenFileButton);
            this.OptionsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OptionsGroup.Name = "OptionsGroup";
            this.OptionsGroup.Text = "فایل اکسل";
            this.FilePathTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilePathTextBox.Name = "FilePathTextBox";
            this.OpenFileButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OpenFileButton.Name = "OpenFileButton";
            this.OpenFileButton.Size = new System.Drawing.Size(110, 24);
            this.OpenFileButton.Text = "انتخاب فایل";
            this.OpenFileButton.Click += new System.EventHandler(this.BrowseButtonClick);
            this.ExcelFileDialog.Filter = "Excel (*.xlsx)|*.xlsx";
            // 
            // gridsLayout: sheets (MappingGrid), columns of the shown sheet (ErrorGrid), preview
            // 
            this.gridsLayout.ColumnCount = 3;
            this.gridsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.gridsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.gridsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.gridsLayout.Controls.Add(this.MappingGrid, 0, 0);
            this.gridsLayout.Controls.Add(this.ErrorGrid, 1, 0);
            this.gridsLayout.Controls.Add(this.PreviewGrid, 2, 0);
            this.gridsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridsLayout.Name = "gridsLayout";
            this.gridsLayout.RowCount = 1;
            this.MappingGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MappingGrid.Name = "MappingGrid";
            this.MappingGrid.ReadOnly = true;
            this.MappingGrid.ShowGroupPanel = false;
            this.ErrorGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ErrorGrid.Name = "ErrorGrid";
            this.ErrorGrid.ReadOnly = true;
            this.ErrorGrid.ShowGroupPanel = false;
            this.PreviewGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewGrid.Name = "PreviewGrid";
            this.PreviewGrid.ReadOnly = true;
            this.PreviewGrid.ShowGroupPanel = false;
            // 
            // NextButton: shows the sheet chosen in MappingGrid
            // 
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(130, 26);
            this.NextButton.Text = "نمایش برگه";
            this.NextButton.Click += new System.EventHandler(this.ShowSelectedSheet);
            // 
            // Target boxes. MappingPage (page 0): the person fields; ResultPage (page 1): the
            // product fields. Each box takes the name of the sheet column that fills the field.
            // 
            this.peopleTable.ColumnCount = 4;
            this.peopleTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peopleTable.AutoScroll = true;
            this.peopleTable.Name = "peopleTable";
            this.AddTarget(this.peopleTable, this.ClientNameBox, "نام کامل *");
            this.AddTarget(this.peopleTable, this.ProjectNameBox, "عنوان");
            this.AddTarget(this.peopleTable, this.TaskNameBox, "موبایل");
            this.AddTarget(this.peopleTable, this.PriorityBox, "تلفن");
            this.AddTarget(this.peopleTable, this.StatusBox, "فکس");
            this.AddTarget(this.peopleTable, this.OwnerBox, "ایمیل");
            this.AddTarget(this.peopleTable, this.DescriptionBox, "آدرس");
            this.AddTarget(this.peopleTable, this.NotesBox, "کد پستی");
            this.AddTarget(this.peopleTable, this.ManagerBox, "کد ملی");
            this.AddTarget(this.peopleTable, this.EndDateBox, "کد اقتصادی");
            this.AddTarget(this.peopleTable, this.StartDateBox, "شماره ثبت");
            this.stuffTable.ColumnCount = 4;
            this.stuffTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stuffTable.AutoScroll = true;
            this.stuffTable.Name = "stuffTable";
            this.AddTarget(this.stuffTable, this.TagsBox, "نام کالا *");
            this.AddTarget(this.stuffTable, this.ReferenceBox, "کد کالا");
            this.AddTarget(this.stuffTable, this.LocationBox, "واحد");
            this.AddTarget(this.stuffTable, this.EstimateBox, "قیمت فروش");
            this.AddTarget(this.stuffTable, this.AssigneeBox, "قیمت خرید");
            this.AddTarget(this.stuffTable, this.ContactBox, "موجودی");
            this.AddTarget(this.stuffTable, this.CompanyBox, "خدمات است");
            this.AddTarget(this.stuffTable, this.CategoryBox, "گروه کالا");
            // Two boxes the code sets up but no field of either page uses: made and kept hidden.
            this.SheetNameBox.Name = "SheetNameBox";
            this.SheetNameBox.Visible = false;
            this.HeaderRowBox.Name = "HeaderRowBox";
            this.HeaderRowBox.Visible = false;
            this.MappingPage.Controls.Add(this.peopleTable);
            this.MappingPage.Name = "MappingPage";
            this.MappingPage.Text = "اشخاص";
            this.ResultPage.Controls.Add(this.stuffTable);
            this.ResultPage.Name = "ResultPage";
            this.ResultPage.Text = "کالاها";
            this.ImportPageView.Controls.Add(this.MappingPage);
            this.ImportPageView.Controls.Add(this.ResultPage);
            this.ImportPageView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImportPageView.Name = "ImportPageView";
            this.ImportPageView.RightToLeftLayout = true;
            // 
            // buttonsPanel: check, read the rows, save them; back to the sheet; close
            // 
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonsPanel.AutoSize = true;
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Controls.Add(this.NextButton);
            this.buttonsPanel.Controls.Add(this.ValidateButton);
            this.buttonsPanel.Controls.Add(this.StartImportButton);
            this.buttonsPanel.Controls.Add(this.SaveButton);
            this.buttonsPanel.Controls.Add(this.BackButton);
            this.buttonsPanel.Controls.Add(this.CloseButton);
            this.buttonsPanel.Controls.Add(this.CancelButton);
            this.buttonsPanel.Controls.Add(this.ValidationProgressBar);
            this.buttonsPanel.Controls.Add(this.ImportProgressBar);
            this.ValidateButton.Name = "ValidateButton";
            this.ValidateButton.Size = new System.Drawing.Size(110, 26);
            this.ValidateButton.Text = "بررسی";
            this.ValidateButton.Click += new System.EventHandler(this.ValidateButtonClick);
            this.StartImportButton.Name = "StartImportButton";
            this.StartImportButton.Size = new System.Drawing.Size(110, 26);
            this.StartImportButton.Text = "شروع";
            this.StartImportButton.Click += new System.EventHandler(this.StartImportClick);
            this.SaveButton.Enabled = false;
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(110, 26);
            this.SaveButton.Text = "ذخیره";
            this.SaveButton.Click += new System.EventHandler(this.SaveButtonClick);
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size(110, 26);
            this.BackButton.Text = "قبلی";
            this.BackButton.Click += new System.EventHandler(this.BackButtonClick);
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(110, 26);
            this.CloseButton.Text = "بستن";
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(110, 26);
            this.CancelButton.Text = "انصراف";
            this.ValidationProgressBar.Name = "ValidationProgressBar";
            this.ValidationProgressBar.Size = new System.Drawing.Size(150, 22);
            this.ImportProgressBar.Name = "ImportProgressBar";
            this.ImportProgressBar.Size = new System.Drawing.Size(150, 22);
            // 
            // resultPanel: the counts and messages of the import
            // 
            this.resultPanel.AutoScroll = true;
            this.resultPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultPanel.Name = "resultPanel";
            foreach (System.Windows.Forms.Control label in new System.Windows.Forms.Control[] {
                this.FileNameLabel, this.SheetNameLabel, this.RowCountLabel, this.ColumnCountLabel,
                this.TotalLabel, this.SkippedLabel, this.DuplicateLabel, this.ErrorCountLabel,
                this.ImportedCountLabel, this.FailedCountLabel, this.ProgressLabel, this.SummaryLabel,
                this.ElapsedLabel, this.MessageLabel, this.WarningLabel, this.InfoLabel, this.HintLabel,
                this.NoteLabel, this.DescriptionLabel, this.TitleLabel, this.SubtitleLabel,
                this.CaptionLabel, this.StepLabel, this.SheetLabel, this.HelperLabel })
            {
                label.AutoSize = true;
                label.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
                this.resultPanel.Controls.Add(label);
            }
            this.HintLabel.Text = "فایل را انتخاب کنید، برگه را نمایش دهید، نام ستون هر فیلد را در کادر آن بنویسید یا با «…» انتخاب کنید، سپس «شروع» و «ذخیره».";
            // 
            // mainLayout
            // 
            this.mainLayout.ColumnCount = 1;
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayout.Controls.Add(this.OptionsGroup, 0, 0);
            this.mainLayout.Controls.Add(this.gridsLayout, 0, 1);
            this.mainLayout.Controls.Add(this.ImportPageView, 0, 2);
            this.mainLayout.Controls.Add(this.buttonsPanel, 0, 3);
            this.mainLayout.Controls.Add(this.resultPanel, 0, 4);
            this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.RowCount = 5;
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            // 
            // ImportDataFromExcel
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.mainLayout);
            this.Controls.Add(this.SheetNameBox);
            this.Controls.Add(this.HeaderRowBox);
            this.Name = "ImportDataFromExcel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ورود اطلاعات از اکسل";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReleaseResourcesOnClose);
            this.ResumeLayout(false);
        }

        /// <summary>A caption and its target box, side by side in the page's table.</summary>
        private void AddTarget(System.Windows.Forms.TableLayoutPanel table, Quaberen.Forms.UserControls.myRadTextbox box, string caption)
        {
            var label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label.Text = caption;
            box.AllowDrop = true;
            box.Size = new System.Drawing.Size(200, 22);
            table.Controls.Add(label);
            table.Controls.Add(box);
        }

        private System.Windows.Forms.TableLayoutPanel mainLayout;
        private System.Windows.Forms.TableLayoutPanel gridsLayout;
        private System.Windows.Forms.TableLayoutPanel peopleTable;
        private System.Windows.Forms.TableLayoutPanel stuffTable;
        private System.Windows.Forms.FlowLayoutPanel buttonsPanel;
        private System.Windows.Forms.FlowLayoutPanel resultPanel;
    }
}
