namespace Quaberen.Forms
{
    partial class PeopleFrm
    {
        private System.Windows.Forms.FlowLayoutPanel searchPanel;
        private System.Windows.Forms.TableLayoutPanel detailTable;
        private System.Windows.Forms.FlowLayoutPanel buttonsPanel;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout peopleGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.navigatorAddButton = new System.Windows.Forms.ToolStripButton();
            this.navigatorPositionLabel = new System.Windows.Forms.ToolStripLabel();
            this.navigatorPreviousButton = new System.Windows.Forms.ToolStripButton();
            this.navigatorNextButton = new System.Windows.Forms.ToolStripButton();
            this.navigatorDeleteButton = new System.Windows.Forms.ToolStripButton();
            this.navigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.navigatorSearchBox = new System.Windows.Forms.ToolStripTextBox();
            this.navigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.navigatorSaveButton = new System.Windows.Forms.ToolStripButton();
            this.navigatorCancelButton = new System.Windows.Forms.ToolStripButton();
            this.navigatorSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.peopleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.peopleGrid = new Janus.Windows.GridEX.GridEX();
            this.addButton = new Janus.Windows.EditControls.UIButton();
            this.editButton = new Janus.Windows.EditControls.UIButton();
            this.deleteButton = new Janus.Windows.EditControls.UIButton();
            this.copyButton = new Janus.Windows.EditControls.UIButton();
            this.printButton = new Janus.Windows.EditControls.UIButton();
            this.progressPanel = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.backPanel = new System.Windows.Forms.Panel();
            this.filterComboBox = new System.Windows.Forms.ComboBox();
            this.filterLabel = new System.Windows.Forms.Label();
            this.searchTextBox = new com.cpp.UI.CppTextBox();
            this.searchButton = new Janus.Windows.EditControls.UIButton();
            this.nameLabel = new System.Windows.Forms.Label();
            this.familyLabel = new System.Windows.Forms.Label();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.mobileLabel = new System.Windows.Forms.Label();
            this.addressLabel = new System.Windows.Forms.Label();
            this.emailLabel = new System.Windows.Forms.Label();
            this.codeLabel = new System.Windows.Forms.Label();
            this.birthDateLabel = new System.Windows.Forms.Label();
            this.genderLabel = new System.Windows.Forms.Label();
            this.typeLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.noteLabel = new System.Windows.Forms.Label();
            this.cancelButton = new Janus.Windows.EditControls.UIButton();
            this.cancelButton2 = new Janus.Windows.EditControls.UIButton();
            this.detailPanel = new System.Windows.Forms.Panel();
            this.filterCheck = new Janus.Windows.EditControls.UICheckBox();
            this.browseButton = new Janus.Windows.EditControls.UIButton();
            this.nameTextBox = new com.cpp.UI.CppTextBox();
            this.familyTextBox = new com.cpp.UI.CppTextBox();
            this.phoneTextBox = new com.cpp.UI.CppTextBox();
            this.mobileTextBox = new com.cpp.UI.CppTextBox();
            this.addressTextBox = new com.cpp.UI.CppTextBox();
            this.emailTextBox = new com.cpp.UI.CppTextBox();
            this.codeTextBox = new com.cpp.UI.CppTextBox();
            this.descriptionTextBox = new com.cpp.UI.CppTextBox();
            this.noteTextBox = new com.cpp.UI.CppTextBox();
            this.genderCombo = new Quaberen.Forms.UserControls.myJanusCombo();
            this.sheetCombo = new Quaberen.Forms.UserControls.myJanusCombo();
            this.cityCombo = new Quaberen.Forms.UserControls.myJanusCombo();
            this.exportButton = new Janus.Windows.EditControls.UIButton();
            this.closeButton = new Janus.Windows.EditControls.UIButton();
            this.birthDateValueLabel = new System.Windows.Forms.Label();
            this.registerDateLabel = new System.Windows.Forms.Label();
            this.provinceCombo = new Quaberen.Forms.UserControls.myJanusCombo();
            this.hasPhotoCheckBox = new System.Windows.Forms.CheckBox();
            this.lastNameBox = new com.cpp.UI.CppTextBox();
            this.postalCodeLabel = new System.Windows.Forms.Label();
            this.firstNameBox = new com.cpp.UI.CppTextBox();
            this.websiteLabel = new System.Windows.Forms.Label();
            this.photoButton = new Janus.Windows.EditControls.UIButton();
            this.clearPhotoButton = new Janus.Windows.EditControls.UIButton();
            this.faxTextBox = new com.cpp.UI.CppTextBox();
            this.faxLabel = new System.Windows.Forms.Label();
            this.searchPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.detailTable = new System.Windows.Forms.TableLayoutPanel();
            this.buttonsPanel = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peopleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peopleGrid)).BeginInit();
            this.bindingNavigator.SuspendLayout();
            this.progressPanel.SuspendLayout();
            this.backPanel.SuspendLayout();
            this.detailPanel.SuspendLayout();
            this.searchPanel.SuspendLayout();
            this.detailTable.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.BindingSource = this.peopleBindingSource;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.Top;
            this.bindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.navigatorAddButton,
            this.navigatorDeleteButton,
            this.navigatorSeparator1,
            this.navigatorPreviousButton,
            this.navigatorPositionLabel,
            this.navigatorNextButton,
            this.navigatorSeparator2,
            this.navigatorSaveButton,
            this.navigatorCancelButton,
            this.navigatorSeparator3,
            this.navigatorSearchBox});
            this.bindingNavigator.MoveNextItem = this.navigatorNextButton;
            this.bindingNavigator.MovePreviousItem = this.navigatorPreviousButton;
            this.bindingNavigator.PositionItem = this.navigatorPositionLabel;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bindingNavigator.TabIndex = 0;
            // 
            // navigator items
            // 
            this.navigatorAddButton.Name = "navigatorAddButton";
            this.navigatorAddButton.Text = "جدید";
            this.navigatorAddButton.Click += new System.EventHandler(this.OnAddClick);
            this.navigatorDeleteButton.Name = "navigatorDeleteButton";
            this.navigatorDeleteButton.Text = "حذف";
            this.navigatorDeleteButton.Click += new System.EventHandler(this.OnDeleteClick);
            this.navigatorSeparator1.Name = "navigatorSeparator1";
            this.navigatorPreviousButton.Name = "navigatorPreviousButton";
            this.navigatorPreviousButton.Text = "قبلی";
            this.navigatorPositionLabel.Name = "navigatorPositionLabel";
            this.navigatorPositionLabel.Text = "0";
            this.navigatorNextButton.Name = "navigatorNextButton";
            this.navigatorNextButton.Text = "بعدی";
            this.navigatorSeparator2.Name = "navigatorSeparator2";
            this.navigatorSaveButton.Name = "navigatorSaveButton";
            this.navigatorSaveButton.Text = "ذخیره";
            this.navigatorSaveButton.Click += new System.EventHandler(this.OnSaveClick);
            this.navigatorCancelButton.Name = "navigatorCancelButton";
            this.navigatorCancelButton.Text = "انصراف";
            this.navigatorCancelButton.Click += new System.EventHandler(this.OnRefreshClick);
            this.navigatorSeparator3.Name = "navigatorSeparator3";
            this.navigatorSearchBox.Name = "navigatorSearchBox";
            this.navigatorSearchBox.Visible = false;
            // 
            // searchPanel: filter column, search text and the grid filter switch
            // 
            this.searchPanel.AutoSize = true;
            this.searchPanel.Controls.Add(this.filterLabel);
            this.searchPanel.Controls.Add(this.filterComboBox);
            this.searchPanel.Controls.Add(this.searchTextBox);
            this.searchPanel.Controls.Add(this.searchButton);
            this.searchPanel.Controls.Add(this.filterCheck);
            this.searchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchPanel.TabIndex = 1;
            // 
            // filterLabel
            // 
            this.filterLabel.AutoSize = true;
            this.filterLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Text = "جستجو در:";
            // 
            // filterComboBox
            // 
            this.filterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterComboBox.Name = "filterComboBox";
            this.filterComboBox.Size = new System.Drawing.Size(150, 22);
            this.filterComboBox.TabIndex = 0;
            // 
            // searchTextBox
            // 
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(200, 22);
            this.searchTextBox.TabIndex = 1;
            // 
            // searchButton
            // 
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(90, 26);
            this.searchButton.TabIndex = 2;
            this.searchButton.Text = "جستجو";
            this.searchButton.Click += new System.EventHandler(this.OnSearchClick);
            // 
            // filterCheck
            // 
            this.filterCheck.AutoSize = true;
            this.filterCheck.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.filterCheck.Name = "filterCheck";
            this.filterCheck.TabIndex = 3;
            this.filterCheck.Text = "فیلتر جدول بر اساس نام";
            this.filterCheck.CheckedChanged += new System.EventHandler(this.OnFilterChanged);
            this.filterCheck.CheckedChanged += new System.EventHandler(this.HandleFilterCheckedChanged);
            // 
            // detailPanel: the inputs of a new person
            // 
            this.detailPanel.Controls.Add(this.detailTable);
            this.detailPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.detailPanel.Name = "detailPanel";
            this.detailPanel.Size = new System.Drawing.Size(1000, 170);
            this.detailPanel.TabIndex = 2;
            // 
            // detailTable
            // 
            this.detailTable.ColumnCount = 8;
            this.detailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.detailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.detailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.detailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.detailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.detailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.detailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.detailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.detailTable.RowCount = 5;
            this.detailTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.detailTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.detailTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.detailTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.detailTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.detailTable.Controls.Add(this.genderLabel, 0, 0);
            this.detailTable.Controls.Add(this.provinceCombo, 1, 0);
            this.detailTable.Controls.Add(this.nameLabel, 2, 0);
            this.detailTable.Controls.Add(this.firstNameBox, 3, 0);
            this.detailTable.Controls.Add(this.familyLabel, 4, 0);
            this.detailTable.Controls.Add(this.lastNameBox, 5, 0);
            this.detailTable.Controls.Add(this.descriptionLabel, 6, 0);
            this.detailTable.Controls.Add(this.descriptionTextBox, 7, 0);
            this.detailTable.Controls.Add(this.typeLabel, 0, 1);
            this.detailTable.Controls.Add(this.genderCombo, 1, 1);
            this.detailTable.Controls.Add(this.mobileLabel, 2, 1);
            this.detailTable.Controls.Add(this.mobileTextBox, 3, 1);
            this.detailTable.Controls.Add(this.phoneLabel, 4, 1);
            this.detailTable.Controls.Add(this.phoneTextBox, 5, 1);
            this.detailTable.Controls.Add(this.faxLabel, 6, 1);
            this.detailTable.Controls.Add(this.faxTextBox, 7, 1);
            this.detailTable.Controls.Add(this.emailLabel, 0, 2);
            this.detailTable.Controls.Add(this.emailTextBox, 1, 2);
            this.detailTable.Controls.Add(this.codeLabel, 2, 2);
            this.detailTable.Controls.Add(this.codeTextBox, 3, 2);
            this.detailTable.Controls.Add(this.noteLabel, 4, 2);
            this.detailTable.Controls.Add(this.nameTextBox, 5, 2);
            this.detailTable.Controls.Add(this.websiteLabel, 6, 2);
            this.detailTable.Controls.Add(this.familyTextBox, 7, 2);
            this.detailTable.Controls.Add(this.postalCodeLabel, 0, 3);
            this.detailTable.Controls.Add(this.noteTextBox, 1, 3);
            this.detailTable.Controls.Add(this.birthDateLabel, 2, 3);
            this.detailTable.Controls.Add(this.cityCombo, 3, 3);
            this.detailTable.Controls.Add(this.registerDateLabel, 4, 3);
            this.detailTable.Controls.Add(this.sheetCombo, 5, 3);
            this.detailTable.Controls.Add(this.hasPhotoCheckBox, 7, 3);
            this.detailTable.Controls.Add(this.addressLabel, 0, 4);
            this.detailTable.Controls.Add(this.addressTextBox, 1, 4);
            this.detailTable.SetColumnSpan(this.addressTextBox, 7);
            this.detailTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailTable.Name = "detailTable";
            this.detailTable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.detailTable.TabIndex = 0;
            // 
            // labels
            // 
            this.genderLabel.AutoSize = true;
            this.genderLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.genderLabel.Name = "genderLabel";
            this.genderLabel.Text = "پیشوند:";
            this.nameLabel.AutoSize = true;
            this.nameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "نام:";
            this.familyLabel.AutoSize = true;
            this.familyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.familyLabel.Name = "familyLabel";
            this.familyLabel.Text = "نام خانوادگی:";
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Text = "نام کامل:";
            this.typeLabel.AutoSize = true;
            this.typeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Text = "نوع شخص:";
            this.mobileLabel.AutoSize = true;
            this.mobileLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.mobileLabel.Name = "mobileLabel";
            this.mobileLabel.Text = "موبایل:";
            this.phoneLabel.AutoSize = true;
            this.phoneLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.phoneLabel.Name = "phoneLabel";
            this.phoneLabel.Text = "تلفن:";
            this.faxLabel.AutoSize = true;
            this.faxLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.faxLabel.Name = "faxLabel";
            this.faxLabel.Text = "فکس:";
            this.emailLabel.AutoSize = true;
            this.emailLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Text = "ایمیل:";
            this.codeLabel.AutoSize = true;
            this.codeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Text = "کد / شناسه ملی:";
            this.noteLabel.AutoSize = true;
            this.noteLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Text = "کد اقتصادی:";
            this.websiteLabel.AutoSize = true;
            this.websiteLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.websiteLabel.Name = "websiteLabel";
            this.websiteLabel.Text = "شماره ثبت:";
            this.postalCodeLabel.AutoSize = true;
            this.postalCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.postalCodeLabel.Name = "postalCodeLabel";
            this.postalCodeLabel.Text = "کد پستی:";
            this.birthDateLabel.AutoSize = true;
            this.birthDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.birthDateLabel.Name = "birthDateLabel";
            this.birthDateLabel.Text = "استان:";
            this.registerDateLabel.AutoSize = true;
            this.registerDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.registerDateLabel.Name = "registerDateLabel";
            this.registerDateLabel.Text = "شهر:";
            this.addressLabel.AutoSize = true;
            this.addressLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Text = "آدرس:";
            // 
            // inputs
            // 
            this.provinceCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.provinceCombo.Items.AddRange(new object[] { "آقای", "خانم", "شرکت" });
            this.provinceCombo.Name = "provinceCombo";
            this.provinceCombo.TabIndex = 0;
            this.firstNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.firstNameBox.Name = "firstNameBox";
            this.firstNameBox.TabIndex = 1;
            this.firstNameBox.TextChanged += new System.EventHandler(this.HandleFirstNameChanged);
            this.lastNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lastNameBox.Name = "lastNameBox";
            this.lastNameBox.TabIndex = 2;
            this.lastNameBox.TextChanged += new System.EventHandler(this.HandleLastNameChanged);
            this.descriptionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.TabIndex = 3;
            this.descriptionTextBox.TextChanged += new System.EventHandler(this.HandleFilterCheckedChanged);
            this.genderCombo.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.genderCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.genderCombo.Name = "genderCombo";
            this.genderCombo.TabIndex = 4;
            this.mobileTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mobileTextBox.Name = "mobileTextBox";
            this.mobileTextBox.TabIndex = 5;
            this.phoneTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.TabIndex = 6;
            this.faxTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.faxTextBox.Name = "faxTextBox";
            this.faxTextBox.TabIndex = 7;
            this.emailTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.TabIndex = 8;
            this.codeTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.TabIndex = 9;
            this.nameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.TabIndex = 10;
            this.familyTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.familyTextBox.Name = "familyTextBox";
            this.familyTextBox.TabIndex = 11;
            this.noteTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.TabIndex = 12;
            this.cityCombo.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cityCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cityCombo.Name = "cityCombo";
            this.cityCombo.TabIndex = 13;
            this.cityCombo.SelectedIndexChanged += new System.EventHandler(this.HandleSourceChanged);
            this.sheetCombo.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.sheetCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sheetCombo.Name = "sheetCombo";
            this.sheetCombo.TabIndex = 14;
            this.hasPhotoCheckBox.AutoSize = true;
            this.hasPhotoCheckBox.Name = "hasPhotoCheckBox";
            this.hasPhotoCheckBox.TabIndex = 15;
            this.hasPhotoCheckBox.Visible = false;
            this.hasPhotoCheckBox.Enter += new System.EventHandler(this.HandleFirstNameFocus);
            this.hasPhotoCheckBox.Leave += new System.EventHandler(this.HandleFocusLeave);
            this.hasPhotoCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleHighlightKeyDown);
            this.addressTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.TabIndex = 16;
            // 
            // backPanel: the list of people and the progress bar of the totals
            // 
            // The progress bar lies over the bottom of the list rather than beside it, so showing
            // it leaves the list its rows.
            this.backPanel.Controls.Add(this.progressPanel);
            this.backPanel.Controls.Add(this.peopleGrid);
            this.backPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new System.Drawing.Size(1000, 300);
            this.backPanel.TabIndex = 3;
            // 
            // peopleGrid
            // 
            this.peopleGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.peopleGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.peopleGrid.DataSource = this.peopleBindingSource;
            peopleGrid_DesignTimeLayout.LayoutString = @"<GridEXLayout>
<Column Key=""Id"" DataMember=""Id"" Caption=""کد"" Width=""50"" EditType=""NoEdit"" />
<Column Key=""PreName"" DataMember=""PreName"" Caption=""پیشوند"" Width=""60"" />
<Column Key=""FullName"" DataMember=""FullName"" Caption=""نام کامل"" Width=""180"" />
<Column Key=""PersonType"" DataMember=""PersonType"" Caption=""نوع شخص"" Width=""120"" EditType=""DropDownList"" />
<Column Key=""Mobile"" DataMember=""Mobile"" Caption=""موبایل"" Width=""100"" />
<Column Key=""Phone"" DataMember=""Phone"" Caption=""تلفن"" Width=""100"" />
<Column Key=""Fax"" DataMember=""Fax"" Caption=""فکس"" Width=""100"" />
<Column Key=""Email"" DataMember=""Email"" Caption=""ایمیل"" Width=""120"" />
<Column Key=""Address"" DataMember=""Address"" Caption=""آدرس"" Width=""200"" />
<Column Key=""PostalCode"" DataMember=""PostalCode"" Caption=""کد پستی"" Width=""90"" />
<Column Key=""NationalCode"" DataMember=""NationalCode"" Caption=""کد / شناسه ملی"" Width=""100"" />
<Column Key=""EconomyCode"" DataMember=""EconomyCode"" Caption=""کد اقتصادی"" Width=""100"" />
<Column Key=""RegCode"" DataMember=""RegCode"" Caption=""شماره ثبت"" Width=""90"" />
<Column Key=""TotalSale"" DataMember=""TotalSale"" Caption=""جمع فروش"" Width=""100"" EditType=""NoEdit"" FormatString=""#,0"" />
<Column Key=""FactorCount"" DataMember=""FactorCount"" Caption=""تعداد فاکتور"" Width=""70"" EditType=""NoEdit"" />
</GridEXLayout>";
            this.peopleGrid.DesignTimeLayout = peopleGrid_DesignTimeLayout;
            this.peopleGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peopleGrid.GroupByBoxVisible = false;
            this.peopleGrid.Name = "peopleGrid";
            this.peopleGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.peopleGrid.TabIndex = 0;
            // 
            // progressPanel
            // 
            this.progressPanel.Controls.Add(this.progressBar);
            this.progressPanel.Controls.Add(this.birthDateValueLabel);
            this.progressPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressPanel.Location = new System.Drawing.Point(0, 274);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(1000, 26);
            this.progressPanel.TabIndex = 1;
            this.progressPanel.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Name = "progressBar";
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // birthDateValueLabel
            // 
            this.birthDateValueLabel.AutoSize = true;
            this.birthDateValueLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.birthDateValueLabel.Name = "birthDateValueLabel";
            this.birthDateValueLabel.Text = "محاسبه جمع فروش اشخاص...";
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.AutoSize = true;
            this.buttonsPanel.Controls.Add(this.exportButton);
            this.buttonsPanel.Controls.Add(this.cancelButton);
            this.buttonsPanel.Controls.Add(this.addButton);
            this.buttonsPanel.Controls.Add(this.editButton);
            this.buttonsPanel.Controls.Add(this.deleteButton);
            this.buttonsPanel.Controls.Add(this.printButton);
            this.buttonsPanel.Controls.Add(this.copyButton);
            this.buttonsPanel.Controls.Add(this.browseButton);
            this.buttonsPanel.Controls.Add(this.photoButton);
            this.buttonsPanel.Controls.Add(this.cancelButton2);
            this.buttonsPanel.Controls.Add(this.clearPhotoButton);
            this.buttonsPanel.Controls.Add(this.closeButton);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonsPanel.TabIndex = 4;
            // 
            // buttons
            // 
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(100, 30);
            this.exportButton.TabIndex = 0;
            this.exportButton.Text = "ثبت شخص";
            this.exportButton.Click += new System.EventHandler(this.OnExportClick);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(100, 30);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "پاک کردن";
            this.cancelButton.Click += new System.EventHandler(this.OnRefreshClick);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(100, 30);
            this.addButton.TabIndex = 2;
            this.addButton.Text = "ردیف جدید";
            this.addButton.Click += new System.EventHandler(this.OnAddClick);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(100, 30);
            this.editButton.TabIndex = 3;
            this.editButton.Text = "ذخیره و خروج";
            this.editButton.Click += new System.EventHandler(this.OnSaveClick);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(100, 30);
            this.deleteButton.TabIndex = 4;
            this.deleteButton.Text = "حذف";
            this.deleteButton.Click += new System.EventHandler(this.OnDeleteClick);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(100, 30);
            this.printButton.TabIndex = 5;
            this.printButton.Text = "چاپ";
            this.printButton.Click += new System.EventHandler(this.OnPrintClick);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(100, 30);
            this.copyButton.TabIndex = 6;
            this.copyButton.Text = "ورود از اکسل";
            this.copyButton.Click += new System.EventHandler(this.HandleImportClick);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(120, 30);
            this.browseButton.TabIndex = 7;
            this.browseButton.Text = "فاکتورهای شخص";
            this.browseButton.Click += new System.EventHandler(this.HandleViewReportClick);
            this.photoButton.Name = "photoButton";
            this.photoButton.Size = new System.Drawing.Size(130, 30);
            this.photoButton.TabIndex = 8;
            this.photoButton.Text = "محاسبه جمع فروش";
            this.photoButton.Click += new System.EventHandler(this.StartLoadingThread);
            this.cancelButton2.Name = "cancelButton2";
            this.cancelButton2.Size = new System.Drawing.Size(130, 30);
            this.cancelButton2.TabIndex = 9;
            this.cancelButton2.Text = "نمایش/پنهان مشخصات";
            this.cancelButton2.Click += new System.EventHandler(this.OnToggleSearchPanel);
            this.clearPhotoButton.Name = "clearPhotoButton";
            this.clearPhotoButton.Size = new System.Drawing.Size(100, 30);
            this.clearPhotoButton.TabIndex = 10;
            this.clearPhotoButton.Visible = false;
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(100, 30);
            this.closeButton.TabIndex = 11;
            this.closeButton.Text = "بستن";
            this.closeButton.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // PeopleFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.backPanel);
            this.Controls.Add(this.detailPanel);
            this.Controls.Add(this.searchPanel);
            this.Controls.Add(this.bindingNavigator);
            this.Controls.Add(this.buttonsPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "PeopleFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "اشخاص";
            // Opened maximized so the list keeps room for its rows under the inputs.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.HandleFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peopleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peopleGrid)).EndInit();
            this.bindingNavigator.ResumeLayout(false);
            this.bindingNavigator.PerformLayout();
            this.progressPanel.ResumeLayout(false);
            this.progressPanel.PerformLayout();
            this.backPanel.ResumeLayout(false);
            this.detailPanel.ResumeLayout(false);
            this.searchPanel.ResumeLayout(false);
            this.searchPanel.PerformLayout();
            this.detailTable.ResumeLayout(false);
            this.detailTable.PerformLayout();
            this.buttonsPanel.ResumeLayout(false);
            this.buttonsPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
