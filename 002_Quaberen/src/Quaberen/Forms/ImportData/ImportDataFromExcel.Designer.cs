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
        /// Plain layout: the first page holds the file choice, the sheet list, the column list,
        /// the preview and the target boxes; the second page holds the import progress and results.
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
            this.mappingLayout = new System.Windows.Forms.TableLayoutPanel();
            this.gridsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.boxesPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.resultPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ImportPageView.SuspendLayout();
            this.MappingPage.SuspendLayout();
            this.ResultPage.SuspendLayout();
            this.OptionsGroup.SuspendLayout();
            this.mappingLayout.SuspendLayout();
            this.gridsLayout.SuspendLayout();
            this.boxesPanel.SuspendLayout();
            this.resultPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // OptionsGroup
            // 
            this.OptionsGroup.Controls.Add(this.FilePathTextBox);
            this.OptionsGroup.Controls.Add(this.OpenFileButton);
            this.OptionsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OptionsGroup.Name = "OptionsGroup";
            this.OptionsGroup.Text = "فایل اکسل";
            // 
            // FilePathTextBox
            // 
            this.FilePathTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilePathTextBox.Name = "FilePathTextBox";
            // 
            // OpenFileButton
            // 
            this.OpenFileButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.OpenFileButton.Name = "OpenFileButton";
            this.OpenFileButton.Size = new System.Drawing.Size(110, 24);
            this.OpenFileButton.Text = "انتخاب فایل";
            this.OpenFileButton.Click += new System.EventHandler(this.BrowseButtonClick);
            // 
            // ExcelFileDialog
            // 
            this.ExcelFileDialog.Filter = "Excel (*.xlsx)|*.xlsx";
            // 
            // gridsLayout
            // 
            this.gridsLayout.ColumnCount = 3;
            this.gridsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.gridsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.gridsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gridsLayout.Controls.Add(this.MappingGrid, 0, 0);
            this.gridsLayout.Controls.Add(this.ErrorGrid, 1, 0);
            this.gridsLayout.Controls.Add(this.PreviewGrid, 2, 0);
            this.gridsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridsLayout.Name = "gridsLayout";
            this.gridsLayout.RowCount = 1;
            // 
            // MappingGrid
            // 
            this.MappingGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MappingGrid.Name = "MappingGrid";
            this.MappingGrid.ReadOnly = true;
            this.MappingGrid.ShowGroupPanel = false;
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ErrorGrid.Name = "ErrorGrid";
            this.ErrorGrid.ReadOnly = true;
            this.ErrorGrid.ShowGroupPanel = false;
            // 
            // PreviewGrid
            // 
            this.PreviewGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewGrid.Name = "PreviewGrid";
            this.PreviewGrid.ReadOnly = true;
            this.PreviewGrid.ShowGroupPanel = false;
            // 
            // boxesPanel
            // 
            this.boxesPanel.Controls.Add(this.CategoryBox);
            this.boxesPanel.Controls.Add(this.ReferenceBox);
            this.boxesPanel.Controls.Add(this.TagsBox);
            this.boxesPanel.Controls.Add(this.EstimateBox);
            this.boxesPanel.Controls.Add(this.AssigneeBox);
            this.boxesPanel.Controls.Add(this.ContactBox);
            this.boxesPanel.Controls.Add(this.CompanyBox);
            this.boxesPanel.Controls.Add(this.LocationBox);
            this.boxesPanel.Controls.Add(this.SheetNameBox);
            this.boxesPanel.Controls.Add(this.TaskNameBox);
            this.boxesPanel.Controls.Add(this.DescriptionBox);
            this.boxesPanel.Controls.Add(this.PriorityBox);
            this.boxesPanel.Controls.Add(this.StatusBox);
            this.boxesPanel.Controls.Add(this.OwnerBox);
            this.boxesPanel.Controls.Add(this.ManagerBox);
            this.boxesPanel.Controls.Add(this.EndDateBox);
            this.boxesPanel.Controls.Add(this.StartDateBox);
            this.boxesPanel.Controls.Add(this.ProjectNameBox);
            this.boxesPanel.Controls.Add(this.ClientNameBox);
            this.boxesPanel.Controls.Add(this.NotesBox);
            this.boxesPanel.Controls.Add(this.HeaderRowBox);
            this.boxesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boxesPanel.AutoScroll = true;
            this.boxesPanel.Name = "boxesPanel";
            // 
            // CategoryBox
            // 
            this.CategoryBox.AllowDrop = true;
            this.CategoryBox.Name = "CategoryBox";
            this.CategoryBox.Size = new System.Drawing.Size(160, 22);
            // 
            // ReferenceBox
            // 
            this.ReferenceBox.AllowDrop = true;
            this.ReferenceBox.Name = "ReferenceBox";
            this.ReferenceBox.Size = new System.Drawing.Size(160, 22);
            // 
            // TagsBox
            // 
            this.TagsBox.AllowDrop = true;
            this.TagsBox.Name = "TagsBox";
            this.TagsBox.Size = new System.Drawing.Size(160, 22);
            // 
            // EstimateBox
            // 
            this.EstimateBox.AllowDrop = true;
            this.EstimateBox.Name = "EstimateBox";
            this.EstimateBox.Size = new System.Drawing.Size(160, 22);
            // 
            // AssigneeBox
            // 
            this.AssigneeBox.AllowDrop = true;
            this.AssigneeBox.Name = "AssigneeBox";
            this.AssigneeBox.Size = new System.Drawing.Size(160, 22);
            // 
            // ContactBox
            // 
            this.ContactBox.AllowDrop = true;
            this.ContactBox.Name = "ContactBox";
            this.ContactBox.Size = new System.Drawing.Size(160, 22);
            // 
            // CompanyBox
            // 
            this.CompanyBox.AllowDrop = true;
            this.CompanyBox.Name = "CompanyBox";
            this.CompanyBox.Size = new System.Drawing.Size(160, 22);
            // 
            // LocationBox
            // 
            this.LocationBox.AllowDrop = true;
            this.LocationBox.Name = "LocationBox";
            this.LocationBox.Size = new System.Drawing.Size(160, 22);
            // 
            // SheetNameBox
            // 
            this.SheetNameBox.AllowDrop = true;
            this.SheetNameBox.Name = "SheetNameBox";
            this.SheetNameBox.Size = new System.Drawing.Size(160, 22);
            // 
            // TaskNameBox
            // 
            this.TaskNameBox.AllowDrop = true;
            this.TaskNameBox.Name = "TaskNameBox";
            this.TaskNameBox.Size = new System.Drawing.Size(160, 22);
            // 
            // DescriptionBox
            // 
            this.DescriptionBox.AllowDrop = true;
            this.DescriptionBox.Name = "DescriptionBox";
            this.DescriptionBox.Size = new System.Drawing.Size(160, 22);
            // 
            // PriorityBox
            // 
            this.PriorityBox.AllowDrop = true;
            this.PriorityBox.Name = "PriorityBox";
            this.PriorityBox.Size = new System.Drawing.Size(160, 22);
            // 
            // StatusBox
            // 
            this.StatusBox.AllowDrop = true;
            this.StatusBox.Name = "StatusBox";
            this.StatusBox.Size = new System.Drawing.Size(160, 22);
            // 
            // OwnerBox
            // 
            this.OwnerBox.AllowDrop = true;
            this.OwnerBox.Name = "OwnerBox";
            this.OwnerBox.Size = new System.Drawing.Size(160, 22);
            // 
            // ManagerBox
            // 
            this.ManagerBox.AllowDrop = true;
            this.ManagerBox.Name = "ManagerBox";
            this.ManagerBox.Size = new System.Drawing.Size(160, 22);
            // 
            // EndDateBox
            // 
            this.EndDateBox.AllowDrop = true;
            this.EndDateBox.Name = "EndDateBox";
            this.EndDateBox.Size = new System.Drawing.Size(160, 22);
            // 
            // StartDateBox
            // 
            this.StartDateBox.AllowDrop = true;
            this.StartDateBox.Name = "StartDateBox";
            this.StartDateBox.Size = new System.Drawing.Size(160, 22);
            // 
            // ProjectNameBox
            // 
            this.ProjectNameBox.AllowDrop = true;
            this.ProjectNameBox.Name = "ProjectNameBox";
            this.ProjectNameBox.Size = new System.Drawing.Size(160, 22);
            // 
            // ClientNameBox
            // 
            this.ClientNameBox.AllowDrop = true;
            this.ClientNameBox.Name = "ClientNameBox";
            this.ClientNameBox.Size = new System.Drawing.Size(160, 22);
            // 
            // NotesBox
            // 
            this.NotesBox.AllowDrop = true;
            this.NotesBox.Name = "NotesBox";
            this.NotesBox.Size = new System.Drawing.Size(160, 22);
            // 
            // HeaderRowBox
            // 
            this.HeaderRowBox.AllowDrop = true;
            this.HeaderRowBox.Name = "HeaderRowBox";
            this.HeaderRowBox.Size = new System.Drawing.Size(160, 22);
            // 
            // NextButton
            // 
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(110, 26);
            this.NextButton.Text = "بعدی";
            this.NextButton.Click += new System.EventHandler(this.ShowSelectedSheet);
            // 
            // mappingLayout
            // 
            this.mappingLayout.ColumnCount = 1;
            this.mappingLayout.Controls.Add(this.OptionsGroup, 0, 0);
            this.mappingLayout.Controls.Add(this.gridsLayout, 0, 1);
            this.mappingLayout.Controls.Add(this.boxesPanel, 0, 2);
            this.mappingLayout.Controls.Add(this.NextButton, 0, 3);
            this.mappingLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mappingLayout.Name = "mappingLayout";
            this.mappingLayout.RowCount = 4;
            this.mappingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.mappingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.mappingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.mappingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            // 
            // MappingPage
            // 
            this.MappingPage.Controls.Add(this.mappingLayout);
            this.MappingPage.Name = "MappingPage";
            this.MappingPage.Text = "انتخاب ستون ها";
            // 
            // resultPanel
            // 
            this.resultPanel.AutoScroll = true;
            this.resultPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.resultPanel.Name = "resultPanel";
            this.resultPanel.Controls.Add(this.ImportProgressBar);
            this.resultPanel.Controls.Add(this.ValidationProgressBar);
            this.resultPanel.Controls.Add(this.StartImportButton);
            this.resultPanel.Controls.Add(this.ValidateButton);
            this.resultPanel.Controls.Add(this.SaveButton);
            this.resultPanel.Controls.Add(this.BackButton);
            this.resultPanel.Controls.Add(this.CancelButton);
            this.resultPanel.Controls.Add(this.CloseButton);
            this.resultPanel.Controls.Add(this.SummaryLabel);
            this.resultPanel.Controls.Add(this.ImportedCountLabel);
            this.resultPanel.Controls.Add(this.FailedCountLabel);
            this.resultPanel.Controls.Add(this.ElapsedLabel);
            this.resultPanel.Controls.Add(this.FileNameLabel);
            this.resultPanel.Controls.Add(this.SheetNameLabel);
            this.resultPanel.Controls.Add(this.RowCountLabel);
            this.resultPanel.Controls.Add(this.ColumnCountLabel);
            this.resultPanel.Controls.Add(this.ProgressLabel);
            this.resultPanel.Controls.Add(this.ErrorCountLabel);
            this.resultPanel.Controls.Add(this.TotalLabel);
            this.resultPanel.Controls.Add(this.SkippedLabel);
            this.resultPanel.Controls.Add(this.DuplicateLabel);
            this.resultPanel.Controls.Add(this.WarningLabel);
            this.resultPanel.Controls.Add(this.InfoLabel);
            this.resultPanel.Controls.Add(this.HintLabel);
            this.resultPanel.Controls.Add(this.NoteLabel);
            this.resultPanel.Controls.Add(this.DescriptionLabel);
            this.resultPanel.Controls.Add(this.TitleLabel);
            this.resultPanel.Controls.Add(this.SubtitleLabel);
            this.resultPanel.Controls.Add(this.CaptionLabel);
            this.resultPanel.Controls.Add(this.StepLabel);
            this.resultPanel.Controls.Add(this.SheetLabel);
            this.resultPanel.Controls.Add(this.MessageLabel);
            this.resultPanel.Controls.Add(this.HelperLabel);
            // 
            // ImportProgressBar
            // 
            this.ImportProgressBar.Name = "ImportProgressBar";
            this.ImportProgressBar.Size = new System.Drawing.Size(400, 22);
            // 
            // ValidationProgressBar
            // 
            this.ValidationProgressBar.Name = "ValidationProgressBar";
            this.ValidationProgressBar.Size = new System.Drawing.Size(400, 22);
            // 
            // StartImportButton
            // 
            this.StartImportButton.Name = "StartImportButton";
            this.StartImportButton.Size = new System.Drawing.Size(110, 26);
            this.StartImportButton.Text = "شروع";
            // 
            // ValidateButton
            // 
            this.ValidateButton.Name = "ValidateButton";
            this.ValidateButton.Size = new System.Drawing.Size(110, 26);
            this.ValidateButton.Text = "بررسی";
            // 
            // SaveButton
            // 
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(110, 26);
            this.SaveButton.Text = "ذخیره";
            // 
            // BackButton
            // 
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size(110, 26);
            this.BackButton.Text = "قبلی";
            // 
            // CancelButton
            // 
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(110, 26);
            this.CancelButton.Text = "انصراف";
            // 
            // CloseButton
            // 
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(110, 26);
            this.CloseButton.Text = "بستن";
            // 
            // SummaryLabel
            // 
            this.SummaryLabel.AutoSize = true;
            this.SummaryLabel.Name = "SummaryLabel";
            // 
            // ImportedCountLabel
            // 
            this.ImportedCountLabel.AutoSize = true;
            this.ImportedCountLabel.Name = "ImportedCountLabel";
            // 
            // FailedCountLabel
            // 
            this.FailedCountLabel.AutoSize = true;
            this.FailedCountLabel.Name = "FailedCountLabel";
            // 
            // ElapsedLabel
            // 
            this.ElapsedLabel.AutoSize = true;
            this.ElapsedLabel.Name = "ElapsedLabel";
            // 
            // FileNameLabel
            // 
            this.FileNameLabel.AutoSize = true;
            this.FileNameLabel.Name = "FileNameLabel";
            // 
            // SheetNameLabel
            // 
            this.SheetNameLabel.AutoSize = true;
            this.SheetNameLabel.Name = "SheetNameLabel";
            // 
            // RowCountLabel
            // 
            this.RowCountLabel.AutoSize = true;
            this.RowCountLabel.Name = "RowCountLabel";
            // 
            // ColumnCountLabel
            // 
            this.ColumnCountLabel.AutoSize = true;
            this.ColumnCountLabel.Name = "ColumnCountLabel";
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.AutoSize = true;
            this.ProgressLabel.Name = "ProgressLabel";
            // 
            // ErrorCountLabel
            // 
            this.ErrorCountLabel.AutoSize = true;
            this.ErrorCountLabel.Name = "ErrorCountLabel";
            // 
            // TotalLabel
            // 
            this.TotalLabel.AutoSize = true;
            this.TotalLabel.Name = "TotalLabel";
            // 
            // SkippedLabel
            // 
            this.SkippedLabel.AutoSize = true;
            this.SkippedLabel.Name = "SkippedLabel";
            // 
            // DuplicateLabel
            // 
            this.DuplicateLabel.AutoSize = true;
            this.DuplicateLabel.Name = "DuplicateLabel";
            // 
            // WarningLabel
            // 
            this.WarningLabel.AutoSize = true;
            this.WarningLabel.Name = "WarningLabel";
            // 
            // InfoLabel
            // 
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.Name = "InfoLabel";
            // 
            // HintLabel
            // 
            this.HintLabel.AutoSize = true;
            this.HintLabel.Name = "HintLabel";
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Name = "NoteLabel";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Name = "DescriptionLabel";
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Name = "TitleLabel";
            // 
            // SubtitleLabel
            // 
            this.SubtitleLabel.AutoSize = true;
            this.SubtitleLabel.Name = "SubtitleLabel";
            // 
            // CaptionLabel
            // 
            this.CaptionLabel.AutoSize = true;
            this.CaptionLabel.Name = "CaptionLabel";
            // 
            // StepLabel
            // 
            this.StepLabel.AutoSize = true;
            this.StepLabel.Name = "StepLabel";
            // 
            // SheetLabel
            // 
            this.SheetLabel.AutoSize = true;
            this.SheetLabel.Name = "SheetLabel";
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.Name = "MessageLabel";
            // 
            // HelperLabel
            // 
            this.HelperLabel.AutoSize = true;
            this.HelperLabel.Name = "HelperLabel";
            // 
            // ResultPage
            // 
            this.ResultPage.Controls.Add(this.resultPanel);
            this.ResultPage.Name = "ResultPage";
            this.ResultPage.Text = "نتیجه";
            // 
            // ImportPageView
            // 
            this.ImportPageView.Controls.Add(this.MappingPage);
            this.ImportPageView.Controls.Add(this.ResultPage);
            this.ImportPageView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImportPageView.Name = "ImportPageView";
            this.ImportPageView.RightToLeftLayout = true;
            // 
            // ImportDataFromExcel
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.ImportPageView);
            this.Name = "ImportDataFromExcel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ورود اطلاعات از اکسل";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReleaseResourcesOnClose);
            this.resultPanel.ResumeLayout(false);
            this.resultPanel.PerformLayout();
            this.boxesPanel.ResumeLayout(false);
            this.gridsLayout.ResumeLayout(false);
            this.mappingLayout.ResumeLayout(false);
            this.OptionsGroup.ResumeLayout(false);
            this.ResultPage.ResumeLayout(false);
            this.MappingPage.ResumeLayout(false);
            this.ImportPageView.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel mappingLayout;
        private System.Windows.Forms.TableLayoutPanel gridsLayout;
        private System.Windows.Forms.FlowLayoutPanel boxesPanel;
        private System.Windows.Forms.FlowLayoutPanel resultPanel;
    }
}
