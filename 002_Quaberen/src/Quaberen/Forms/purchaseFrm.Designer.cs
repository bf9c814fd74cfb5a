namespace Quaberen.Forms
{
    partial class purchaseFrm
    {
        private System.Windows.Forms.FlowLayoutPanel headerFlow;
        private System.Windows.Forms.FlowLayoutPanel footerFlow;
        private System.Windows.Forms.FlowLayoutPanel actionsFlow;
        private System.Windows.Forms.FlowLayoutPanel summaryFlow;
        private System.Windows.Forms.FlowLayoutPanel buttonFlow;
        private Janus.Windows.EditControls.UIButton saveAndPrintButton;
        private Janus.Windows.EditControls.UIButton newInvoiceButton;
        private Janus.Windows.EditControls.UIButton previousButton;
        private Janus.Windows.EditControls.UIButton nextButton;
        private Janus.Windows.EditControls.UIButton sendMailButton;
        private Janus.Windows.EditControls.UIButton reloadConfigButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The article grid's columns. The GridEX* keys are the ones the column settings switch on
        /// and off; the hidden columns after them give the other keys the form reads and writes
        /// (quantity, unit price, tax, totals) the same bound values.
        /// </summary>
        private const string ArticlesLayout =
            "<GridEXLayout>" +
            "<Column Key=\"colArticles_StuffCode\" DataMember=\"StuffCode\" Caption=\"کد کالا\" Width=\"90\" Position=\"0\" ButtonStyle=\"True\" />" +
            "<Column Key=\"StuffName\" DataMember=\"StuffName\" Caption=\"نام کالا\" Width=\"200\" Position=\"1\" />" +
            "<Column Key=\"GridEXUnit\" DataMember=\"StuffUnitId\" Caption=\"واحد\" Width=\"70\" Position=\"2\" />" +
            "<Column Key=\"GridEXQuantity\" DataMember=\"Quantity\" Caption=\"تعداد\" Width=\"70\" Position=\"3\" FormatString=\"N2\" />" +
            "<Column Key=\"GridEXPrice\" DataMember=\"Fi\" Caption=\"فی\" Width=\"100\" Position=\"4\" FormatString=\"N0\" />" +
            "<Column Key=\"GridEXNumber\" DataMember=\"Toll\" Caption=\"هزینه جانبی\" Width=\"90\" Position=\"5\" Visible=\"False\" FormatString=\"N0\" />" +
            "<Column Key=\"GridEXToman\" DataMember=\"Before\" Caption=\"مبلغ\" Width=\"100\" Position=\"6\" Visible=\"False\" FormatString=\"N0\" EditType=\"NoEdit\" />" +
            "<Column Key=\"GridEXDiscount\" DataMember=\"Off\" Caption=\"تخفیف\" Width=\"90\" Position=\"7\" Visible=\"False\" FormatString=\"N0\" />" +
            "<Column Key=\"GridEXDiscountPrice\" DataMember=\"After\" Caption=\"مبلغ پس از تخفیف\" Width=\"110\" Position=\"8\" Visible=\"False\" FormatString=\"N0\" EditType=\"NoEdit\" />" +
            "<Column Key=\"GridEXDiscountPrice2\" Caption=\"درصد تخفیف\" Width=\"80\" Position=\"9\" Visible=\"False\" EditType=\"NoEdit\" />" +
            "<Column Key=\"GridEXTaxPrice\" DataMember=\"Tax\" Caption=\"مالیات\" Width=\"90\" Position=\"10\" Visible=\"False\" FormatString=\"N0\" />" +
            "<Column Key=\"GridEXTotalPrice\" DataMember=\"Price\" Caption=\"جمع\" Width=\"110\" Position=\"11\" FormatString=\"N0\" EditType=\"NoEdit\" />" +
            "<Column Key=\"GridEXRemark\" DataMember=\"Comment\" Caption=\"توضیحات\" Width=\"120\" Position=\"12\" Visible=\"False\" />" +
            "<Column Key=\"GridEXSerialColumn\" DataMember=\"SerialNumber\" Caption=\"سریال\" Width=\"90\" Position=\"13\" Visible=\"False\" />" +
            "<Column Key=\"GridEXFiledColumn1\" DataMember=\"Column1\" Caption=\"ستون 1\" Width=\"90\" Position=\"14\" Visible=\"False\" />" +
            "<Column Key=\"GridEXFiledColumn2\" DataMember=\"Column2\" Caption=\"ستون 2\" Width=\"90\" Position=\"15\" Visible=\"False\" />" +
            "<Column Key=\"GridEXFiledColumn3\" DataMember=\"Column3\" Caption=\"ستون 3\" Width=\"90\" Position=\"16\" Visible=\"False\" />" +
            "<Column Key=\"GridEXFiledColumn4\" DataMember=\"Column4\" Caption=\"ستون 4\" Width=\"90\" Position=\"17\" Visible=\"False\" />" +
            "<Column Key=\"StuffCode\" DataMember=\"StuffCode\" Visible=\"False\" Position=\"18\" />" +
            "<Column Key=\"StuffId\" DataMember=\"StuffId\" Visible=\"False\" Position=\"19\" />" +
            "<Column Key=\"StuffUnitId\" DataMember=\"StuffUnitId\" Visible=\"False\" Position=\"20\" />" +
            "<Column Key=\"Quantity\" DataMember=\"Quantity\" Visible=\"False\" Position=\"21\" />" +
            "<Column Key=\"colArticles_Quantity\" DataMember=\"Quantity\" Visible=\"False\" Position=\"22\" />" +
            "<Column Key=\"Fi\" DataMember=\"Fi\" Visible=\"False\" Position=\"23\" />" +
            "<Column Key=\"Off\" DataMember=\"Off\" Visible=\"False\" Position=\"24\" />" +
            "<Column Key=\"Tax\" DataMember=\"Tax\" Caption=\"مالیات\" Visible=\"False\" Position=\"25\" FormatString=\"N0\" />" +
            "<Column Key=\"Price\" DataMember=\"Price\" Visible=\"False\" Position=\"26\" />" +
            "</GridEXLayout>";

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout articlesGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.invoiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.superTip = new Janus.Windows.Common.JanusSuperTip(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.mainPanel = new System.Windows.Forms.Panel();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.headerFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.footerFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.actionsGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this.actionsFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.itemsPanel = new System.Windows.Forms.Panel();
            this.articlesGrid = new Janus.Windows.GridEX.GridEX();
            this.summaryPanel = new System.Windows.Forms.Panel();
            this.summaryFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.buttonFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.factorTypeLabel = new System.Windows.Forms.Label();
            this.factorTypeCombo = new Janus.Windows.EditControls.UIComboBox();
            this.codeLabel = new System.Windows.Forms.Label();
            this.codeTextBox = new com.cpp.UI.CppTextBox();
            this.codeTextBox2 = new com.cpp.UI.CppTextBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.datePicker = new FarsiLibrary.Win.Controls.FADatePicker();
            this.personCodeLabel = new System.Windows.Forms.Label();
            this.personCodeTextBox = new com.cpp.UI.CppTextBox();
            this.salerNameLabel = new System.Windows.Forms.Label();
            this.salerTextBox = new com.cpp.UI.CppTextBox();
            this.salerCodeLabel = new System.Windows.Forms.Label();
            this.personSearchTextBox = new com.cpp.UI.CppTextBox();
            this.editPersonButton = new Janus.Windows.EditControls.UIButton();
            this.remarkLabel = new System.Windows.Forms.Label();
            this.remarkTextBox = new com.cpp.UI.CppTextBox();
            this.remarkPictureBox = new System.Windows.Forms.PictureBox();
            this.hiddenLabel = new System.Windows.Forms.Label();
            this.salerInfoTbx = new com.cpp.UI.CppTextBox();
            this.footerLabel = new System.Windows.Forms.Label();
            this.addItemButton = new Janus.Windows.EditControls.UIButton();
            this.deleteItemButton = new Janus.Windows.EditControls.UIButton();
            this.searchButton = new Janus.Windows.EditControls.UIButton();
            this.searchIcon = new System.Windows.Forms.PictureBox();
            this.isTaxCheckBox = new System.Windows.Forms.CheckBox();
            this.reloadConfigButton = new Janus.Windows.EditControls.UIButton();
            this.infoPictureBox = new System.Windows.Forms.PictureBox();
            this.personPictureBox = new System.Windows.Forms.PictureBox();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.unitLabel = new System.Windows.Forms.Label();
            this.unitTextBox = new com.cpp.UI.CppTextBox();
            this.priceItemLabel = new System.Windows.Forms.Label();
            this.priceItemTextBox = new com.cpp.UI.CppTextBox();
            this.firstCombo = new Quaberen.Forms.UserControls.myJanusCombo();
            this.secondCombo = new Quaberen.Forms.UserControls.myJanusCombo();
            this.thirdCombo = new Quaberen.Forms.UserControls.myJanusCombo();
            this.printerLabel = new System.Windows.Forms.Label();
            this.isPrintCheckBox = new System.Windows.Forms.CheckBox();
            this.printerNameLabel = new System.Windows.Forms.Label();
            this.printerNameTextBox = new com.cpp.UI.CppTextBox();
            this.offLabel = new System.Windows.Forms.Label();
            this.offTextBox = new System.Windows.Forms.TextBox();
            this.expenseNumericBox = new com.cpp.UI.CppNumericTextBox();
            this.expenseLabel = new System.Windows.Forms.Label();
            this.expenseTextBox = new com.cpp.UI.CppTextBox();
            this.expenseNumericBoxPanel = new com.cpp.UI.CppNumericTextBox();
            this.taxLabel = new System.Windows.Forms.Label();
            this.taxTextBox = new System.Windows.Forms.TextBox();
            this.priceLabel = new System.Windows.Forms.Label();
            this.discountNumericBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.priceWordLabel = new System.Windows.Forms.Label();
            this.summaryLabel = new System.Windows.Forms.Label();
            this.commentTextBox = new System.Windows.Forms.TextBox();
            this.discountLabel = new System.Windows.Forms.Label();
            this.discountTextBox = new com.cpp.UI.CppTextBox();
            this.summaryTextBox = new com.cpp.UI.CppTextBox();
            this.saveButton = new Janus.Windows.EditControls.UIButton();
            this.saveAndPrintButton = new Janus.Windows.EditControls.UIButton();
            this.printButton = new Janus.Windows.EditControls.UIButton();
            this.sendMailButton = new Janus.Windows.EditControls.UIButton();
            this.newInvoiceButton = new Janus.Windows.EditControls.UIButton();
            this.previousButton = new Janus.Windows.EditControls.UIButton();
            this.nextButton = new Janus.Windows.EditControls.UIButton();
            this.cancelButton = new Janus.Windows.EditControls.UIButton();
            this.closeButton = new Janus.Windows.EditControls.UIButton();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionsGroupBox)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // invoiceBindingSource
            // 
            this.invoiceBindingSource.DataSource = typeof(Quaberen.Entities.PurchaseInvoice);
            // 
            // header: invoice type, number, date and seller
            // 
            this.factorTypeLabel.AutoSize = true;
            this.factorTypeLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.factorTypeLabel.Text = "نوع فاکتور";
            this.factorTypeCombo.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.factorTypeCombo.Size = new System.Drawing.Size(130, 22);
            this.factorTypeCombo.SelectedValueChanged += new System.EventHandler(this.UpdateInvoiceTitle);
            this.codeLabel.AutoSize = true;
            this.codeLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.codeLabel.Text = "شماره فاکتور";
            this.codeTextBox.Size = new System.Drawing.Size(90, 22);
            this.codeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.invoiceBindingSource, "Code", true));
            this.codeTextBox2.Size = new System.Drawing.Size(130, 22);
            this.codeTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.invoiceBindingSource, "Title", true));
            this.toolTip.SetToolTip(this.codeTextBox2, "عنوان فاکتور");
            this.dateLabel.AutoSize = true;
            this.dateLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.dateLabel.Text = "تاریخ";
            this.datePicker.Size = new System.Drawing.Size(120, 22);
            this.datePicker.DataBindings.Add(new System.Windows.Forms.Binding("SelectedDateTime", this.invoiceBindingSource, "IssueDate", true));
            this.personCodeLabel.AutoSize = true;
            this.personCodeLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.personCodeLabel.Text = "کد فروشنده";
            this.personCodeTextBox.Size = new System.Drawing.Size(60, 22);
            this.personCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnPersonCodeKeyDown);
            this.salerNameLabel.AutoSize = true;
            this.salerNameLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.salerNameLabel.Text = "فروشنده";
            this.salerTextBox.ReadOnly = true;
            this.salerTextBox.Size = new System.Drawing.Size(180, 22);
            this.salerTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.invoiceBindingSource, "Saler", true));
            this.salerCodeLabel.AutoSize = true;
            this.salerCodeLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.salerCodeLabel.Text = "جستجوی فروشنده";
            this.personSearchTextBox.Size = new System.Drawing.Size(140, 22);
            this.personSearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnPersonSearchKeyDown);
            this.editPersonButton.Size = new System.Drawing.Size(90, 24);
            this.editPersonButton.Text = "انتخاب فروشنده";
            this.editPersonButton.Click += new System.EventHandler(this.OnSearchPersonButtonClick);
            this.remarkLabel.AutoSize = true;
            this.remarkLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.remarkLabel.Text = "نوع شخص";
            this.remarkTextBox.ReadOnly = true;
            this.remarkTextBox.Size = new System.Drawing.Size(90, 22);
            this.remarkPictureBox.Size = new System.Drawing.Size(16, 16);
            this.remarkPictureBox.Visible = false;
            this.headerFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerFlow.Controls.Add(this.factorTypeLabel);
            this.headerFlow.Controls.Add(this.factorTypeCombo);
            this.headerFlow.Controls.Add(this.codeTextBox2);
            this.headerFlow.Controls.Add(this.codeLabel);
            this.headerFlow.Controls.Add(this.codeTextBox);
            this.headerFlow.Controls.Add(this.dateLabel);
            this.headerFlow.Controls.Add(this.datePicker);
            this.headerFlow.Controls.Add(this.personCodeLabel);
            this.headerFlow.Controls.Add(this.personCodeTextBox);
            this.headerFlow.Controls.Add(this.salerNameLabel);
            this.headerFlow.Controls.Add(this.salerTextBox);
            this.headerFlow.Controls.Add(this.salerCodeLabel);
            this.headerFlow.Controls.Add(this.personSearchTextBox);
            this.headerFlow.Controls.Add(this.editPersonButton);
            this.headerFlow.Controls.Add(this.remarkLabel);
            this.headerFlow.Controls.Add(this.remarkTextBox);
            this.headerFlow.Controls.Add(this.remarkPictureBox);
            this.headerPanel.Controls.Add(this.headerFlow);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Height = 64;
            // 
            // footerPanel: the seller's details, shown once a seller is loaded
            // 
            this.hiddenLabel.AutoSize = true;
            this.hiddenLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.hiddenLabel.Text = "نشانی فروشنده";
            this.salerInfoTbx.ReadOnly = true;
            this.salerInfoTbx.Size = new System.Drawing.Size(420, 22);
            this.salerInfoTbx.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.invoiceBindingSource, "SalerAddress", true));
            this.footerLabel.AutoSize = true;
            this.footerLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.footerLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.invoiceBindingSource, "SalerPhone", true));
            this.footerFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerFlow.Controls.Add(this.hiddenLabel);
            this.footerFlow.Controls.Add(this.salerInfoTbx);
            this.footerFlow.Controls.Add(this.footerLabel);
            this.footerPanel.Controls.Add(this.footerFlow);
            this.footerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.footerPanel.Height = 32;
            // 
            // actionsGroupBox: article rows and tax
            // 
            this.addItemButton.Size = new System.Drawing.Size(90, 24);
            this.addItemButton.Text = "سطر جدید";
            this.addItemButton.Click += new System.EventHandler(this.AddArticleRow);
            this.deleteItemButton.Size = new System.Drawing.Size(90, 24);
            this.deleteItemButton.Text = "حذف سطر";
            this.deleteItemButton.Click += new System.EventHandler(this.OnDeleteArticleClick);
            this.searchButton.Size = new System.Drawing.Size(110, 24);
            this.searchButton.Text = "انتخاب کالاها";
            this.searchButton.Click += new System.EventHandler(this.OpenStuffSearch);
            this.searchIcon.Size = new System.Drawing.Size(1, 1);
            this.searchIcon.TabStop = true;
            this.isTaxCheckBox.AutoSize = true;
            this.isTaxCheckBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.isTaxCheckBox.Text = "محاسبه مالیات";
            this.isTaxCheckBox.Click += new System.EventHandler(this.ToggleTax);
            this.reloadConfigButton.Size = new System.Drawing.Size(100, 24);
            this.reloadConfigButton.Text = "پیکربندی مجدد";
            this.reloadConfigButton.Click += new System.EventHandler(this.LoadConfiguration);
            this.infoPictureBox.Size = new System.Drawing.Size(16, 16);
            this.infoPictureBox.Visible = false;
            this.personPictureBox.Size = new System.Drawing.Size(16, 16);
            this.personPictureBox.Visible = false;
            this.quantityLabel.Visible = false;
            this.unitLabel.Visible = false;
            this.unitTextBox.Visible = false;
            this.priceItemLabel.Visible = false;
            this.priceItemTextBox.Visible = false;
            this.firstCombo.Visible = false;
            this.secondCombo.Visible = false;
            this.thirdCombo.Visible = false;
            this.printerLabel.Visible = false;
            this.isPrintCheckBox.Visible = false;
            this.printerNameLabel.Visible = false;
            this.printerNameTextBox.Visible = false;
            this.actionsFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actionsFlow.Controls.Add(this.addItemButton);
            this.actionsFlow.Controls.Add(this.deleteItemButton);
            this.actionsFlow.Controls.Add(this.searchButton);
            this.actionsFlow.Controls.Add(this.searchIcon);
            this.actionsFlow.Controls.Add(this.isTaxCheckBox);
            this.actionsFlow.Controls.Add(this.reloadConfigButton);
            this.actionsFlow.Controls.Add(this.infoPictureBox);
            this.actionsFlow.Controls.Add(this.personPictureBox);
            this.actionsFlow.Controls.Add(this.quantityLabel);
            this.actionsFlow.Controls.Add(this.unitLabel);
            this.actionsFlow.Controls.Add(this.unitTextBox);
            this.actionsFlow.Controls.Add(this.priceItemLabel);
            this.actionsFlow.Controls.Add(this.priceItemTextBox);
            this.actionsFlow.Controls.Add(this.firstCombo);
            this.actionsFlow.Controls.Add(this.secondCombo);
            this.actionsFlow.Controls.Add(this.thirdCombo);
            this.actionsFlow.Controls.Add(this.printerLabel);
            this.actionsFlow.Controls.Add(this.isPrintCheckBox);
            this.actionsFlow.Controls.Add(this.printerNameLabel);
            this.actionsFlow.Controls.Add(this.printerNameTextBox);
            this.actionsGroupBox.Controls.Add(this.actionsFlow);
            this.actionsGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.actionsGroupBox.Height = 52;
            this.actionsGroupBox.Text = "اقلام";
            // 
            // articlesGrid: the invoice's articles
            // 
            this.articlesGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.articlesGrid.AllowColumnDrag = false;
            this.articlesGrid.GroupByBoxVisible = false;
            this.articlesGrid.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
            this.articlesGrid.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.articlesGrid.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.articlesGrid.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.articlesGrid.RowHeaderContent = Janus.Windows.GridEX.RowHeaderContent.RowIndex;
            articlesGrid_DesignTimeLayout.LayoutString = ArticlesLayout;
            this.articlesGrid.DesignTimeLayout = articlesGrid_DesignTimeLayout;
            this.articlesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.articlesGrid.Name = "articlesGrid";
            this.articlesGrid.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.OnArticleCellChanged);
            this.articlesGrid.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.HandleArticleGridUpdate);
            this.articlesGrid.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.OnArticleColumnAction);
            this.articlesGrid.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.OnGridColumnAction);
            this.articlesGrid.ParseEditValue += new Janus.Windows.GridEX.ParseEditValueEventHandler(this.HandleCellValueParsed);
            this.articlesGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            this.articlesGrid.Enter += new System.EventHandler(this.OnGridEnter);
            this.articlesGrid.CurrentCellChanged += new System.EventHandler(this.OnGridCurrentCellChanged);
            this.itemsPanel.Controls.Add(this.articlesGrid);
            this.itemsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // summaryPanel: discount, expense, tax, total and notes
            // 
            this.offLabel.AutoSize = true;
            this.offLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.offLabel.Text = "تخفیف";
            this.offTextBox.Size = new System.Drawing.Size(90, 22);
            this.offTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.invoiceBindingSource, "OffTitle", true));
            this.expenseNumericBox.Size = new System.Drawing.Size(100, 22);
            this.expenseNumericBox.Validating += new System.ComponentModel.CancelEventHandler(this.UpdateFirstDiscountAmount);
            this.expenseNumericBox.DataBindings.Add(new System.Windows.Forms.Binding("DecimalValue", this.invoiceBindingSource, "Off", true));
            this.expenseLabel.AutoSize = true;
            this.expenseLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.expenseLabel.Text = "هزینه";
            this.expenseTextBox.Size = new System.Drawing.Size(90, 22);
            this.expenseTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.invoiceBindingSource, "ExpenseTitle", true));
            this.expenseNumericBoxPanel.Size = new System.Drawing.Size(100, 22);
            this.expenseNumericBoxPanel.Validating += new System.ComponentModel.CancelEventHandler(this.UpdateSecondDiscountAmount);
            this.expenseNumericBoxPanel.DataBindings.Add(new System.Windows.Forms.Binding("DecimalValue", this.invoiceBindingSource, "Expense", true));
            this.taxLabel.AutoSize = true;
            this.taxLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.taxLabel.Text = "مالیات";
            this.taxTextBox.ReadOnly = true;
            this.taxTextBox.Size = new System.Drawing.Size(100, 22);
            this.taxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.invoiceBindingSource, "Tax", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N0"));
            this.priceLabel.AutoSize = true;
            this.priceLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.priceLabel.Text = "جمع کل";
            this.discountNumericBox.FormatString = "N0";
            this.discountNumericBox.ReadOnly = true;
            this.discountNumericBox.Size = new System.Drawing.Size(130, 22);
            this.discountNumericBox.ValueChanged += new System.EventHandler(this.UpdateTotalWords);
            this.discountNumericBox.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.invoiceBindingSource, "TotalPrice", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.priceWordLabel.AutoSize = true;
            this.priceWordLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.summaryLabel.AutoSize = true;
            this.summaryLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.summaryLabel.Text = "توضیحات";
            this.commentTextBox.Size = new System.Drawing.Size(300, 22);
            this.commentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.invoiceBindingSource, "Comment", true));
            this.discountLabel.AutoSize = true;
            this.discountLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.discountLabel.Text = "شرح";
            this.discountTextBox.Size = new System.Drawing.Size(200, 22);
            this.discountTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.invoiceBindingSource, "Description", true));
            this.summaryTextBox.Visible = false;
            this.summaryFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryFlow.Controls.Add(this.offLabel);
            this.summaryFlow.Controls.Add(this.offTextBox);
            this.summaryFlow.Controls.Add(this.expenseNumericBox);
            this.summaryFlow.Controls.Add(this.expenseLabel);
            this.summaryFlow.Controls.Add(this.expenseTextBox);
            this.summaryFlow.Controls.Add(this.expenseNumericBoxPanel);
            this.summaryFlow.Controls.Add(this.taxLabel);
            this.summaryFlow.Controls.Add(this.taxTextBox);
            this.summaryFlow.Controls.Add(this.priceLabel);
            this.summaryFlow.Controls.Add(this.discountNumericBox);
            this.summaryFlow.Controls.Add(this.priceWordLabel);
            this.summaryFlow.SetFlowBreak(this.priceWordLabel, true);
            this.summaryFlow.Controls.Add(this.summaryLabel);
            this.summaryFlow.Controls.Add(this.commentTextBox);
            this.summaryFlow.Controls.Add(this.discountLabel);
            this.summaryFlow.Controls.Add(this.discountTextBox);
            this.summaryFlow.Controls.Add(this.summaryTextBox);
            this.summaryPanel.Controls.Add(this.summaryFlow);
            this.summaryPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.summaryPanel.Height = 64;
            // 
            // buttonPanel
            // 
            this.saveButton.Size = new System.Drawing.Size(100, 28);
            this.saveButton.Text = "ثبت (Ctrl+F5)";
            this.saveButton.Click += new System.EventHandler(this.HandleSaveClick);
            this.saveAndPrintButton.Size = new System.Drawing.Size(100, 28);
            this.saveAndPrintButton.Text = "ثبت و چاپ (F5)";
            this.saveAndPrintButton.Click += new System.EventHandler(this.HandleSaveAndCloseClick);
            this.printButton.Size = new System.Drawing.Size(90, 28);
            this.printButton.Text = "چاپ (Ctrl+P)";
            this.printButton.Click += new System.EventHandler(this.OnSaveClick);
            this.sendMailButton.Size = new System.Drawing.Size(90, 28);
            this.sendMailButton.Text = "ارسال ایمیل";
            this.sendMailButton.Click += new System.EventHandler(this.OnSendMailClick);
            this.newInvoiceButton.Size = new System.Drawing.Size(90, 28);
            this.newInvoiceButton.Text = "فاکتور جدید";
            this.newInvoiceButton.Click += new System.EventHandler(this.OnNewInvoiceClick);
            this.previousButton.Size = new System.Drawing.Size(70, 28);
            this.previousButton.Text = "قبلی";
            this.previousButton.Click += new System.EventHandler(this.LoadPreviousInvoice);
            this.nextButton.Size = new System.Drawing.Size(70, 28);
            this.nextButton.Text = "بعدی";
            this.nextButton.Click += new System.EventHandler(this.LoadNextInvoice);
            this.cancelButton.Size = new System.Drawing.Size(70, 28);
            this.cancelButton.Text = "انصراف";
            this.cancelButton.Click += new System.EventHandler(this.OnCloseClick);
            this.closeButton.Size = new System.Drawing.Size(70, 28);
            this.closeButton.Text = "بستن";
            this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
            this.logoPictureBox.Size = new System.Drawing.Size(28, 28);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonFlow.Controls.Add(this.saveButton);
            this.buttonFlow.Controls.Add(this.saveAndPrintButton);
            this.buttonFlow.Controls.Add(this.printButton);
            this.buttonFlow.Controls.Add(this.sendMailButton);
            this.buttonFlow.Controls.Add(this.newInvoiceButton);
            this.buttonFlow.Controls.Add(this.previousButton);
            this.buttonFlow.Controls.Add(this.nextButton);
            this.buttonFlow.Controls.Add(this.cancelButton);
            this.buttonFlow.Controls.Add(this.closeButton);
            this.buttonFlow.Controls.Add(this.logoPictureBox);
            this.buttonPanel.Controls.Add(this.buttonFlow);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Height = 38;
            // 
            // mainPanel: docked parts, the grid filling what is left
            // 
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Controls.Add(this.itemsPanel);
            this.mainPanel.Controls.Add(this.actionsGroupBox);
            this.mainPanel.Controls.Add(this.footerPanel);
            this.mainPanel.Controls.Add(this.headerPanel);
            this.mainPanel.Controls.Add(this.summaryPanel);
            this.mainPanel.Controls.Add(this.buttonPanel);
            // 
            // purchaseFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.mainPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "purchaseFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاکتور خرید";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosingConfirm);
            this.Load += new System.EventHandler(this.LoadFactorTypes);
            ((System.ComponentModel.ISupportInitialize)(this.invoiceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionsGroupBox)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
