namespace Quaberen.Forms
{
    partial class IssueFrm
    {
        private Janus.Windows.EditControls.UIButton sendMailButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout articlesGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.Windows.Forms.FlowLayoutPanel headerFlow = new System.Windows.Forms.FlowLayoutPanel();
            System.Windows.Forms.FlowLayoutPanel customerFlow = new System.Windows.Forms.FlowLayoutPanel();
            System.Windows.Forms.FlowLayoutPanel totalsFlow = new System.Windows.Forms.FlowLayoutPanel();
            System.Windows.Forms.FlowLayoutPanel optionsFlow = new System.Windows.Forms.FlowLayoutPanel();
            System.Windows.Forms.FlowLayoutPanel buttonFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.issueDatePicker = new FarsiLibrary.Win.Controls.FADatePicker();
            this.customerNameBox = new com.cpp.UI.CppTextBox();
            this.customerPanel = new System.Windows.Forms.Panel();
            this.customerLabel = new System.Windows.Forms.Label();
            this.addressLabel = new System.Windows.Forms.Label();
            this.detailsLabel = new System.Windows.Forms.Label();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.addressBox = new com.cpp.UI.CppTextBox();
            this.economyBox = new com.cpp.UI.CppTextBox();
            this.phoneBox = new System.Windows.Forms.TextBox();
            this.mobileBox = new com.cpp.UI.CppTextBox();
            this.itemsPanel = new System.Windows.Forms.Panel();
            this.itemCodeLabel = new System.Windows.Forms.Label();
            this.itemNameLabel = new System.Windows.Forms.Label();
            this.itemUnitLabel = new System.Windows.Forms.Label();
            this.itemQtyLabel = new System.Windows.Forms.Label();
            this.itemCodeBox = new System.Windows.Forms.TextBox();
            this.itemPriceLabel = new System.Windows.Forms.Label();
            this.itemPriceBox = new System.Windows.Forms.TextBox();
            this.gridPanel = new System.Windows.Forms.Panel();
            this.articlesGrid = new Janus.Windows.GridEX.GridEX();
            this.saleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.discountBox = new com.cpp.UI.CppNumericTextBox();
            this.priceTextBox = new com.cpp.UI.CppNumericTextBox();
            this.taxLabel = new System.Windows.Forms.Label();
            this.codeTextBox = new com.cpp.UI.CppTextBox();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.commentBox = new com.cpp.UI.CppTextBox();
            this.commentLabel = new System.Windows.Forms.Label();
            this.titleBox = new com.cpp.UI.CppTextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.printButton = new Janus.Windows.EditControls.UIButton();
            this.previewButton = new Janus.Windows.EditControls.UIButton();
            this.exitButton = new Janus.Windows.EditControls.UIButton();
            this.priceAsWordLabel = new System.Windows.Forms.Label();
            this.FactorComboBox = new Janus.Windows.EditControls.UIComboBox();
            this.factorTypeLabel = new System.Windows.Forms.Label();
            this.superTip = new Janus.Windows.Common.JanusSuperTip(this.components);
            this.TotalPriceBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.priceWordsBox = new com.cpp.UI.CppTextBox();
            this.priceWordsLabel = new System.Windows.Forms.Label();
            this.signBox = new com.cpp.UI.CppTextBox();
            this.signLabel = new System.Windows.Forms.Label();
            this.optionsGroup = new Janus.Windows.EditControls.UIGroupBox();
            this.ExtraButton = new Janus.Windows.EditControls.UIButton();
            this.sendMailButton = new Janus.Windows.EditControls.UIButton();
            this.addButton = new Janus.Windows.EditControls.UIButton();
            this.closeButton = new Janus.Windows.EditControls.UIButton();
            this.footerPicture = new System.Windows.Forms.PictureBox();
            this.sendMailCheck = new System.Windows.Forms.CheckBox();
            this.LogoPicture = new System.Windows.Forms.PictureBox();
            this.helpButton = new Janus.Windows.EditControls.UIButton();
            this.stampPicture = new System.Windows.Forms.PictureBox();
            this.iconList = new System.Windows.Forms.ImageList(this.components);
            this.customerPanel2 = new System.Windows.Forms.Panel();
            this.footerLabel = new System.Windows.Forms.Label();
            this.refreshButton = new Janus.Windows.EditControls.UIButton();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.headerLabel = new System.Windows.Forms.Label();
            this.headerBox = new com.cpp.UI.CppTextBox();
            this.SubjectLabel = new System.Windows.Forms.Label();
            this.TaxLabel = new System.Windows.Forms.Label();
            this.CaptionLabel = new System.Windows.Forms.Label();
            this.SerialTextBox = new com.cpp.UI.CppTextBox();
            this.NoteTextBox = new com.cpp.UI.CppTextBox();
            this.DatePicker = new FarsiLibrary.Win.Controls.FADatePicker();
            this.codeBox = new com.cpp.UI.CppTextBox();
            this.printCheck = new System.Windows.Forms.CheckBox();
            this.paymentCombo = new Quaberen.Forms.UserControls.myJanusCombo();
            this.shippingCombo = new Quaberen.Forms.UserControls.myJanusCombo();
            this.currencyCombo = new Quaberen.Forms.UserControls.myJanusCombo();
            this.customerTypeTbx = new com.cpp.UI.CppTextBox();
            this.barcodePicture = new System.Windows.Forms.PictureBox();
            this.remarkLabel = new System.Windows.Forms.Label();
            this.personLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.articlesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodePicture)).BeginInit();
            this.headerPanel.SuspendLayout();
            this.customerPanel.SuspendLayout();
            this.itemsPanel.SuspendLayout();
            this.gridPanel.SuspendLayout();
            this.customerPanel2.SuspendLayout();
            this.optionsGroup.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // saleBindingSource
            // 
            this.saleBindingSource.DataSource = typeof(Quaberen.Entities.Sale);
            // 
            // headerPanel: invoice type, number, date and title
            // 
            this.headerPanel.Controls.Add(headerFlow);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(1000, 64);
            headerFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            headerFlow.Name = "headerFlow";
            headerFlow.Controls.Add(this.factorTypeLabel);
            headerFlow.Controls.Add(this.FactorComboBox);
            headerFlow.Controls.Add(this.headerLabel);
            headerFlow.Controls.Add(this.codeTextBox);
            headerFlow.Controls.Add(this.descriptionLabel);
            headerFlow.Controls.Add(this.issueDatePicker);
            headerFlow.Controls.Add(this.commentLabel);
            headerFlow.Controls.Add(this.titleBox);
            headerFlow.Controls.Add(this.SubjectLabel);
            headerFlow.Controls.Add(this.SerialTextBox);
            headerFlow.Controls.Add(this.CaptionLabel);
            headerFlow.Controls.Add(this.NoteTextBox);
            headerFlow.Controls.Add(this.TaxLabel);
            headerFlow.Controls.Add(this.DatePicker);
            headerFlow.Controls.Add(this.LogoPicture);
            // 
            // factorTypeLabel / FactorComboBox
            // 
            this.factorTypeLabel.AutoSize = true;
            this.factorTypeLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.factorTypeLabel.Name = "factorTypeLabel";
            this.factorTypeLabel.Text = "نوع فاکتور";
            this.FactorComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.FactorComboBox.Name = "FactorComboBox";
            this.FactorComboBox.Size = new System.Drawing.Size(170, 22);
            this.FactorComboBox.TabIndex = 0;
            this.FactorComboBox.SelectedValueChanged += new System.EventHandler(this.OnCaptionRefresh);
            // 
            // headerLabel / codeTextBox (invoice number)
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Text = "شماره فاکتور";
            this.codeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.saleBindingSource, "Code", true));
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.Size = new System.Drawing.Size(90, 22);
            this.codeTextBox.TabIndex = 1;
            // 
            // descriptionLabel / issueDatePicker
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Text = "تاریخ";
            this.issueDatePicker.DataBindings.Add(new System.Windows.Forms.Binding("SelectedDateTime", this.saleBindingSource, "IssueDate", true));
            this.issueDatePicker.Name = "issueDatePicker";
            this.issueDatePicker.Size = new System.Drawing.Size(120, 22);
            this.issueDatePicker.TabIndex = 2;
            // 
            // commentLabel / titleBox (invoice title)
            // 
            this.commentLabel.AutoSize = true;
            this.commentLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.commentLabel.Name = "commentLabel";
            this.commentLabel.Text = "عنوان";
            this.titleBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.saleBindingSource, "Title", true));
            this.titleBox.Name = "titleBox";
            this.titleBox.Size = new System.Drawing.Size(250, 22);
            this.titleBox.TabIndex = 3;
            // 
            // print parameters the invoice type hides (SubjectLabel, SerialTextBox, CaptionLabel, NoteTextBox, TaxLabel, DatePicker)
            // 
            this.SubjectLabel.AutoSize = true;
            this.SubjectLabel.Name = "SubjectLabel";
            this.SubjectLabel.Text = "عنوان فاکتور";
            this.SerialTextBox.Name = "SerialTextBox";
            this.SerialTextBox.Size = new System.Drawing.Size(100, 22);
            this.CaptionLabel.AutoSize = true;
            this.CaptionLabel.Name = "CaptionLabel";
            this.CaptionLabel.Text = "شماره فاکتور";
            this.NoteTextBox.Name = "NoteTextBox";
            this.NoteTextBox.Size = new System.Drawing.Size(100, 22);
            this.TaxLabel.AutoSize = true;
            this.TaxLabel.Name = "TaxLabel";
            this.TaxLabel.Text = "تاریخ";
            this.DatePicker.Name = "DatePicker";
            this.DatePicker.Size = new System.Drawing.Size(120, 22);
            this.LogoPicture.Name = "LogoPicture";
            this.LogoPicture.Size = new System.Drawing.Size(48, 48);
            this.LogoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LogoPicture.TabStop = false;
            // 
            // customerPanel: the customer (code loads a person, the rest is kept on the sale)
            // 
            this.customerPanel.Controls.Add(customerFlow);
            this.customerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.customerPanel.Name = "customerPanel";
            this.customerPanel.Size = new System.Drawing.Size(1000, 64);
            customerFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            customerFlow.Name = "customerFlow";
            customerFlow.Controls.Add(this.customerLabel);
            customerFlow.Controls.Add(this.codeBox);
            customerFlow.Controls.Add(this.detailsLabel);
            customerFlow.Controls.Add(this.customerNameBox);
            customerFlow.Controls.Add(this.customerTypeTbx);
            customerFlow.Controls.Add(this.phoneLabel);
            customerFlow.Controls.Add(this.phoneBox);
            customerFlow.Controls.Add(this.itemCodeLabel);
            customerFlow.Controls.Add(this.mobileBox);
            customerFlow.Controls.Add(this.itemNameLabel);
            customerFlow.Controls.Add(this.economyBox);
            customerFlow.Controls.Add(this.addressLabel);
            customerFlow.Controls.Add(this.addressBox);
            this.customerLabel.AutoSize = true;
            this.customerLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.customerLabel.Name = "customerLabel";
            this.customerLabel.Text = "کد مشتری";
            this.codeBox.Name = "codeBox";
            this.codeBox.Size = new System.Drawing.Size(60, 22);
            this.codeBox.TabIndex = 4;
            this.codeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCustomerCodeKeyDown);
            this.detailsLabel.AutoSize = true;
            this.detailsLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.detailsLabel.Name = "detailsLabel";
            this.detailsLabel.Text = "نام مشتری";
            this.customerNameBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.saleBindingSource, "Customer", true));
            this.customerNameBox.Name = "customerNameBox";
            this.customerNameBox.Size = new System.Drawing.Size(200, 22);
            this.customerNameBox.TabIndex = 5;
            this.customerTypeTbx.Name = "customerTypeTbx";
            this.customerTypeTbx.ReadOnly = true;
            this.customerTypeTbx.Size = new System.Drawing.Size(80, 22);
            this.customerTypeTbx.TabStop = false;
            this.phoneLabel.AutoSize = true;
            this.phoneLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.phoneLabel.Name = "phoneLabel";
            this.phoneLabel.Text = "تلفن";
            this.phoneBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.saleBindingSource, "CustomerPhone", true));
            this.phoneBox.Name = "phoneBox";
            this.phoneBox.Size = new System.Drawing.Size(100, 22);
            this.phoneBox.TabIndex = 6;
            this.itemCodeLabel.AutoSize = true;
            this.itemCodeLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.itemCodeLabel.Name = "itemCodeLabel";
            this.itemCodeLabel.Text = "موبایل";
            this.mobileBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.saleBindingSource, "CustomerMobile", true));
            this.mobileBox.Name = "mobileBox";
            this.mobileBox.Size = new System.Drawing.Size(100, 22);
            this.mobileBox.TabIndex = 7;
            this.itemNameLabel.AutoSize = true;
            this.itemNameLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.itemNameLabel.Name = "itemNameLabel";
            this.itemNameLabel.Text = "کد اقتصادی";
            this.economyBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.saleBindingSource, "CustomerEconomy", true));
            this.economyBox.Name = "economyBox";
            this.economyBox.Size = new System.Drawing.Size(100, 22);
            this.economyBox.TabIndex = 8;
            this.addressLabel.AutoSize = true;
            this.addressLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Text = "آدرس";
            this.addressBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.saleBindingSource, "CustomerAddress", true));
            this.addressBox.Name = "addressBox";
            this.addressBox.Size = new System.Drawing.Size(400, 22);
            this.addressBox.TabIndex = 9;
            // 
            // itemsPanel / gridPanel / articlesGrid: the invoice lines
            // 
            this.itemsPanel.Controls.Add(this.gridPanel);
            this.itemsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsPanel.Name = "itemsPanel";
            this.gridPanel.Controls.Add(this.articlesGrid);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPanel.Name = "gridPanel";
            this.articlesGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.articlesGrid.AllowColumnDrag = false;
            this.articlesGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.articlesGrid.ColumnAutoResize = true;
            articlesGrid_DesignTimeLayout.LayoutString = "<GridEXLayout>"
                + "<Column Key=\"" + Inventory.EncodedStrings.ReadString(127709) + "\" DataMember=\"StuffCode\" Caption=\"کد کالا\" Width=\"90\" ButtonStyle=\"True\" />"
                + "<Column Key=\"" + Inventory.EncodedStrings.ReadString(105645) + "\" DataMember=\"StuffName\" Caption=\"نام کالا\" Width=\"220\" />"
                + "<Column Key=\"" + Inventory.EncodedStrings.ReadString(127728) + "\" DataMember=\"Unit\" Caption=\"واحد\" Width=\"70\" />"
                + "<Column Key=\"UnitId\" DataMember=\"StuffUnitId\" Caption=\"واحد فروش\" Width=\"80\" Visible=\"False\" />"
                + "<Column Key=\"" + Inventory.EncodedStrings.ReadString(126489) + "\" DataMember=\"Quantity\" Caption=\"تعداد\" Width=\"70\" FormatString=\"#,0.##\" />"
                + "<Column Key=\"UnitPrice\" DataMember=\"UnitPrice\" Caption=\"قیمت واحد\" Width=\"100\" FormatString=\"#,0\" />"
                + "<Column Key=\"UnitPriceStr\" DataMember=\"Before\" Caption=\"مبلغ\" Width=\"110\" FormatString=\"#,0\" EditType=\"NoEdit\" />"
                + "<Column Key=\"Off\" DataMember=\"Off\" Caption=\"تخفیف\" Width=\"90\" FormatString=\"#,0\" Visible=\"False\" />"
                + "<Column Key=\"OffPercent\" Caption=\"درصد تخفیف\" Width=\"70\" Visible=\"False\" />"
                + "<Column Key=\"OffPrice\" DataMember=\"After\" Caption=\"مبلغ پس از تخفیف\" Width=\"110\" FormatString=\"#,0\" EditType=\"NoEdit\" Visible=\"False\" />"
                + "<Column Key=\"Tax\" DataMember=\"Tax\" Caption=\"مالیات\" Width=\"90\" FormatString=\"#,0\" Visible=\"False\" />"
                + "<Column Key=\"TotalPrice\" DataMember=\"Total\" Caption=\"جمع کل\" Width=\"120\" FormatString=\"#,0\" EditType=\"NoEdit\" Visible=\"False\" />"
                + "<Column Key=\"SerialNumber\" DataMember=\"SerialNumber\" Caption=\"شماره سریال\" Width=\"100\" Visible=\"False\" />"
                + "<Column Key=\"ArticleType\" DataMember=\"Comment\" Caption=\"توضیحات\" Width=\"150\" Visible=\"False\" />"
                + "<Column Key=\"CommentGrid\" DataMember=\"Comment\" Caption=\"توضیحات\" Width=\"150\" Visible=\"False\" />"
                + "<Column Key=\"Column1\" DataMember=\"Column1\" Width=\"100\" Visible=\"False\" />"
                + "<Column Key=\"Column2\" DataMember=\"Column2\" Width=\"100\" Visible=\"False\" />"
                + "<Column Key=\"Column3\" DataMember=\"Column3\" Width=\"100\" Visible=\"False\" />"
                + "<Column Key=\"Column4\" DataMember=\"Column4\" Width=\"100\" Visible=\"False\" />"
                // Hidden columns: the other keys the form's code reads and writes the same article members by.
                + "<Column Key=\"StuffId\" DataMember=\"StuffId\" Visible=\"False\" />"
                + "<Column Key=\"" + Inventory.EncodedStrings.ReadString(96313) + "\" DataMember=\"StuffId\" Visible=\"False\" />"
                + "<Column Key=\"Quantity\" DataMember=\"Quantity\" Visible=\"False\" />"
                + "<Column Key=\"" + Inventory.EncodedStrings.ReadString(126454) + "\" DataMember=\"UnitPrice\" Visible=\"False\" />"
                + "<Column Key=\"" + Inventory.EncodedStrings.ReadString(96290) + "\" DataMember=\"StuffUnitId\" Visible=\"False\" />"
                + "<Column Key=\"" + Inventory.EncodedStrings.ReadString(126226) + "\" DataMember=\"Tax\" Visible=\"False\" />"
                + "<Column Key=\"" + Inventory.EncodedStrings.ReadString(126233) + "\" DataMember=\"Off\" Visible=\"False\" />"
                + "<Column Key=\"" + Inventory.EncodedStrings.ReadString(15406) + "\" DataMember=\"Before\" Visible=\"False\" />"
                + "<Column Key=\"" + Inventory.EncodedStrings.ReadString(12675) + "\" DataMember=\"Total\" Visible=\"False\" />"
                + "</GridEXLayout>";
            this.articlesGrid.DesignTimeLayout = articlesGrid_DesignTimeLayout;
            this.articlesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.articlesGrid.GroupByBoxVisible = false;
            this.articlesGrid.Name = "articlesGrid";
            this.articlesGrid.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
            this.articlesGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.articlesGrid.TabIndex = 10;
            this.articlesGrid.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.articlesGrid.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.OnGridColumnActionSearch);
            this.articlesGrid.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.OnArticleGridColumnAction);
            this.articlesGrid.UpdatingCell += new Janus.Windows.GridEX.UpdatingCellEventHandler(this.OnGridUpdatingCell);
            this.articlesGrid.ParseEditValue += new Janus.Windows.GridEX.ParseEditValueEventHandler(this.OnGridParseEditValue);
            this.articlesGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            this.articlesGrid.SelectionChanged += new System.EventHandler(this.OnGridSelectionChanged);
            this.articlesGrid.Leave += new System.EventHandler(this.RemoveEmptyLastArticle);
            // 
            // customerPanel2: discount, expense and the invoice total
            // 
            this.customerPanel2.Controls.Add(totalsFlow);
            this.customerPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.customerPanel2.Name = "customerPanel2";
            this.customerPanel2.Size = new System.Drawing.Size(1000, 36);
            totalsFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            totalsFlow.Name = "totalsFlow";
            totalsFlow.Controls.Add(this.itemPriceLabel);
            totalsFlow.Controls.Add(this.discountBox);
            totalsFlow.Controls.Add(this.itemUnitLabel);
            totalsFlow.Controls.Add(this.priceTextBox);
            totalsFlow.Controls.Add(this.sendMailCheck);
            totalsFlow.Controls.Add(this.personLabel);
            totalsFlow.Controls.Add(this.remarkLabel);
            totalsFlow.Controls.Add(this.taxLabel);
            totalsFlow.Controls.Add(this.TotalPriceBox);
            totalsFlow.Controls.Add(this.priceAsWordLabel);
            this.itemPriceLabel.AutoSize = true;
            this.itemPriceLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.itemPriceLabel.Name = "itemPriceLabel";
            this.itemPriceLabel.Text = "تخفیف";
            this.discountBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.saleBindingSource, "Off", true));
            this.discountBox.Name = "discountBox";
            this.discountBox.Size = new System.Drawing.Size(100, 22);
            this.discountBox.TabIndex = 11;
            this.itemUnitLabel.AutoSize = true;
            this.itemUnitLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.itemUnitLabel.Name = "itemUnitLabel";
            this.itemUnitLabel.Text = "هزینه";
            this.priceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.saleBindingSource, "Expense", true));
            this.priceTextBox.Name = "priceTextBox";
            this.priceTextBox.Size = new System.Drawing.Size(100, 22);
            this.priceTextBox.TabIndex = 12;
            this.sendMailCheck.AutoCheck = false;
            this.sendMailCheck.AutoSize = true;
            this.sendMailCheck.Name = "sendMailCheck";
            this.sendMailCheck.TabStop = false;
            this.sendMailCheck.Text = "مالیات";
            this.personLabel.AutoSize = true;
            this.personLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.personLabel.Name = "personLabel";
            this.personLabel.Text = "ارزش افزوده";
            this.remarkLabel.AutoSize = true;
            this.remarkLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.remarkLabel.Name = "remarkLabel";
            this.remarkLabel.Text = "(در ستون مالیات)";
            this.taxLabel.AutoSize = true;
            this.taxLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.taxLabel.Name = "taxLabel";
            this.taxLabel.Text = "جمع کل فاکتور";
            this.TotalPriceBox.FormatString = "#,0";
            this.TotalPriceBox.Name = "TotalPriceBox";
            this.TotalPriceBox.ReadOnly = true;
            this.TotalPriceBox.Size = new System.Drawing.Size(130, 22);
            this.TotalPriceBox.TabStop = false;
            this.priceAsWordLabel.AutoSize = true;
            this.priceAsWordLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.priceAsWordLabel.Name = "priceAsWordLabel";
            // 
            // optionsGroup: the footer comment of the invoice
            // 
            this.optionsGroup.Controls.Add(optionsFlow);
            this.optionsGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.optionsGroup.Name = "optionsGroup";
            this.optionsGroup.Size = new System.Drawing.Size(1000, 50);
            this.optionsGroup.Text = "";
            optionsFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            optionsFlow.Name = "optionsFlow";
            optionsFlow.Controls.Add(this.signLabel);
            optionsFlow.Controls.Add(this.commentBox);
            this.signLabel.AutoSize = true;
            this.signLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.signLabel.Name = "signLabel";
            this.signLabel.Text = "توضیحات";
            this.commentBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.saleBindingSource, "Comment", true));
            this.commentBox.Name = "commentBox";
            this.commentBox.Size = new System.Drawing.Size(700, 22);
            this.commentBox.TabIndex = 13;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(buttonFlow);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(1000, 42);
            buttonFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonFlow.Name = "buttonFlow";
            buttonFlow.Controls.Add(this.printButton);
            buttonFlow.Controls.Add(this.previewButton);
            buttonFlow.Controls.Add(this.ExtraButton);
            buttonFlow.Controls.Add(this.sendMailButton);
            buttonFlow.Controls.Add(this.refreshButton);
            buttonFlow.Controls.Add(this.addButton);
            buttonFlow.Controls.Add(this.closeButton);
            buttonFlow.Controls.Add(this.helpButton);
            buttonFlow.Controls.Add(this.exitButton);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(120, 30);
            this.printButton.TabIndex = 14;
            this.printButton.Text = "ثبت و چاپ (F5)";
            this.printButton.Click += new System.EventHandler(this.OnSaveAndPrintClick);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(120, 30);
            this.previewButton.TabIndex = 15;
            this.previewButton.Text = "ثبت (Ctrl+F5)";
            this.previewButton.Click += new System.EventHandler(this.OnSaveClick);
            this.ExtraButton.Name = "ExtraButton";
            this.ExtraButton.Size = new System.Drawing.Size(120, 30);
            this.ExtraButton.TabIndex = 16;
            this.ExtraButton.Text = "چاپ (Ctrl+P)";
            this.ExtraButton.Click += new System.EventHandler(this.OnSaveRequested);
            this.sendMailButton.Name = "sendMailButton";
            this.sendMailButton.Size = new System.Drawing.Size(120, 30);
            this.sendMailButton.Text = "ارسال ایمیل";
            this.sendMailButton.Click += new System.EventHandler(this.OnSendMailClick);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(120, 30);
            this.refreshButton.TabIndex = 17;
            this.refreshButton.TabStop = false;
            this.refreshButton.Text = "حذف سطر";
            this.refreshButton.Click += new System.EventHandler(this.ConfirmRemoveArticle);
            this.addButton.Name = "addButton";
            this.addButton.Visible = false;
            this.closeButton.Name = "closeButton";
            this.closeButton.Visible = false;
            this.helpButton.Name = "helpButton";
            this.helpButton.Visible = false;
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(90, 30);
            this.exitButton.TabIndex = 18;
            this.exitButton.TabStop = false;
            this.exitButton.Text = "خروج";
            this.exitButton.Click += new System.EventHandler(this.OnExitClick);
            // 
            // controls the form's code keeps but this layout does not show
            // 
            this.itemQtyLabel.Name = "itemQtyLabel";
            this.itemCodeBox.Name = "itemCodeBox";
            this.itemPriceBox.Name = "itemPriceBox";
            this.logoPictureBox.Name = "logoPictureBox";
            this.priceWordsBox.Name = "priceWordsBox";
            this.priceWordsLabel.Name = "priceWordsLabel";
            this.signBox.Name = "signBox";
            this.footerPicture.Name = "footerPicture";
            this.stampPicture.Name = "stampPicture";
            this.footerLabel.Name = "footerLabel";
            this.headerBox.Name = "headerBox";
            this.printCheck.Name = "printCheck";
            this.paymentCombo.Name = "paymentCombo";
            this.shippingCombo.Name = "shippingCombo";
            this.currencyCombo.Name = "currencyCombo";
            this.barcodePicture.Name = "barcodePicture";
            this.iconList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iconList.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // IssueFrm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.itemsPanel);
            this.Controls.Add(this.customerPanel2);
            this.Controls.Add(this.optionsGroup);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.customerPanel);
            this.Controls.Add(this.headerPanel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "IssueFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاکتور فروش";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmClose);
            this.Load += new System.EventHandler(this.LoadFactorTypes);
            this.Shown += new System.EventHandler(this.FocusArticleGrid);
            ((System.ComponentModel.ISupportInitialize)(this.articlesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stampPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodePicture)).EndInit();
            this.headerPanel.ResumeLayout(false);
            this.customerPanel.ResumeLayout(false);
            this.itemsPanel.ResumeLayout(false);
            this.gridPanel.ResumeLayout(false);
            this.customerPanel2.ResumeLayout(false);
            this.optionsGroup.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
