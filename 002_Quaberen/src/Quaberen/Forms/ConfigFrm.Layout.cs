/*
 * Builds the settings form: a tab control holding seven pages for branch details, invoice
 * settings, other settings, purchase invoices, sales and POS reports, one further page, and
 * backup, plus Save and Cancel buttons below it. Text and check controls bind to
 * configBindingSource (a Config record) or, for the two percent boxes, to taxSettingBindingSource.
 * InitializeComponent calls InitializeInvoicePage before the tab pages are added, because
 * invoiceTabPage is created there and would be null in AddRange otherwise. panel1 is added to the
 * form's Controls first, which puts it on top in z-order, so making it visible hides the tabs and
 * buttons behind its wait text.
 */
using Quaberen.Forms.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Quaberen.Entities;
using Inventory;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Tab;
using StimulPrintFramework;

namespace Quaberen.Forms
{
    public partial class ConfigFrm : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Every binding targets configBindingSource, whose DataSource is only the Config type
        /// here, so the fields stay empty until a Config instance is assigned to it. Only controls
        /// whose value is a Config member are bound: a binding to a member Config lacks fails
        /// validation and keeps the form from closing. Each BeginInit
        /// and SuspendLayout call is paired with an EndInit and ResumeLayout at the end, so new
        /// controls belong between them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label Fa_Lbl;
            System.Windows.Forms.Label En_Lbl;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label20;
            this.components = new System.ComponentModel.Container();
            Janus.Windows.Common.SuperTipSettings superTipSettings1 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings2 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings3 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings4 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings5 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings6 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings7 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings8 = new Janus.Windows.Common.SuperTipSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigFrm));
            Janus.Windows.Common.SuperTipSettings superTipSettings9 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings10 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings11 = new Janus.Windows.Common.SuperTipSettings();
            FaNameTextBox = new System.Windows.Forms.TextBox();
            configBindingSource = new System.Windows.Forms.BindingSource(components);
            EnNameTextBox = new System.Windows.Forms.TextBox();
            BranchTelTextBox = new System.Windows.Forms.TextBox();
            HomenumberTextBox = new System.Windows.Forms.TextBox();
            CellPhoneTextBox = new System.Windows.Forms.TextBox();
            FaxTextBox = new System.Windows.Forms.TextBox();
            EmailTextBox = new System.Windows.Forms.TextBox();
            WebPageTextBox = new System.Windows.Forms.TextBox();
            CoNameTextBox = new System.Windows.Forms.TextBox();
            UseInternetCheckBox = new System.Windows.Forms.CheckBox();
            Exit_btn = new Janus.Windows.EditControls.UIButton();
            CancelBtn = new Janus.Windows.EditControls.UIButton();
            Save_btn = new Janus.Windows.EditControls.UIButton();
            Tabs = new Janus.Windows.UI.Tab.UITab();
            uiTabPage3 = new Janus.Windows.UI.Tab.UITabPage();
            SettingManagerToggleSwitch = new Telerik.WinControls.UI.RadToggleSwitch();
            DefaultPrinterBtn = new Janus.Windows.EditControls.UIButton();
            btnSelectDefaultPrinter = new Janus.Windows.EditControls.UIButton();
            logoPictureBox = new System.Windows.Forms.PictureBox();
            AddressTextBox = new System.Windows.Forms.TextBox();
            GrpBoxInformation = new Janus.Windows.EditControls.UIGroupBox();
            personTypeCombo = new myJanusCombo();
            hozeCombo = new myJanusCombo();
            ostanCombo = new myJanusCombo();
            BtnRefreshState = new Janus.Windows.EditControls.UIButton();
            ZipCodeTextBox = new System.Windows.Forms.TextBox();
            PostalCodeTextBox = new System.Windows.Forms.TextBox();
            DefaultRowCountTextBox = new System.Windows.Forms.TextBox();
            EcoAgentNotifPermitTextBox = new System.Windows.Forms.TextBox();
            uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            CashSaleCheckBox = new System.Windows.Forms.CheckBox();
            PosCheckBox = new System.Windows.Forms.CheckBox();
            SubDayCheckBox = new System.Windows.Forms.CheckBox();
            InvoicetemplateCheckBox = new System.Windows.Forms.CheckBox();
            ArchiveOldTreeCheckBox = new System.Windows.Forms.CheckBox();
            FooterTransactionCheckBox = new System.Windows.Forms.CheckBox();
            DownPaymentCmb = new System.Windows.Forms.ComboBox();
            CashSaleCmb = new System.Windows.Forms.ComboBox();
            ConvertingUnCompletedCmb = new System.Windows.Forms.ComboBox();
            SuppliersCountCmb = new System.Windows.Forms.ComboBox();
            DefaultCustomerRateTextBox = new System.Windows.Forms.TextBox();
            DefaultToggleSwitchRateTextbox = new System.Windows.Forms.TextBox();
            DefaultCustomerTextBox = new System.Windows.Forms.TextBox();
            DefaultTxPercentTextBox = new System.Windows.Forms.TextBox();
            BringDetailMultiLableCheckBox = new System.Windows.Forms.CheckBox();
            NightModeCheckBox = new System.Windows.Forms.CheckBox();
            UpdateFooterCheckBox = new System.Windows.Forms.CheckBox();
            TxclassifyCheckBox = new System.Windows.Forms.CheckBox();
            CustomerCategoryByNoCheckbox = new System.Windows.Forms.CheckBox();
            UseDiscountSalable = new System.Windows.Forms.CheckBox();
            CommodityEntityCheckBox = new System.Windows.Forms.CheckBox();
            ItemPriceWithVatCheckBox = new System.Windows.Forms.CheckBox();
            checkBox1 = new System.Windows.Forms.CheckBox();
            checkBox2 = new System.Windows.Forms.CheckBox();
            TabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            IncludeConditionALittleTextBox = new System.Windows.Forms.TextBox();
            IncludeConditionEcoAgentPermitTextBox = new System.Windows.Forms.TextBox();
            IncludeConditionEcoCodeTextBox = new System.Windows.Forms.TextBox();
            IncludeConditionNationalNumberTextBox = new System.Windows.Forms.TextBox();
            IncludeConditionTextBox5 = new System.Windows.Forms.TextBox();
            IncludeConditionALittleLabel = new System.Windows.Forms.Label();
            IncludeConditionEcoAgentpermitLbl = new System.Windows.Forms.Label();
            IncludeConditionEcoCodeLabel = new System.Windows.Forms.Label();
            IncludeConditionNationalNumberLabel = new System.Windows.Forms.Label();
            IncludeConditionLabel5 = new System.Windows.Forms.Label();
            uiTabPage4 = new Janus.Windows.UI.Tab.UITabPage();
            VersionEntityCheckBox = new System.Windows.Forms.CheckBox();
            GoodEntityCheckBox = new System.Windows.Forms.CheckBox();
            GoodServiceReportCheckBox = new System.Windows.Forms.CheckBox();
            BtnOpenTransactionTemplate = new System.Windows.Forms.Button();
            noticeCheckBox = new System.Windows.Forms.CheckBox();
            GroupBoxCashSale = new System.Windows.Forms.GroupBox();
            BtnSelectImagePorCashSale = new System.Windows.Forms.Button();
            BtnSelectCashSale = new System.Windows.Forms.Button();
            lblCashSaleDesc = new System.Windows.Forms.Label();
            LblCashSaleXmlFullname = new System.Windows.Forms.Label();
            pathTextBox = new System.Windows.Forms.TextBox();
            numPrintCountForPos = new System.Windows.Forms.NumericUpDown();
            LblPrintCountForPosSales = new System.Windows.Forms.Label();
            alertCheckBox = new System.Windows.Forms.CheckBox();
            PosFuelCheckbox = new System.Windows.Forms.CheckBox();
            PosCostCheckbox = new System.Windows.Forms.CheckBox();
            uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            button1 = new System.Windows.Forms.Button();
            label25 = new System.Windows.Forms.Label();
            button2 = new System.Windows.Forms.Button();
            uiTabPage5 = new Janus.Windows.UI.Tab.UITabPage();
            uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            uiProgressBackup = new Janus.Windows.EditControls.UIProgressBar();
            uiTxtStatusBackUp = new Janus.Windows.EditControls.UIButton();
            uiButtonChecking = new Janus.Windows.EditControls.UIButton();
            logoPathTextBox = new System.Windows.Forms.TextBox();
            label45 = new System.Windows.Forms.Label();
            txtBackuplog = new System.Windows.Forms.TextBox();
            uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            uiButton3 = new Janus.Windows.EditControls.UIButton();
            label24 = new System.Windows.Forms.Label();
            backupGroup = new Janus.Windows.EditControls.UIGroupBox();
            backupProgressBar = new Janus.Windows.EditControls.UIProgressBar();
            stuffsCheck = new Janus.Windows.EditControls.UICheckBox();
            salesCheck = new Janus.Windows.EditControls.UICheckBox();
            btnRunBackup = new Janus.Windows.EditControls.UIButton();
            uiButtonBackup = new Janus.Windows.EditControls.UIButton();
            backupFolderBox = new System.Windows.Forms.TextBox();
            lblBackUpDatabasePath = new System.Windows.Forms.Label();
            logoFileDialog = new System.Windows.Forms.OpenFileDialog();
            folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            superTip1 = new Janus.Windows.Common.JanusSuperTip(components);
            BrandRemoveCheckBox = new System.Windows.Forms.CheckBox();
            panel1 = new System.Windows.Forms.Panel();
            waitLabel = new System.Windows.Forms.Label();
            Fa_Lbl = new System.Windows.Forms.Label();
            En_Lbl = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)configBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Tabs).BeginInit();
            Tabs.SuspendLayout();
            uiTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SettingManagerToggleSwitch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GrpBoxInformation).BeginInit();
            GrpBoxInformation.SuspendLayout();
            uiTabPage2.SuspendLayout();
            TabPage1.SuspendLayout();
            uiTabPage4.SuspendLayout();
            GroupBoxCashSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numPrintCountForPos).BeginInit();
            uiTabPage1.SuspendLayout();
            uiTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox1).BeginInit();
            uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox2).BeginInit();
            uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)backupGroup).BeginInit();
            backupGroup.SuspendLayout();
            SuspendLayout();
            // 
            // Fa_Lbl
            // 
            Fa_Lbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Fa_Lbl.AutoSize = true;
            Fa_Lbl.BackColor = System.Drawing.Color.Transparent;
            Fa_Lbl.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Fa_Lbl.Location = new System.Drawing.Point(338, 147);
            Fa_Lbl.Name = "Fa_Lbl";
            Fa_Lbl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Fa_Lbl.Size = new System.Drawing.Size(35, 14);
            Fa_Lbl.TabIndex = 8;
            Fa_Lbl.Text = "شعبه";
            Fa_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // En_Lbl
            // 
            En_Lbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            En_Lbl.AutoSize = true;
            En_Lbl.BackColor = System.Drawing.Color.Transparent;
            En_Lbl.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            En_Lbl.Location = new System.Drawing.Point(340, 49);
            En_Lbl.Name = "En_Lbl";
            En_Lbl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            En_Lbl.Size = new System.Drawing.Size(33, 14);
            En_Lbl.TabIndex = 2;
            En_Lbl.Text = "نام انگلیسی";
            En_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(336, 79);
            label1.Name = "label1";
            label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label1.Size = new System.Drawing.Size(37, 14);
            label1.TabIndex = 4;
            label1.Text = "تلفن شعبه";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(315, 23);
            label2.Name = "label2";
            label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label2.Size = new System.Drawing.Size(57, 14);
            label2.TabIndex = 0;
            label2.Text = "کد اقتصادی";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(343, 186);
            label3.Name = "label3";
            label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label3.Size = new System.Drawing.Size(29, 14);
            label3.TabIndex = 10;
            label3.Text = "فکس";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(245, 82);
            label4.Name = "label4";
            label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label4.Size = new System.Drawing.Size(50, 14);
            label4.TabIndex = 5;
            label4.Text = "تلفن همراه";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(307, 240);
            label5.Name = "label5";
            label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label5.Size = new System.Drawing.Size(65, 14);
            label5.TabIndex = 14;
            label5.Text = "پست الکترونیکی";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.Location = new System.Drawing.Point(225, 25);
            label6.Name = "label6";
            label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label6.Size = new System.Drawing.Size(73, 14);
            label6.TabIndex = 1;
            label6.Text = "کد ملی اقتصادی";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Location = new System.Drawing.Point(221, 54);
            label7.Name = "label7";
            label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label7.Size = new System.Drawing.Size(79, 14);
            label7.TabIndex = 3;
            label7.Text = "کد پروانه بهره برداری";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(266, 265);
            label8.Name = "label8";
            label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label8.Size = new System.Drawing.Size(106, 14);
            label8.TabIndex = 16;
            label8.Text = "عنوان مشتری پیش فرض";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label9.Location = new System.Drawing.Point(245, 294);
            label9.Name = "label9";
            label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label9.Size = new System.Drawing.Size(128, 14);
            label9.TabIndex = 18;
            label9.Text = "تعداد ردیف های پیش فرض";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label10.AutoSize = true;
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label10.Location = new System.Drawing.Point(474, 297);
            label10.Name = "label10";
            label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label10.Size = new System.Drawing.Size(34, 14);
            label10.TabIndex = 25;
            label10.Text = "جلالی";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label11.Location = new System.Drawing.Point(474, 327);
            label11.Name = "label11";
            label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label11.Size = new System.Drawing.Size(34, 14);
            label11.TabIndex = 26;
            label11.Text = "جلالی";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label12.Location = new System.Drawing.Point(474, 357);
            label12.Name = "label12";
            label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label12.Size = new System.Drawing.Size(34, 14);
            label12.TabIndex = 27;
            label12.Text = "جلالی";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label13.Location = new System.Drawing.Point(474, 387);
            label13.Name = "label13";
            label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label13.Size = new System.Drawing.Size(34, 14);
            label13.TabIndex = 28;
            label13.Text = "جلالی";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            label14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label14.AutoSize = true;
            label14.BackColor = System.Drawing.Color.Transparent;
            label14.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label14.Location = new System.Drawing.Point(235, 297);
            label14.Name = "label14";
            label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label14.Size = new System.Drawing.Size(31, 14);
            label14.TabIndex = 33;
            label14.Text = "سیستم";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            label15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label15.AutoSize = true;
            label15.BackColor = System.Drawing.Color.Transparent;
            label15.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label15.Location = new System.Drawing.Point(235, 327);
            label15.Name = "label15";
            label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label15.Size = new System.Drawing.Size(31, 14);
            label15.TabIndex = 34;
            label15.Text = "سیستم";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label16.AutoSize = true;
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label16.Location = new System.Drawing.Point(235, 357);
            label16.Name = "label16";
            label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label16.Size = new System.Drawing.Size(31, 14);
            label16.TabIndex = 35;
            label16.Text = "سیستم";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            label17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label17.AutoSize = true;
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label17.Location = new System.Drawing.Point(235, 387);
            label17.Name = "label17";
            label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label17.Size = new System.Drawing.Size(31, 14);
            label17.TabIndex = 36;
            label17.Text = "سیستم";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            label21.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label21.AutoSize = true;
            label21.BackColor = System.Drawing.Color.Transparent;
            label21.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label21.Location = new System.Drawing.Point(343, 214);
            label21.Name = "label21";
            label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label21.Size = new System.Drawing.Size(29, 14);
            label21.TabIndex = 12;
            label21.Text = "کد پستی";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            label22.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label22.AutoSize = true;
            label22.BackColor = System.Drawing.Color.Transparent;
            label22.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label22.Location = new System.Drawing.Point(310, 106);
            label22.Name = "label22";
            label22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label22.Size = new System.Drawing.Size(63, 14);
            label22.TabIndex = 6;
            label22.Text = "تلفن ثابت شعبه";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            label23.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label23.AutoSize = true;
            label23.BackColor = System.Drawing.Color.Transparent;
            label23.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label23.Location = new System.Drawing.Point(198, 189);
            label23.Name = "label23";
            label23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label23.Size = new System.Drawing.Size(96, 14);
            label23.TabIndex = 8;
            label23.Text = "تاریخ شروع فصل هشتم";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            label18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label18.AutoSize = true;
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label18.Location = new System.Drawing.Point(334, 326);
            label18.Name = "label18";
            label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label18.Size = new System.Drawing.Size(38, 14);
            label18.TabIndex = 20;
            label18.Text = "شماره C";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label19.AutoSize = true;
            label19.BackColor = System.Drawing.Color.Transparent;
            label19.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label19.Location = new System.Drawing.Point(342, 354);
            label19.Name = "label19";
            label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label19.Size = new System.Drawing.Size(31, 14);
            label19.TabIndex = 22;
            label19.Text = "شماره D";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            label20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label20.AutoSize = true;
            label20.BackColor = System.Drawing.Color.Transparent;
            label20.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label20.Location = new System.Drawing.Point(319, 382);
            label20.Name = "label20";
            label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label20.Size = new System.Drawing.Size(53, 14);
            label20.TabIndex = 24;
            label20.Text = "شماره غیر C";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FaNameTextBox
            // 
            FaNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            FaNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", configBindingSource, "CompanyName", true));
            FaNameTextBox.Location = new System.Drawing.Point(19, 132);
            FaNameTextBox.MaxLength = 800;
            FaNameTextBox.Multiline = true;
            FaNameTextBox.Name = "FaNameTextBox";
            FaNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            FaNameTextBox.Size = new System.Drawing.Size(224, 48);
            FaNameTextBox.TabIndex = 9;
            // 
            // configBindingSource
            // 
            configBindingSource.DataSource = typeof(Config);
            // 
            // EnNameTextBox
            // 
            EnNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            EnNameTextBox.Location = new System.Drawing.Point(19, 48);
            EnNameTextBox.MaxLength = 50;
            EnNameTextBox.Name = "EnNameTextBox";
            EnNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            EnNameTextBox.Size = new System.Drawing.Size(224, 22);
            EnNameTextBox.TabIndex = 3;
            // 
            // BranchTelTextBox
            // 
            BranchTelTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BranchTelTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", configBindingSource, "CompanyPhone", true));
            BranchTelTextBox.Location = new System.Drawing.Point(19, 76);
            BranchTelTextBox.MaxLength = 50;
            BranchTelTextBox.Name = "BranchTelTextBox";
            BranchTelTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            BranchTelTextBox.Size = new System.Drawing.Size(224, 22);
            BranchTelTextBox.TabIndex = 5;
            BranchTelTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // HomenumberTextBox
            // 
            HomenumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            HomenumberTextBox.Location = new System.Drawing.Point(19, 20);
            HomenumberTextBox.MaxLength = 200;
            HomenumberTextBox.Name = "HomenumberTextBox";
            HomenumberTextBox.ReadOnly = true;
            HomenumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            HomenumberTextBox.Size = new System.Drawing.Size(224, 22);
            HomenumberTextBox.TabIndex = 1;
            HomenumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CellPhoneTextBox
            // 
            CellPhoneTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            CellPhoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", configBindingSource, "CompanyMobile", true));
            CellPhoneTextBox.Location = new System.Drawing.Point(99, 186);
            CellPhoneTextBox.MaxLength = 100;
            CellPhoneTextBox.Name = "CellPhoneTextBox";
            CellPhoneTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            CellPhoneTextBox.Size = new System.Drawing.Size(144, 22);
            CellPhoneTextBox.TabIndex = 11;
            CellPhoneTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FaxTextBox
            // 
            FaxTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            FaxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", configBindingSource, "CompanyFax", true));
            FaxTextBox.Location = new System.Drawing.Point(50, 79);
            FaxTextBox.MaxLength = 20;
            FaxTextBox.Name = "FaxTextBox";
            FaxTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            FaxTextBox.Size = new System.Drawing.Size(157, 22);
            FaxTextBox.TabIndex = 6;
            // 
            // EmailTextBox
            // 
            EmailTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            EmailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", configBindingSource, "CompanyEmail", true));
            EmailTextBox.Location = new System.Drawing.Point(99, 238);
            EmailTextBox.MaxLength = 50;
            EmailTextBox.Name = "EmailTextBox";
            EmailTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            EmailTextBox.Size = new System.Drawing.Size(144, 22);
            EmailTextBox.TabIndex = 15;
            EmailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // WebPageTextBox
            // 
            WebPageTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            WebPageTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", configBindingSource, "CompanyWeb", true));
            WebPageTextBox.Location = new System.Drawing.Point(50, 23);
            WebPageTextBox.MaxLength = 100;
            WebPageTextBox.Name = "WebPageTextBox";
            WebPageTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            WebPageTextBox.Size = new System.Drawing.Size(157, 22);
            WebPageTextBox.TabIndex = 2;
            // 
            // CoNameTextBox
            // 
            CoNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            CoNameTextBox.Location = new System.Drawing.Point(50, 51);
            CoNameTextBox.MaxLength = 100;
            CoNameTextBox.Name = "CoNameTextBox";
            CoNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            CoNameTextBox.Size = new System.Drawing.Size(157, 22);
            CoNameTextBox.TabIndex = 4;
            // 
            // UseInternetCheckBox
            // 
            UseInternetCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UseInternetCheckBox.BackColor = System.Drawing.Color.Transparent;
            UseInternetCheckBox.Location = new System.Drawing.Point(54, 113);
            UseInternetCheckBox.Name = "UseInternetCheckBox";
            UseInternetCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            UseInternetCheckBox.Size = new System.Drawing.Size(201, 24);
            UseInternetCheckBox.TabIndex = 7;
            UseInternetCheckBox.Text = "استفاده از مشخصات کاربر";
            UseInternetCheckBox.UseVisualStyleBackColor = false;
            // 
            // Exit_btn
            // 
            Exit_btn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Exit_btn.Location = new System.Drawing.Point(139, 312);
            Exit_btn.Name = "Exit_btn";
            Exit_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Exit_btn.Size = new System.Drawing.Size(152, 25);
            Exit_btn.TabIndex = 10;
            Exit_btn.Text = "انصراف";
            Exit_btn.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            Exit_btn.Click += new System.EventHandler(Exit_btn_Click);
            // 
            // CancelBtn
            // 
            CancelBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            CancelBtn.Location = new System.Drawing.Point(13, 470);
            CancelBtn.Name = "CancelBtn";
            CancelBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            CancelBtn.Size = new System.Drawing.Size(113, 30);
            CancelBtn.TabIndex = 1;
            CancelBtn.Text = "انصراف";
            CancelBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            CancelBtn.Click += new System.EventHandler(CancelBtn_Click);
            // 
            // Save_btn
            // 
            Save_btn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            Save_btn.Location = new System.Drawing.Point(132, 470);
            Save_btn.Name = "Save_btn";
            Save_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Save_btn.Size = new System.Drawing.Size(113, 30);
            Save_btn.TabIndex = 2;
            Save_btn.Text = "ذخیره";
            Save_btn.Click += new System.EventHandler(Save_btn_Click);
            // 
            // Tabs
            // 
            Tabs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Tabs.Location = new System.Drawing.Point(8, 6);
            Tabs.Name = "Tabs";
            Tabs.Size = new System.Drawing.Size(684, 458);
            Tabs.TabIndex = 0;
            InitializeInvoicePage();
            Tabs.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] { uiTabPage3, invoiceTabPage, uiTabPage2, TabPage1, uiTabPage4, uiTabPage1, uiTabPage5 });
            Tabs.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2007;
            // 
            // uiTabPage3
            // 
            uiTabPage3.Controls.Add(SettingManagerToggleSwitch);
            uiTabPage3.Controls.Add(DefaultPrinterBtn);
            uiTabPage3.Controls.Add(btnSelectDefaultPrinter);
            uiTabPage3.Controls.Add(CoNameTextBox);
            uiTabPage3.Controls.Add(Exit_btn);
            uiTabPage3.Controls.Add(logoPictureBox);
            uiTabPage3.Controls.Add(UseInternetCheckBox);
            uiTabPage3.Controls.Add(label23);
            uiTabPage3.Controls.Add(FaxTextBox);
            uiTabPage3.Controls.Add(label4);
            uiTabPage3.Controls.Add(AddressTextBox);
            uiTabPage3.Controls.Add(label7);
            uiTabPage3.Controls.Add(WebPageTextBox);
            uiTabPage3.Controls.Add(label6);
            uiTabPage3.Controls.Add(GrpBoxInformation);
            uiTabPage3.Key = "بیشتر";
            uiTabPage3.Location = new System.Drawing.Point(1, 22);
            uiTabPage3.Name = "uiTabPage3";
            uiTabPage3.Size = new System.Drawing.Size(682, 435);
            uiTabPage3.TabStop = true;
            uiTabPage3.Text = "مشخصات شعبه";
            // 
            // SettingManagerToggleSwitch
            // 
            SettingManagerToggleSwitch.Cursor = System.Windows.Forms.Cursors.Hand;
            SettingManagerToggleSwitch.Location = new System.Drawing.Point(240, 116);
            SettingManagerToggleSwitch.Name = "SettingManagerToggleSwitch";
            SettingManagerToggleSwitch.Size = new System.Drawing.Size(49, 20);
            SettingManagerToggleSwitch.TabIndex = 55;
            SettingManagerToggleSwitch.Text = "SettingManagerToggleSwitch";
            SettingManagerToggleSwitch.ThemeName = "ControlDefault";
            // 
            // DefaultPrinterBtn
            // 
            DefaultPrinterBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            DefaultPrinterBtn.Location = new System.Drawing.Point(139, 343);
            DefaultPrinterBtn.Name = "DefaultPrinterBtn";
            DefaultPrinterBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            DefaultPrinterBtn.Size = new System.Drawing.Size(152, 25);
            DefaultPrinterBtn.TabIndex = 11;
            // Named by what its handler does (SelectLogo), not by the printer text it came with.
            DefaultPrinterBtn.Text = "انتخاب لوگو";
            DefaultPrinterBtn.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            DefaultPrinterBtn.Click += new System.EventHandler(SelectLogo);
            // 
            // btnSelectDefaultPrinter
            // 
            btnSelectDefaultPrinter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSelectDefaultPrinter.Location = new System.Drawing.Point(139, 374);
            btnSelectDefaultPrinter.Name = "btnSelectDefaultPrinter";
            btnSelectDefaultPrinter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnSelectDefaultPrinter.Size = new System.Drawing.Size(152, 25);
            btnSelectDefaultPrinter.TabIndex = 12;
            // Named by what its handler does (ResetLogo).
            btnSelectDefaultPrinter.Text = "لوگوی پیش فرض";
            btnSelectDefaultPrinter.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            btnSelectDefaultPrinter.Click += new System.EventHandler(ResetLogo);
            // 
            // logoPictureBox
            // 
            logoPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            logoPictureBox.BackColor = System.Drawing.Color.Transparent;
            logoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            logoPictureBox.Image = ImageResources.transparent;
            logoPictureBox.Location = new System.Drawing.Point(4, 312);
            logoPictureBox.Name = "logoPictureBox";
            logoPictureBox.Size = new System.Drawing.Size(120, 120);
            logoPictureBox.TabIndex = 53;
            logoPictureBox.TabStop = false;
            // 
            // AddressTextBox
            // 
            AddressTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            AddressTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", configBindingSource, "CompanyAddress", true));
            AddressTextBox.Location = new System.Drawing.Point(4, 206);
            AddressTextBox.MaxLength = 1200;
            AddressTextBox.Multiline = true;
            AddressTextBox.Name = "AddressTextBox";
            AddressTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            AddressTextBox.Size = new System.Drawing.Size(287, 100);
            AddressTextBox.TabIndex = 9;
            // 
            // GrpBoxInformation
            // 
            GrpBoxInformation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            GrpBoxInformation.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.ExplorerBarBackground;
            GrpBoxInformation.Controls.Add(personTypeCombo);
            GrpBoxInformation.Controls.Add(hozeCombo);
            GrpBoxInformation.Controls.Add(ostanCombo);
            GrpBoxInformation.Controls.Add(label20);
            GrpBoxInformation.Controls.Add(label19);
            GrpBoxInformation.Controls.Add(label18);
            GrpBoxInformation.Controls.Add(BtnRefreshState);
            GrpBoxInformation.Controls.Add(ZipCodeTextBox);
            GrpBoxInformation.Controls.Add(label22);
            GrpBoxInformation.Controls.Add(PostalCodeTextBox);
            GrpBoxInformation.Controls.Add(label21);
            GrpBoxInformation.Controls.Add(label9);
            GrpBoxInformation.Controls.Add(HomenumberTextBox);
            GrpBoxInformation.Controls.Add(DefaultRowCountTextBox);
            GrpBoxInformation.Controls.Add(EmailTextBox);
            GrpBoxInformation.Controls.Add(label8);
            GrpBoxInformation.Controls.Add(label5);
            GrpBoxInformation.Controls.Add(EcoAgentNotifPermitTextBox);
            GrpBoxInformation.Controls.Add(CellPhoneTextBox);
            GrpBoxInformation.Controls.Add(label3);
            GrpBoxInformation.Controls.Add(label2);
            GrpBoxInformation.Controls.Add(BranchTelTextBox);
            GrpBoxInformation.Controls.Add(label1);
            GrpBoxInformation.Controls.Add(EnNameTextBox);
            GrpBoxInformation.Controls.Add(En_Lbl);
            GrpBoxInformation.Controls.Add(FaNameTextBox);
            GrpBoxInformation.Controls.Add(Fa_Lbl);
            GrpBoxInformation.Location = new System.Drawing.Point(301, 3);
            GrpBoxInformation.Name = "GrpBoxInformation";
            GrpBoxInformation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            GrpBoxInformation.Size = new System.Drawing.Size(378, 429);
            GrpBoxInformation.TabIndex = 0;
            GrpBoxInformation.Text = "مشخصات شعبه";
            GrpBoxInformation.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.VS2010;
            // 
            // personTypeCombo
            // 
            personTypeCombo.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            personTypeCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", configBindingSource, "PersonType", true));
            personTypeCombo.FocusBackColor = System.Drawing.Color.FromArgb(255, 255, 190);
            personTypeCombo.FocusForeColor = System.Drawing.Color.Black;
            personTypeCombo.HASHISTORY = false;
            personTypeCombo.Location = new System.Drawing.Point(99, 376);
            personTypeCombo.Name = "personTypeCombo";
            personTypeCombo.Size = new System.Drawing.Size(144, 22);
            personTypeCombo.TabIndex = 25;
            // 
            // hozeCombo
            // 
            hozeCombo.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            hozeCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", configBindingSource, "CodeHoze", true) { DataSourceNullValue = 0L });
            hozeCombo.FocusBackColor = System.Drawing.Color.FromArgb(255, 255, 190);
            hozeCombo.FocusForeColor = System.Drawing.Color.Black;
            hozeCombo.HASHISTORY = false;
            hozeCombo.Location = new System.Drawing.Point(99, 348);
            hozeCombo.Name = "hozeCombo";
            hozeCombo.Size = new System.Drawing.Size(144, 22);
            hozeCombo.TabIndex = 23;
            // 
            // ostanCombo
            // 
            ostanCombo.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            // An empty or unmatched selection stores 0 instead of failing validation, which would
            // keep the form from closing.
            ostanCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", configBindingSource, "CodeOstan", true) { DataSourceNullValue = (byte)0 });
            ostanCombo.FocusBackColor = System.Drawing.Color.FromArgb(255, 255, 190);
            ostanCombo.FocusForeColor = System.Drawing.Color.Black;
            ostanCombo.HASHISTORY = false;
            ostanCombo.Location = new System.Drawing.Point(99, 320);
            ostanCombo.Name = "ostanCombo";
            ostanCombo.Size = new System.Drawing.Size(144, 22);
            ostanCombo.TabIndex = 21;
            ostanCombo.SelectedIndexChanged += new System.EventHandler(SaveHozeSelection);
            // 
            // BtnRefreshState
            // 
            BtnRefreshState.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnRefreshState.Image = ImageResources.reload_rotate;
            BtnRefreshState.Location = new System.Drawing.Point(6, 320);
            BtnRefreshState.Name = "BtnRefreshState";
            BtnRefreshState.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            BtnRefreshState.Size = new System.Drawing.Size(87, 76);
            BtnRefreshState.TabIndex = 26;
            BtnRefreshState.TabStop = false;
            BtnRefreshState.Text = "رفرش کردن لیست استان و شهرستان";
            BtnRefreshState.Click += new System.EventHandler(LoadLicenseInfo);
            // 
            // ZipCodeTextBox
            // 
            ZipCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ZipCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", configBindingSource, "ZipCode", true));
            ZipCodeTextBox.Location = new System.Drawing.Point(19, 104);
            ZipCodeTextBox.MaxLength = 50;
            ZipCodeTextBox.Name = "ZipCodeTextBox";
            ZipCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            ZipCodeTextBox.Size = new System.Drawing.Size(224, 22);
            ZipCodeTextBox.TabIndex = 7;
            // 
            // PostalCodeTextBox
            // 
            PostalCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            PostalCodeTextBox.Location = new System.Drawing.Point(99, 212);
            PostalCodeTextBox.MaxLength = 100;
            PostalCodeTextBox.Name = "PostalCodeTextBox";
            PostalCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            PostalCodeTextBox.Size = new System.Drawing.Size(144, 22);
            PostalCodeTextBox.TabIndex = 13;
            PostalCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DefaultRowCountTextBox
            // 
            DefaultRowCountTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            DefaultRowCountTextBox.Location = new System.Drawing.Point(99, 291);
            DefaultRowCountTextBox.MaxLength = 20;
            DefaultRowCountTextBox.Name = "DefaultRowCountTextBox";
            DefaultRowCountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            DefaultRowCountTextBox.Size = new System.Drawing.Size(144, 22);
            DefaultRowCountTextBox.TabIndex = 19;
            DefaultRowCountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // EcoAgentNotifPermitTextBox
            // 
            EcoAgentNotifPermitTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            EcoAgentNotifPermitTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", configBindingSource, "EconomyNumber", true));
            EcoAgentNotifPermitTextBox.Location = new System.Drawing.Point(99, 264);
            EcoAgentNotifPermitTextBox.MaxLength = 15;
            EcoAgentNotifPermitTextBox.Name = "EcoAgentNotifPermitTextBox";
            EcoAgentNotifPermitTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            EcoAgentNotifPermitTextBox.Size = new System.Drawing.Size(144, 22);
            EcoAgentNotifPermitTextBox.TabIndex = 17;
            EcoAgentNotifPermitTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // uiTabPage2
            // 
            uiTabPage2.Controls.Add(BrandRemoveCheckBox);
            uiTabPage2.Controls.Add(CashSaleCheckBox);
            uiTabPage2.Controls.Add(PosCheckBox);
            uiTabPage2.Controls.Add(SubDayCheckBox);
            uiTabPage2.Controls.Add(InvoicetemplateCheckBox);
            uiTabPage2.Controls.Add(ArchiveOldTreeCheckBox);
            uiTabPage2.Controls.Add(FooterTransactionCheckBox);
            uiTabPage2.Controls.Add(DownPaymentCmb);
            uiTabPage2.Controls.Add(CashSaleCmb);
            uiTabPage2.Controls.Add(ConvertingUnCompletedCmb);
            uiTabPage2.Controls.Add(SuppliersCountCmb);
            uiTabPage2.Controls.Add(label17);
            uiTabPage2.Controls.Add(label16);
            uiTabPage2.Controls.Add(label15);
            uiTabPage2.Controls.Add(label14);
            uiTabPage2.Controls.Add(DefaultCustomerRateTextBox);
            uiTabPage2.Controls.Add(DefaultToggleSwitchRateTextbox);
            uiTabPage2.Controls.Add(DefaultCustomerTextBox);
            uiTabPage2.Controls.Add(DefaultTxPercentTextBox);
            uiTabPage2.Controls.Add(label13);
            uiTabPage2.Controls.Add(label12);
            uiTabPage2.Controls.Add(label11);
            uiTabPage2.Controls.Add(label10);
            uiTabPage2.Controls.Add(BringDetailMultiLableCheckBox);
            uiTabPage2.Controls.Add(NightModeCheckBox);
            uiTabPage2.Controls.Add(UpdateFooterCheckBox);
            uiTabPage2.Controls.Add(TxclassifyCheckBox);
            uiTabPage2.Controls.Add(CustomerCategoryByNoCheckbox);
            uiTabPage2.Controls.Add(UseDiscountSalable);
            uiTabPage2.Controls.Add(CommodityEntityCheckBox);
            uiTabPage2.Controls.Add(ItemPriceWithVatCheckBox);
            uiTabPage2.Controls.Add(checkBox1);
            uiTabPage2.Controls.Add(checkBox2);
            uiTabPage2.Key = "بیشتر";
            uiTabPage2.Location = new System.Drawing.Point(1, 22);
            uiTabPage2.Name = "uiTabPage2";
            uiTabPage2.Size = new System.Drawing.Size(682, 435);
            uiTabPage2.TabStop = true;
            uiTabPage2.Text = "سایر تنظیمات";
            // 
            // CashSaleCheckBox
            // 
            CashSaleCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            CashSaleCheckBox.BackColor = System.Drawing.Color.Transparent;
            CashSaleCheckBox.Location = new System.Drawing.Point(4, 42);
            CashSaleCheckBox.Name = "CashSaleCheckBox";
            CashSaleCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            CashSaleCheckBox.Size = new System.Drawing.Size(321, 24);
            CashSaleCheckBox.TabIndex = 46;
            CashSaleCheckBox.Text = "فعال سازی صورتحساب فروش نقدی";
            CashSaleCheckBox.UseVisualStyleBackColor = false;
            // 
            // PosCheckBox
            // 
            PosCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            PosCheckBox.BackColor = System.Drawing.Color.Transparent;
            PosCheckBox.Location = new System.Drawing.Point(346, 12);
            PosCheckBox.Name = "PosCheckBox";
            PosCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            PosCheckBox.Size = new System.Drawing.Size(321, 24);
            PosCheckBox.TabIndex = 45;
            PosCheckBox.Text = "فعال سازی صورتحساب پوز فروش";
            PosCheckBox.UseVisualStyleBackColor = false;
            // 
            // SubDayCheckBox
            // 
            SubDayCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            SubDayCheckBox.BackColor = System.Drawing.Color.Transparent;
            SubDayCheckBox.Location = new System.Drawing.Point(346, 132);
            SubDayCheckBox.Name = "SubDayCheckBox";
            SubDayCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            SubDayCheckBox.Size = new System.Drawing.Size(321, 24);
            SubDayCheckBox.TabIndex = 44;
            SubDayCheckBox.Text = "کم کردن یک روز تاخیر برای فاکتور هایی کمتر از 10 میلیون تومان فعال ";
            SubDayCheckBox.UseVisualStyleBackColor = false;
            // 
            // InvoicetemplateCheckBox
            // 
            InvoicetemplateCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            InvoicetemplateCheckBox.BackColor = System.Drawing.Color.Transparent;
            InvoicetemplateCheckBox.Location = new System.Drawing.Point(64, 253);
            InvoicetemplateCheckBox.Name = "InvoicetemplateCheckBox";
            InvoicetemplateCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            InvoicetemplateCheckBox.Size = new System.Drawing.Size(261, 24);
            InvoicetemplateCheckBox.TabIndex = 43;
            InvoicetemplateCheckBox.Text = "انتخاب قالب فاکتور متغیر";
            InvoicetemplateCheckBox.UseVisualStyleBackColor = false;
            // 
            // ArchiveOldTreeCheckBox
            // 
            ArchiveOldTreeCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ArchiveOldTreeCheckBox.BackColor = System.Drawing.Color.Transparent;
            ArchiveOldTreeCheckBox.Location = new System.Drawing.Point(4, 72);
            ArchiveOldTreeCheckBox.Name = "ArchiveOldTreeCheckBox";
            ArchiveOldTreeCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ArchiveOldTreeCheckBox.Size = new System.Drawing.Size(321, 24);
            ArchiveOldTreeCheckBox.TabIndex = 42;
            ArchiveOldTreeCheckBox.Text = "آرشیو کردن اقلام قدیمی روی تری";
            ArchiveOldTreeCheckBox.UseVisualStyleBackColor = false;
            // 
            // FooterTransactionCheckBox
            // 
            FooterTransactionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            FooterTransactionCheckBox.BackColor = System.Drawing.Color.Transparent;
            FooterTransactionCheckBox.Location = new System.Drawing.Point(346, 253);
            FooterTransactionCheckBox.Name = "FooterTransactionCheckBox";
            FooterTransactionCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            FooterTransactionCheckBox.Size = new System.Drawing.Size(321, 24);
            FooterTransactionCheckBox.TabIndex = 41;
            FooterTransactionCheckBox.Text = "فاکتور الان فعال شود بعدها";
            FooterTransactionCheckBox.UseVisualStyleBackColor = false;
            // 
            // DownPaymentCmb
            // 
            DownPaymentCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            DownPaymentCmb.FormattingEnabled = true;
            DownPaymentCmb.Items.AddRange(new object[] { EncodedStrings.ReadString(61359), EncodedStrings.ReadString(80214), EncodedStrings.ReadString(80220), EncodedStrings.ReadString(80226), EncodedStrings.ReadString(80232), EncodedStrings.ReadString(80238), EncodedStrings.ReadString(80244), EncodedStrings.ReadString(80250), EncodedStrings.ReadString(80256), EncodedStrings.ReadString(87421), EncodedStrings.ReadString(112075), EncodedStrings.ReadString(112080), EncodedStrings.ReadString(112085), EncodedStrings.ReadString(112090), EncodedStrings.ReadString(112095), EncodedStrings.ReadString(112100), EncodedStrings.ReadString(112105), EncodedStrings.ReadString(112110), EncodedStrings.ReadString(112115), EncodedStrings.ReadString(112120) });
            DownPaymentCmb.Location = new System.Drawing.Point(108, 384);
            DownPaymentCmb.Name = "DownPaymentCmb";
            DownPaymentCmb.Size = new System.Drawing.Size(121, 22);
            DownPaymentCmb.TabIndex = 40;
            // 
            // CashSaleCmb
            // 
            CashSaleCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CashSaleCmb.FormattingEnabled = true;
            CashSaleCmb.Items.AddRange(new object[] { EncodedStrings.ReadString(61359), EncodedStrings.ReadString(80214), EncodedStrings.ReadString(80220), EncodedStrings.ReadString(80226), EncodedStrings.ReadString(80232), EncodedStrings.ReadString(80238), EncodedStrings.ReadString(80244), EncodedStrings.ReadString(80250), EncodedStrings.ReadString(80256), EncodedStrings.ReadString(87421), EncodedStrings.ReadString(112075), EncodedStrings.ReadString(112080), EncodedStrings.ReadString(112085), EncodedStrings.ReadString(112090), EncodedStrings.ReadString(112095), EncodedStrings.ReadString(112100), EncodedStrings.ReadString(112105), EncodedStrings.ReadString(112110), EncodedStrings.ReadString(112115), EncodedStrings.ReadString(112120) });
            CashSaleCmb.Location = new System.Drawing.Point(108, 354);
            CashSaleCmb.Name = "CashSaleCmb";
            CashSaleCmb.Size = new System.Drawing.Size(121, 22);
            CashSaleCmb.TabIndex = 39;
            // 
            // ConvertingUnCompletedCmb
            // 
            ConvertingUnCompletedCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ConvertingUnCompletedCmb.FormattingEnabled = true;
            ConvertingUnCompletedCmb.Items.AddRange(new object[] { EncodedStrings.ReadString(61359), EncodedStrings.ReadString(80214), EncodedStrings.ReadString(80220), EncodedStrings.ReadString(80226), EncodedStrings.ReadString(80232), EncodedStrings.ReadString(80238), EncodedStrings.ReadString(80244), EncodedStrings.ReadString(80250), EncodedStrings.ReadString(80256), EncodedStrings.ReadString(87421), EncodedStrings.ReadString(112075), EncodedStrings.ReadString(112080), EncodedStrings.ReadString(112085), EncodedStrings.ReadString(112090), EncodedStrings.ReadString(112095), EncodedStrings.ReadString(112100), EncodedStrings.ReadString(112105), EncodedStrings.ReadString(112110), EncodedStrings.ReadString(112115), EncodedStrings.ReadString(112120) });
            ConvertingUnCompletedCmb.Location = new System.Drawing.Point(108, 324);
            ConvertingUnCompletedCmb.Name = "ConvertingUnCompletedCmb";
            ConvertingUnCompletedCmb.Size = new System.Drawing.Size(121, 22);
            ConvertingUnCompletedCmb.TabIndex = 38;
            // 
            // SuppliersCountCmb
            // 
            SuppliersCountCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SuppliersCountCmb.FormattingEnabled = true;
            SuppliersCountCmb.Items.AddRange(new object[] { EncodedStrings.ReadString(61359), EncodedStrings.ReadString(80214), EncodedStrings.ReadString(80220), EncodedStrings.ReadString(80226), EncodedStrings.ReadString(80232), EncodedStrings.ReadString(80238), EncodedStrings.ReadString(80244), EncodedStrings.ReadString(80250), EncodedStrings.ReadString(80256), EncodedStrings.ReadString(87421), EncodedStrings.ReadString(112075), EncodedStrings.ReadString(112080), EncodedStrings.ReadString(112085), EncodedStrings.ReadString(112090), EncodedStrings.ReadString(112095), EncodedStrings.ReadString(112100), EncodedStrings.ReadString(112105), EncodedStrings.ReadString(112110), EncodedStrings.ReadString(112115), EncodedStrings.ReadString(112120) });
            SuppliersCountCmb.Location = new System.Drawing.Point(108, 294);
            SuppliersCountCmb.Name = "SuppliersCountCmb";
            SuppliersCountCmb.Size = new System.Drawing.Size(121, 22);
            SuppliersCountCmb.TabIndex = 37;
            // 
            // DefaultCustomerRateTextBox
            // 
            DefaultCustomerRateTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            DefaultCustomerRateTextBox.Location = new System.Drawing.Point(324, 385);
            DefaultCustomerRateTextBox.MaxLength = 100;
            DefaultCustomerRateTextBox.Name = "DefaultCustomerRateTextBox";
            DefaultCustomerRateTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            DefaultCustomerRateTextBox.Size = new System.Drawing.Size(144, 22);
            DefaultCustomerRateTextBox.TabIndex = 32;
            // 
            // DefaultToggleSwitchRateTextbox
            // 
            DefaultToggleSwitchRateTextbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            DefaultToggleSwitchRateTextbox.Location = new System.Drawing.Point(324, 354);
            DefaultToggleSwitchRateTextbox.MaxLength = 100;
            DefaultToggleSwitchRateTextbox.Name = "DefaultToggleSwitchRateTextbox";
            DefaultToggleSwitchRateTextbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            DefaultToggleSwitchRateTextbox.Size = new System.Drawing.Size(144, 22);
            DefaultToggleSwitchRateTextbox.TabIndex = 31;
            // 
            // DefaultCustomerTextBox
            // 
            DefaultCustomerTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            DefaultCustomerTextBox.Location = new System.Drawing.Point(324, 324);
            DefaultCustomerTextBox.MaxLength = 100;
            DefaultCustomerTextBox.Name = "DefaultCustomerTextBox";
            DefaultCustomerTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            DefaultCustomerTextBox.Size = new System.Drawing.Size(144, 22);
            DefaultCustomerTextBox.TabIndex = 30;
            // 
            // DefaultTxPercentTextBox
            // 
            DefaultTxPercentTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            DefaultTxPercentTextBox.Location = new System.Drawing.Point(324, 294);
            DefaultTxPercentTextBox.MaxLength = 100;
            DefaultTxPercentTextBox.Name = "DefaultTxPercentTextBox";
            DefaultTxPercentTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            DefaultTxPercentTextBox.Size = new System.Drawing.Size(144, 22);
            DefaultTxPercentTextBox.TabIndex = 29;
            // 
            // BringDetailMultiLableCheckBox
            // 
            BringDetailMultiLableCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BringDetailMultiLableCheckBox.BackColor = System.Drawing.Color.Transparent;
            BringDetailMultiLableCheckBox.Location = new System.Drawing.Point(551, 383);
            BringDetailMultiLableCheckBox.Name = "BringDetailMultiLableCheckBox";
            BringDetailMultiLableCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            BringDetailMultiLableCheckBox.Size = new System.Drawing.Size(116, 24);
            BringDetailMultiLableCheckBox.TabIndex = 24;
            BringDetailMultiLableCheckBox.Text = "تجمیع کالا";
            BringDetailMultiLableCheckBox.UseVisualStyleBackColor = false;
            BringDetailMultiLableCheckBox.Click += new System.EventHandler(CheckModuleAvailability);
            // 
            // NightModeCheckBox
            // 
            NightModeCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            NightModeCheckBox.BackColor = System.Drawing.Color.Transparent;
            NightModeCheckBox.Location = new System.Drawing.Point(551, 353);
            NightModeCheckBox.Name = "NightModeCheckBox";
            NightModeCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            NightModeCheckBox.Size = new System.Drawing.Size(116, 24);
            NightModeCheckBox.TabIndex = 23;
            NightModeCheckBox.Text = "حالت تاریک";
            NightModeCheckBox.UseVisualStyleBackColor = false;
            NightModeCheckBox.Click += new System.EventHandler(CheckModuleAvailability);
            // 
            // UpdateFooterCheckBox
            // 
            UpdateFooterCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UpdateFooterCheckBox.BackColor = System.Drawing.Color.Transparent;
            UpdateFooterCheckBox.Location = new System.Drawing.Point(551, 323);
            UpdateFooterCheckBox.Name = "UpdateFooterCheckBox";
            UpdateFooterCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            UpdateFooterCheckBox.Size = new System.Drawing.Size(116, 24);
            UpdateFooterCheckBox.TabIndex = 22;
            UpdateFooterCheckBox.Text = "خط پایانی";
            UpdateFooterCheckBox.UseVisualStyleBackColor = false;
            UpdateFooterCheckBox.Click += new System.EventHandler(CheckModuleAvailability);
            // 
            // TxclassifyCheckBox
            // 
            TxclassifyCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TxclassifyCheckBox.BackColor = System.Drawing.Color.Transparent;
            TxclassifyCheckBox.Location = new System.Drawing.Point(551, 293);
            TxclassifyCheckBox.Name = "TxclassifyCheckBox";
            TxclassifyCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            TxclassifyCheckBox.Size = new System.Drawing.Size(116, 24);
            TxclassifyCheckBox.TabIndex = 21;
            TxclassifyCheckBox.Text = "تفکیک قیمت";
            TxclassifyCheckBox.UseVisualStyleBackColor = false;
            TxclassifyCheckBox.Click += new System.EventHandler(CheckModuleAvailability);
            // 
            // CustomerCategoryByNoCheckbox
            // 
            CustomerCategoryByNoCheckbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            CustomerCategoryByNoCheckbox.BackColor = System.Drawing.Color.Transparent;
            CustomerCategoryByNoCheckbox.Location = new System.Drawing.Point(346, 223);
            CustomerCategoryByNoCheckbox.Name = "CustomerCategoryByNoCheckbox";
            CustomerCategoryByNoCheckbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            CustomerCategoryByNoCheckbox.Size = new System.Drawing.Size(321, 24);
            CustomerCategoryByNoCheckbox.TabIndex = 20;
            CustomerCategoryByNoCheckbox.Text = "فعال سازی کد مشتری در تنظیمات قیمت فروش مشتری";
            CustomerCategoryByNoCheckbox.UseVisualStyleBackColor = false;
            // 
            // UseDiscountSalable
            // 
            UseDiscountSalable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            UseDiscountSalable.BackColor = System.Drawing.Color.Transparent;
            UseDiscountSalable.Location = new System.Drawing.Point(440, 163);
            UseDiscountSalable.Name = "UseDiscountSalable";
            UseDiscountSalable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            UseDiscountSalable.Size = new System.Drawing.Size(227, 24);
            superTipSettings1.ImageListProvider = null;
            superTipSettings1.Text = "با فعال کردن ویژگی مبلغ باز مبلغ فروش محاسبه نمی شود بلکه ابتدا مبلغ باز به شما\r\n" +
    "نمایش داده می شود سپس می توانید مبلغ را تغییر دهید و یا به همان حالت رها کنید.";
            superTip1.SetSuperTip(UseDiscountSalable, superTipSettings1);
            UseDiscountSalable.TabIndex = 19;
            UseDiscountSalable.Text = "فعال سازی مبلغ باز در فروش";
            UseDiscountSalable.UseVisualStyleBackColor = false;
            // 
            // CommodityEntityCheckBox
            // 
            CommodityEntityCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            CommodityEntityCheckBox.BackColor = System.Drawing.Color.Transparent;
            CommodityEntityCheckBox.Location = new System.Drawing.Point(346, 102);
            CommodityEntityCheckBox.Name = "CommodityEntityCheckBox";
            CommodityEntityCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            CommodityEntityCheckBox.Size = new System.Drawing.Size(321, 24);
            CommodityEntityCheckBox.TabIndex = 18;
            CommodityEntityCheckBox.Text = "فعال سازی نمایش کالا در تنظیمات قیمت فروش مشتری";
            CommodityEntityCheckBox.UseVisualStyleBackColor = false;
            // 
            // ItemPriceWithVatCheckBox
            // 
            ItemPriceWithVatCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ItemPriceWithVatCheckBox.BackColor = System.Drawing.Color.Transparent;
            ItemPriceWithVatCheckBox.Location = new System.Drawing.Point(4, 12);
            ItemPriceWithVatCheckBox.Name = "ItemPriceWithVatCheckBox";
            ItemPriceWithVatCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ItemPriceWithVatCheckBox.Size = new System.Drawing.Size(321, 24);
            ItemPriceWithVatCheckBox.TabIndex = 17;
            ItemPriceWithVatCheckBox.Text = "فعالسازی نمایش قیمت اقلام به همراه مالیات ارزش افزوده";
            ItemPriceWithVatCheckBox.UseVisualStyleBackColor = false;
            ItemPriceWithVatCheckBox.Visible = false;
            // 
            // checkBox1
            // 
            checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox1.BackColor = System.Drawing.Color.Transparent;
            checkBox1.Location = new System.Drawing.Point(346, 72);
            checkBox1.Name = "checkBox1";
            checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBox1.Size = new System.Drawing.Size(321, 24);
            checkBox1.TabIndex = 16;
            checkBox1.Text = EncodedStrings.ReadString(113436);
            checkBox1.UseVisualStyleBackColor = false;
            // 
            // checkBox2
            // 
            checkBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox2.BackColor = System.Drawing.Color.Transparent;
            checkBox2.Location = new System.Drawing.Point(346, 42);
            checkBox2.Name = "checkBox2";
            checkBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBox2.Size = new System.Drawing.Size(321, 24);
            checkBox2.TabIndex = 15;
            checkBox2.Text = EncodedStrings.ReadString(113575);
            checkBox2.UseVisualStyleBackColor = false;
            // 
            // TabPage1
            // 
            TabPage1.Controls.Add(IncludeConditionALittleTextBox);
            TabPage1.Controls.Add(IncludeConditionEcoAgentPermitTextBox);
            TabPage1.Controls.Add(IncludeConditionEcoCodeTextBox);
            TabPage1.Controls.Add(IncludeConditionNationalNumberTextBox);
            TabPage1.Controls.Add(IncludeConditionTextBox5);
            TabPage1.Controls.Add(IncludeConditionALittleLabel);
            TabPage1.Controls.Add(IncludeConditionEcoAgentpermitLbl);
            TabPage1.Controls.Add(IncludeConditionEcoCodeLabel);
            TabPage1.Controls.Add(IncludeConditionNationalNumberLabel);
            TabPage1.Controls.Add(IncludeConditionLabel5);
            TabPage1.Key = EncodedStrings.ReadString(113642);
            TabPage1.Location = new System.Drawing.Point(1, 22);
            TabPage1.Name = "TabPage1";
            TabPage1.Size = new System.Drawing.Size(682, 435);
            TabPage1.TabStop = true;
            TabPage1.Text = "فاکتور خرید";
            // 
            // IncludeConditionALittleTextBox
            // 
            IncludeConditionALittleTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            IncludeConditionALittleTextBox.Location = new System.Drawing.Point(361, 130);
            IncludeConditionALittleTextBox.MaxLength = 100;
            IncludeConditionALittleTextBox.Name = "IncludeConditionALittleTextBox";
            IncludeConditionALittleTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            IncludeConditionALittleTextBox.Size = new System.Drawing.Size(196, 22);
            IncludeConditionALittleTextBox.TabIndex = 64;
            // 
            // IncludeConditionEcoAgentPermitTextBox
            // 
            IncludeConditionEcoAgentPermitTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            IncludeConditionEcoAgentPermitTextBox.Location = new System.Drawing.Point(361, 102);
            IncludeConditionEcoAgentPermitTextBox.MaxLength = 100;
            IncludeConditionEcoAgentPermitTextBox.Name = "IncludeConditionEcoAgentPermitTextBox";
            IncludeConditionEcoAgentPermitTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            IncludeConditionEcoAgentPermitTextBox.Size = new System.Drawing.Size(196, 22);
            IncludeConditionEcoAgentPermitTextBox.TabIndex = 63;
            // 
            // IncludeConditionEcoCodeTextBox
            // 
            IncludeConditionEcoCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            IncludeConditionEcoCodeTextBox.Location = new System.Drawing.Point(361, 74);
            IncludeConditionEcoCodeTextBox.MaxLength = 100;
            IncludeConditionEcoCodeTextBox.Name = "IncludeConditionEcoCodeTextBox";
            IncludeConditionEcoCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            IncludeConditionEcoCodeTextBox.Size = new System.Drawing.Size(196, 22);
            IncludeConditionEcoCodeTextBox.TabIndex = 62;
            // 
            // IncludeConditionNationalNumberTextBox
            // 
            IncludeConditionNationalNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            IncludeConditionNationalNumberTextBox.Location = new System.Drawing.Point(361, 46);
            IncludeConditionNationalNumberTextBox.MaxLength = 100;
            IncludeConditionNationalNumberTextBox.Name = "IncludeConditionNationalNumberTextBox";
            IncludeConditionNationalNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            IncludeConditionNationalNumberTextBox.Size = new System.Drawing.Size(196, 22);
            IncludeConditionNationalNumberTextBox.TabIndex = 61;
            // 
            // IncludeConditionTextBox5
            // 
            IncludeConditionTextBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            IncludeConditionTextBox5.Location = new System.Drawing.Point(361, 18);
            IncludeConditionTextBox5.MaxLength = 100;
            IncludeConditionTextBox5.Name = "IncludeConditionTextBox5";
            IncludeConditionTextBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            IncludeConditionTextBox5.Size = new System.Drawing.Size(196, 22);
            IncludeConditionTextBox5.TabIndex = 60;
            // 
            // IncludeConditionALittleLabel
            // 
            IncludeConditionALittleLabel.AutoSize = true;
            IncludeConditionALittleLabel.BackColor = System.Drawing.Color.Transparent;
            IncludeConditionALittleLabel.Location = new System.Drawing.Point(588, 133);
            IncludeConditionALittleLabel.Name = "IncludeConditionALittleLabel";
            IncludeConditionALittleLabel.Size = new System.Drawing.Size(83, 14);
            IncludeConditionALittleLabel.TabIndex = 59;
            IncludeConditionALittleLabel.Text = "تلفن همراه";
            // 
            // IncludeConditionEcoAgentpermitLbl
            // 
            IncludeConditionEcoAgentpermitLbl.AutoSize = true;
            IncludeConditionEcoAgentpermitLbl.BackColor = System.Drawing.Color.Transparent;
            IncludeConditionEcoAgentpermitLbl.Location = new System.Drawing.Point(609, 105);
            IncludeConditionEcoAgentpermitLbl.Name = "IncludeConditionEcoAgentpermitLbl";
            IncludeConditionEcoAgentpermitLbl.Size = new System.Drawing.Size(62, 14);
            IncludeConditionEcoAgentpermitLbl.TabIndex = 58;
            IncludeConditionEcoAgentpermitLbl.Text = "کد ملی اقتصادی";
            // 
            // IncludeConditionEcoCodeLabel
            // 
            IncludeConditionEcoCodeLabel.AutoSize = true;
            IncludeConditionEcoCodeLabel.BackColor = System.Drawing.Color.Transparent;
            IncludeConditionEcoCodeLabel.Location = new System.Drawing.Point(587, 77);
            IncludeConditionEcoCodeLabel.Name = "IncludeConditionEcoCodeLabel";
            IncludeConditionEcoCodeLabel.Size = new System.Drawing.Size(84, 14);
            IncludeConditionEcoCodeLabel.TabIndex = 57;
            IncludeConditionEcoCodeLabel.Text = "کد نت";
            // 
            // IncludeConditionNationalNumberLabel
            // 
            IncludeConditionNationalNumberLabel.AutoSize = true;
            IncludeConditionNationalNumberLabel.BackColor = System.Drawing.Color.Transparent;
            IncludeConditionNationalNumberLabel.Location = new System.Drawing.Point(575, 49);
            IncludeConditionNationalNumberLabel.Name = "IncludeConditionNationalNumberLabel";
            IncludeConditionNationalNumberLabel.Size = new System.Drawing.Size(96, 14);
            IncludeConditionNationalNumberLabel.TabIndex = 56;
            IncludeConditionNationalNumberLabel.Text = "کد پروانه بهره برداری";
            // 
            // IncludeConditionLabel5
            // 
            IncludeConditionLabel5.AutoSize = true;
            IncludeConditionLabel5.BackColor = System.Drawing.Color.Transparent;
            IncludeConditionLabel5.Location = new System.Drawing.Point(602, 21);
            IncludeConditionLabel5.Name = "IncludeConditionLabel5";
            IncludeConditionLabel5.Size = new System.Drawing.Size(69, 14);
            IncludeConditionLabel5.TabIndex = 55;
            IncludeConditionLabel5.Text = EncodedStrings.ReadString(48407);
            // 
            // uiTabPage4
            // 
            uiTabPage4.Controls.Add(VersionEntityCheckBox);
            uiTabPage4.Controls.Add(GoodEntityCheckBox);
            uiTabPage4.Controls.Add(GoodServiceReportCheckBox);
            uiTabPage4.Controls.Add(BtnOpenTransactionTemplate);
            uiTabPage4.Controls.Add(noticeCheckBox);
            uiTabPage4.Controls.Add(GroupBoxCashSale);
            uiTabPage4.Controls.Add(alertCheckBox);
            uiTabPage4.Controls.Add(PosFuelCheckbox);
            uiTabPage4.Controls.Add(PosCostCheckbox);
            uiTabPage4.Key = "بیشتر";
            uiTabPage4.Location = new System.Drawing.Point(1, 22);
            uiTabPage4.Name = "uiTabPage4";
            uiTabPage4.Size = new System.Drawing.Size(682, 435);
            uiTabPage4.TabStop = true;
            uiTabPage4.Text = "گزارشات فروش و پوز";
            // 
            // VersionEntityCheckBox
            // 
            VersionEntityCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            VersionEntityCheckBox.BackColor = System.Drawing.Color.Transparent;
            VersionEntityCheckBox.Location = new System.Drawing.Point(346, 63);
            VersionEntityCheckBox.Name = "VersionEntityCheckBox";
            VersionEntityCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            VersionEntityCheckBox.Size = new System.Drawing.Size(321, 24);
            superTipSettings2.ImageListProvider = null;
            superTip1.SetSuperTip(VersionEntityCheckBox, superTipSettings2);
            VersionEntityCheckBox.TabIndex = 56;
            VersionEntityCheckBox.Text = "فاکتور محصول";
            VersionEntityCheckBox.UseVisualStyleBackColor = false;
            // 
            // GoodEntityCheckBox
            // 
            GoodEntityCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            GoodEntityCheckBox.BackColor = System.Drawing.Color.Transparent;
            GoodEntityCheckBox.Location = new System.Drawing.Point(346, 33);
            GoodEntityCheckBox.Name = "GoodEntityCheckBox";
            GoodEntityCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            GoodEntityCheckBox.Size = new System.Drawing.Size(321, 24);
            superTipSettings3.ImageListProvider = null;
            superTip1.SetSuperTip(GoodEntityCheckBox, superTipSettings3);
            GoodEntityCheckBox.TabIndex = 55;
            GoodEntityCheckBox.Text = "فاکتور کالا";
            GoodEntityCheckBox.UseVisualStyleBackColor = false;
            // 
            // GoodServiceReportCheckBox
            // 
            GoodServiceReportCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            GoodServiceReportCheckBox.BackColor = System.Drawing.Color.Transparent;
            GoodServiceReportCheckBox.Location = new System.Drawing.Point(254, 245);
            GoodServiceReportCheckBox.Name = "GoodServiceReportCheckBox";
            GoodServiceReportCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            GoodServiceReportCheckBox.Size = new System.Drawing.Size(375, 24);
            superTipSettings4.ImageListProvider = null;
            superTip1.SetSuperTip(GoodServiceReportCheckBox, superTipSettings4);
            GoodServiceReportCheckBox.TabIndex = 54;
            GoodServiceReportCheckBox.Text = "فاکتور کالاخدمت";
            GoodServiceReportCheckBox.UseVisualStyleBackColor = false;
            GoodServiceReportCheckBox.Visible = false;
            // 
            // BtnOpenTransactionTemplate
            // 
            BtnOpenTransactionTemplate.Location = new System.Drawing.Point(267, 285);
            BtnOpenTransactionTemplate.Name = "BtnOpenTransactionTemplate";
            BtnOpenTransactionTemplate.Size = new System.Drawing.Size(146, 23);
            BtnOpenTransactionTemplate.TabIndex = 53;
            BtnOpenTransactionTemplate.Text = "ویرایش قالب فروش نقدی";
            BtnOpenTransactionTemplate.UseVisualStyleBackColor = true;
            BtnOpenTransactionTemplate.Visible = false;
            BtnOpenTransactionTemplate.Click += new System.EventHandler(RequestPasswordChange);
            // 
            // noticeCheckBox
            // 
            noticeCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            noticeCheckBox.BackColor = System.Drawing.Color.Transparent;
            noticeCheckBox.Location = new System.Drawing.Point(419, 284);
            noticeCheckBox.Name = "noticeCheckBox";
            noticeCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            noticeCheckBox.Size = new System.Drawing.Size(207, 24);
            superTipSettings5.ImageListProvider = null;
            superTipSettings5.Text = EncodedStrings.ReadString(107290);
            superTip1.SetSuperTip(noticeCheckBox, superTipSettings5);
            noticeCheckBox.TabIndex = 52;
            noticeCheckBox.Text = "بارکد دهی";
            noticeCheckBox.UseVisualStyleBackColor = false;
            noticeCheckBox.Visible = false;
            noticeCheckBox.Click += new System.EventHandler(ShowNoticeMessage);
            // 
            // GroupBoxCashSale
            // 
            GroupBoxCashSale.BackColor = System.Drawing.Color.Transparent;
            GroupBoxCashSale.Controls.Add(BtnSelectImagePorCashSale);
            GroupBoxCashSale.Controls.Add(BtnSelectCashSale);
            GroupBoxCashSale.Controls.Add(lblCashSaleDesc);
            GroupBoxCashSale.Controls.Add(LblCashSaleXmlFullname);
            GroupBoxCashSale.Controls.Add(pathTextBox);
            GroupBoxCashSale.Controls.Add(numPrintCountForPos);
            GroupBoxCashSale.Controls.Add(LblPrintCountForPosSales);
            GroupBoxCashSale.Location = new System.Drawing.Point(4, 93);
            GroupBoxCashSale.Name = "GroupBoxCashSale";
            GroupBoxCashSale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            GroupBoxCashSale.Size = new System.Drawing.Size(663, 84);
            GroupBoxCashSale.TabIndex = 51;
            GroupBoxCashSale.TabStop = false;
            GroupBoxCashSale.Text = "تنظیمات فروش نقدی";
            // 
            // BtnSelectImagePorCashSale
            // 
            BtnSelectImagePorCashSale.Image = ImageResources.cancel;
            BtnSelectImagePorCashSale.Location = new System.Drawing.Point(49, 21);
            BtnSelectImagePorCashSale.Name = "BtnSelectImagePorCashSale";
            BtnSelectImagePorCashSale.Size = new System.Drawing.Size(37, 23);
            superTipSettings6.ImageListProvider = null;
            superTipSettings6.Text = EncodedStrings.ReadString(114595);
            superTip1.SetSuperTip(BtnSelectImagePorCashSale, superTipSettings6);
            BtnSelectImagePorCashSale.TabIndex = 50;
            BtnSelectImagePorCashSale.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            BtnSelectImagePorCashSale.UseVisualStyleBackColor = true;
            BtnSelectImagePorCashSale.Click += new System.EventHandler(ClearPath);
            // 
            // BtnSelectCashSale
            // 
            BtnSelectCashSale.Location = new System.Drawing.Point(6, 21);
            BtnSelectCashSale.Name = "BtnSelectCashSale";
            BtnSelectCashSale.Size = new System.Drawing.Size(37, 23);
            BtnSelectCashSale.TabIndex = 46;
            BtnSelectCashSale.Text = "...";
            BtnSelectCashSale.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            BtnSelectCashSale.UseVisualStyleBackColor = true;
            BtnSelectCashSale.Click += new System.EventHandler(BrowseFolder);
            // 
            // lblCashSaleDesc
            // 
            lblCashSaleDesc.AutoSize = true;
            lblCashSaleDesc.BackColor = System.Drawing.Color.Transparent;
            lblCashSaleDesc.Location = new System.Drawing.Point(496, 24);
            lblCashSaleDesc.Name = "lblCashSaleDesc";
            lblCashSaleDesc.Size = new System.Drawing.Size(157, 14);
            lblCashSaleDesc.TabIndex = 44;
            lblCashSaleDesc.Text = "نام فایل نمایش فاکتور فروش نقدی";
            // 
            // LblCashSaleXmlFullname
            // 
            LblCashSaleXmlFullname.AutoSize = true;
            LblCashSaleXmlFullname.BackColor = System.Drawing.Color.Transparent;
            LblCashSaleXmlFullname.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblCashSaleXmlFullname.Location = new System.Drawing.Point(358, 55);
            LblCashSaleXmlFullname.Name = "LblCashSaleXmlFullname";
            LblCashSaleXmlFullname.Size = new System.Drawing.Size(41, 13);
            LblCashSaleXmlFullname.TabIndex = 49;
            LblCashSaleXmlFullname.Text = "صف ها";
            // 
            // pathTextBox
            // 
            pathTextBox.Location = new System.Drawing.Point(92, 22);
            pathTextBox.Name = "pathTextBox";
            pathTextBox.ReadOnly = true;
            pathTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pathTextBox.Size = new System.Drawing.Size(367, 22);
            pathTextBox.TabIndex = 45;
            // 
            // numPrintCountForPos
            // 
            numPrintCountForPos.Location = new System.Drawing.Point(405, 51);
            numPrintCountForPos.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            numPrintCountForPos.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numPrintCountForPos.Name = "numPrintCountForPos";
            numPrintCountForPos.Size = new System.Drawing.Size(54, 22);
            numPrintCountForPos.TabIndex = 48;
            numPrintCountForPos.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // LblPrintCountForPosSales
            // 
            LblPrintCountForPosSales.AutoSize = true;
            LblPrintCountForPosSales.BackColor = System.Drawing.Color.Transparent;
            LblPrintCountForPosSales.Location = new System.Drawing.Point(465, 53);
            LblPrintCountForPosSales.Name = "LblPrintCountForPosSales";
            LblPrintCountForPosSales.Size = new System.Drawing.Size(188, 14);
            LblPrintCountForPosSales.TabIndex = 47;
            LblPrintCountForPosSales.Text = "تعداد پرینت فاکتورهای فروش پوز";
            // 
            // alertCheckBox
            // 
            alertCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            alertCheckBox.BackColor = System.Drawing.Color.Transparent;
            alertCheckBox.Location = new System.Drawing.Point(254, 344);
            alertCheckBox.Name = "alertCheckBox";
            alertCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            alertCheckBox.Size = new System.Drawing.Size(321, 24);
            superTipSettings7.ImageListProvider = null;
            superTipSettings7.Text = "فاکتور فروش نقدی و فاکتور فروش پوز در حالت مرجوعی به صورت مثبت در گزارش ها در ن" +
    "ظر گرفته می شوند";
            superTip1.SetSuperTip(alertCheckBox, superTipSettings7);
            alertCheckBox.TabIndex = 50;
            alertCheckBox.Text = "شمارش فاکتور فروش نقدی و فاکتور فروش پوز در حالت باز گشت";
            alertCheckBox.UseVisualStyleBackColor = false;
            alertCheckBox.Visible = false;
            alertCheckBox.Click += new System.EventHandler(ShowAlertMessage);
            // 
            // PosFuelCheckbox
            // 
            PosFuelCheckbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            PosFuelCheckbox.BackColor = System.Drawing.Color.Transparent;
            PosFuelCheckbox.Location = new System.Drawing.Point(254, 314);
            PosFuelCheckbox.Name = "PosFuelCheckbox";
            PosFuelCheckbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            PosFuelCheckbox.Size = new System.Drawing.Size(321, 24);
            superTipSettings8.ImageListProvider = null;
            superTipSettings8.Text = "فاکتور فروش نقدی و فاکتور فروش پوز در حالت مرجوعی به صورت مثبت در گزارش ها در ن" +
    "ظر گرفته می شوند";
            superTip1.SetSuperTip(PosFuelCheckbox, superTipSettings8);
            PosFuelCheckbox.TabIndex = 43;
            PosFuelCheckbox.Text = "به روز رسانی اطلاعات سوخت در فاکتور فروش";
            PosFuelCheckbox.UseVisualStyleBackColor = false;
            PosFuelCheckbox.Visible = false;
            // 
            // PosCostCheckbox
            // 
            PosCostCheckbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            PosCostCheckbox.BackColor = System.Drawing.Color.Transparent;
            PosCostCheckbox.Location = new System.Drawing.Point(346, 3);
            PosCostCheckbox.Name = "PosCostCheckbox";
            PosCostCheckbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            PosCostCheckbox.Size = new System.Drawing.Size(321, 24);
            PosCostCheckbox.TabIndex = 42;
            PosCostCheckbox.Text = "به روز رسانی اطلاعات قیمت";
            PosCostCheckbox.UseVisualStyleBackColor = false;
            // 
            // uiTabPage1
            // 
            uiTabPage1.Controls.Add(button1);
            uiTabPage1.Controls.Add(label25);
            uiTabPage1.Controls.Add(button2);
            uiTabPage1.Key = EncodedStrings.ReadString(115422);
            uiTabPage1.Location = new System.Drawing.Point(1, 22);
            uiTabPage1.Name = "uiTabPage1";
            uiTabPage1.Size = new System.Drawing.Size(682, 435);
            uiTabPage1.TabStop = true;
            uiTabPage1.Text = EncodedStrings.ReadString(115474);
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(452, 199);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(188, 30);
            button1.TabIndex = 22;
            button1.Text = EncodedStrings.ReadString(115546);
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // label25
            // 
            label25.BackColor = System.Drawing.Color.Transparent;
            label25.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label25.Location = new System.Drawing.Point(24, 51);
            label25.Name = "label25";
            label25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label25.Size = new System.Drawing.Size(619, 87);
            label25.TabIndex = 21;
            label25.Text = resources.GetString(EncodedStrings.ReadString(115569));
            // 
            // button2
            // 
            button2.Location = new System.Drawing.Point(452, 141);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(188, 52);
            button2.TabIndex = 20;
            button2.Text = EncodedStrings.ReadString(115607);
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            // 
            // uiTabPage5
            // 
            uiTabPage5.Controls.Add(uiGroupBox1);
            uiTabPage5.Controls.Add(txtBackuplog);
            uiTabPage5.Controls.Add(uiGroupBox2);
            uiTabPage5.Controls.Add(backupGroup);
            uiTabPage5.Key = "بیشتر";
            uiTabPage5.Location = new System.Drawing.Point(1, 22);
            uiTabPage5.Name = "uiTabPage5";
            uiTabPage5.Size = new System.Drawing.Size(682, 435);
            uiTabPage5.TabStop = true;
            uiTabPage5.Text = "پشتیبان گیری";
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(uiProgressBackup);
            uiGroupBox1.Controls.Add(uiTxtStatusBackUp);
            uiGroupBox1.Controls.Add(uiButtonChecking);
            uiGroupBox1.Controls.Add(logoPathTextBox);
            uiGroupBox1.Controls.Add(label45);
            uiGroupBox1.Location = new System.Drawing.Point(4, 3);
            uiGroupBox1.Name = "uiGroupBox1";
            uiGroupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            uiGroupBox1.Size = new System.Drawing.Size(675, 141);
            uiGroupBox1.TabIndex = 3;
            uiGroupBox1.Text = "تنظیمات بک آپ هوشمند";
            uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // uiProgressBackup
            // 
            uiProgressBackup.Location = new System.Drawing.Point(102, 86);
            uiProgressBackup.Name = "uiProgressBackup";
            uiProgressBackup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            uiProgressBackup.ShowPercentage = true;
            uiProgressBackup.Size = new System.Drawing.Size(446, 23);
            uiProgressBackup.TabIndex = 7;
            uiProgressBackup.Visible = false;
            // 
            // uiTxtStatusBackUp
            // 
            uiTxtStatusBackUp.Location = new System.Drawing.Point(7, 86);
            uiTxtStatusBackUp.Name = "uiTxtStatusBackUp";
            uiTxtStatusBackUp.Size = new System.Drawing.Size(90, 23);
            uiTxtStatusBackUp.TabIndex = 3;
            uiTxtStatusBackUp.Text = "پشتیبان گیری";
            uiTxtStatusBackUp.Click += new System.EventHandler(CheckLicenseOnLoad);
            // 
            // uiButtonChecking
            // 
            uiButtonChecking.Location = new System.Drawing.Point(6, 29);
            uiButtonChecking.Name = "uiButtonChecking";
            uiButtonChecking.Size = new System.Drawing.Size(90, 23);
            superTipSettings9.HeaderText = EncodedStrings.ReadString(115954);
            superTipSettings9.ImageListProvider = null;
            superTipSettings9.Text = EncodedStrings.ReadString(115993);
            superTip1.SetSuperTip(uiButtonChecking, superTipSettings9);
            uiButtonChecking.TabIndex = 2;
            uiButtonChecking.Text = "بقه گیری از اطلاعات";
            uiButtonChecking.Click += new System.EventHandler(HandleBrowseLogo);
            // 
            // logoPathTextBox
            // 
            logoPathTextBox.Location = new System.Drawing.Point(102, 29);
            logoPathTextBox.Name = "logoPathTextBox";
            logoPathTextBox.ReadOnly = true;
            logoPathTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            logoPathTextBox.Size = new System.Drawing.Size(446, 22);
            logoPathTextBox.TabIndex = 1;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(558, 32);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(104, 14);
            label45.TabIndex = 0;
            label45.Text = "لینک فایل بک آپ";
            // 
            // txtBackuplog
            // 
            txtBackuplog.Location = new System.Drawing.Point(11, 150);
            txtBackuplog.Multiline = true;
            txtBackuplog.Name = "txtBackuplog";
            txtBackuplog.ReadOnly = true;
            txtBackuplog.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtBackuplog.Size = new System.Drawing.Size(658, 273);
            txtBackuplog.TabIndex = 2;
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.Controls.Add(uiButton3);
            uiGroupBox2.Controls.Add(label24);
            uiGroupBox2.Location = new System.Drawing.Point(3, 5);
            uiGroupBox2.Name = "uiGroupBox2";
            uiGroupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            uiGroupBox2.Size = new System.Drawing.Size(675, 121);
            uiGroupBox2.TabIndex = 1;
            uiGroupBox2.Text = "تنظیمات بک آپ گیری";
            uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // uiButton3
            // 
            uiButton3.Location = new System.Drawing.Point(547, 69);
            uiButton3.Name = "uiButton3";
            uiButton3.Size = new System.Drawing.Size(119, 23);
            uiButton3.TabIndex = 4;
            uiButton3.Text = "تست ارسال بک آپ به لینک";
            uiButton3.Click += new System.EventHandler(OpenLicensePage);
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(96, 34);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(583, 14);
            label24.TabIndex = 0;
            label24.Text = "با قرار دادن لینک فایل بک آپ در نرم افزار پشتیبان به صورت اتوماتیک در کارتابل ایستا بارگذاری می شود";
            // 
            // backupGroup
            // 
            backupGroup.Controls.Add(backupProgressBar);
            backupGroup.Controls.Add(stuffsCheck);
            backupGroup.Controls.Add(salesCheck);
            backupGroup.Controls.Add(btnRunBackup);
            backupGroup.Controls.Add(uiButtonBackup);
            backupGroup.Controls.Add(backupFolderBox);
            backupGroup.Controls.Add(lblBackUpDatabasePath);
            backupGroup.Location = new System.Drawing.Point(4, 3);
            backupGroup.Name = "backupGroup";
            backupGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            backupGroup.Size = new System.Drawing.Size(675, 121);
            backupGroup.TabIndex = 0;
            backupGroup.Text = "تنظیمات بک آپ گیری";
            backupGroup.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // backupProgressBar
            // 
            backupProgressBar.Location = new System.Drawing.Point(102, 86);
            backupProgressBar.Name = "backupProgressBar";
            backupProgressBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            backupProgressBar.ShowPercentage = true;
            backupProgressBar.Size = new System.Drawing.Size(420, 23);
            backupProgressBar.TabIndex = 7;
            backupProgressBar.Visible = false;
            // 
            // stuffsCheck
            // 
            stuffsCheck.Checked = true;
            stuffsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            stuffsCheck.Location = new System.Drawing.Point(308, 57);
            stuffsCheck.Name = "stuffsCheck";
            stuffsCheck.Size = new System.Drawing.Size(104, 23);
            stuffsCheck.TabIndex = 6;
            stuffsCheck.Text = "ارسال بک آپ به کارتابل";
            stuffsCheck.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // salesCheck
            // 
            salesCheck.Checked = true;
            salesCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            salesCheck.Location = new System.Drawing.Point(418, 57);
            salesCheck.Name = "salesCheck";
            salesCheck.Size = new System.Drawing.Size(104, 23);
            salesCheck.TabIndex = 5;
            salesCheck.Text = "فعال سازی پشتیبان";
            salesCheck.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // btnRunBackup
            // 
            btnRunBackup.Location = new System.Drawing.Point(7, 86);
            btnRunBackup.Name = "btnRunBackup";
            btnRunBackup.Size = new System.Drawing.Size(90, 23);
            btnRunBackup.TabIndex = 3;
            btnRunBackup.Text = "پشتیبان گیری";
            btnRunBackup.Click += new System.EventHandler(OnBackupClick);
            // 
            // uiButtonBackup
            // 
            uiButtonBackup.Location = new System.Drawing.Point(6, 29);
            uiButtonBackup.Name = "uiButtonBackup";
            uiButtonBackup.Size = new System.Drawing.Size(90, 23);
            superTipSettings10.HeaderText = "تهیه نسخه پشتیبان از اطلاعات";
            superTipSettings10.ImageListProvider = null;
            superTipSettings10.Text = "با انتخاب گزینه بقهاری اطلاعات، بانک اطلاعاتی برنامه که شامل اطلاعات کالاها، فاک" +
    "تورهای فروش و خرید و... می باشد، در مسیر تعیین شده، کپی می شود، بدین ترتیب در " +
    "صورت بروز هرگونه مشکلی درمورد اطلاعات برنامه می توانید از این فایل بقهاری، بهر" +
    "ه گیری نموده و به اطلاعات گذشته در تاریخ مذکور در فایل بقهاری شده برسید.";
            superTip1.SetSuperTip(uiButtonBackup, superTipSettings10);
            uiButtonBackup.TabIndex = 2;
            uiButtonBackup.Text = "بقه گیری از اطلاعات";
            uiButtonBackup.Click += new System.EventHandler(uiButtonBackup_Click);
            // 
            // backupFolderBox
            // 
            backupFolderBox.Location = new System.Drawing.Point(102, 29);
            backupFolderBox.Name = "backupFolderBox";
            backupFolderBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            backupFolderBox.Size = new System.Drawing.Size(420, 22);
            backupFolderBox.TabIndex = 1;
            // 
            // lblBackUpDatabasePath
            // 
            lblBackUpDatabasePath.AutoSize = true;
            lblBackUpDatabasePath.Location = new System.Drawing.Point(528, 32);
            lblBackUpDatabasePath.Name = "lblBackUpDatabasePath";
            lblBackUpDatabasePath.Size = new System.Drawing.Size(141, 14);
            lblBackUpDatabasePath.TabIndex = 0;
            lblBackUpDatabasePath.Text = "لینک فایل بک آپ";
            // 
            // logoFileDialog
            // 
            logoFileDialog.Filter = "Xml Files (.xml)|*.xml";
            // 
            // folderDialog
            // 
            folderDialog.ShowNewFolderButton = false;
            // 
            // superTip1
            // 
            superTip1.AutoPopDelay = 6000;
            superTip1.ImageList = null;
            superTip1.InitialDelay = 450;
            superTip1.RightToLeft = true;
            // 
            // BrandRemoveCheckBox
            // 
            BrandRemoveCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BrandRemoveCheckBox.BackColor = System.Drawing.Color.Transparent;
            BrandRemoveCheckBox.Location = new System.Drawing.Point(474, 193);
            BrandRemoveCheckBox.Name = "BrandRemoveCheckBox";
            BrandRemoveCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            BrandRemoveCheckBox.Size = new System.Drawing.Size(193, 24);
            superTipSettings11.ImageListProvider = null;
            superTipSettings11.Text = "با فعال کردن ویژگی مبلغ باز مبلغ فروش محاسبه نمی شود بلکه ابتدا مبلغ باز به شما\r\n" +
    "نمایش داده می شود سپس می توانید مبلغ را تغییر دهید و یا به همان حالت رها کنید.";
            superTip1.SetSuperTip(BrandRemoveCheckBox, superTipSettings11);
            BrandRemoveCheckBox.TabIndex = 47;
            BrandRemoveCheckBox.Text = "استفاده از نام تجاری";
            BrandRemoveCheckBox.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(waitLabel);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Name = "panel1";
            panel1.Visible = false;
            // 
            // waitLabel
            // 
            waitLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            waitLabel.Name = "waitLabel";
            waitLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            waitLabel.Text = "لطفا صبر کنید ...";
            waitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ConfigFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(704, 511);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Save_btn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.Tabs);
            this.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "ConfigFrm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات";
            this.Load += new System.EventHandler(this.InvokeAction);
            this.Shown += new System.EventHandler(this.HandleFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.configBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).EndInit();
            this.Tabs.ResumeLayout(false);
            this.uiTabPage3.ResumeLayout(false);
            this.uiTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingManagerToggleSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBoxInformation)).EndInit();
            this.GrpBoxInformation.ResumeLayout(false);
            this.GrpBoxInformation.PerformLayout();
            this.uiTabPage2.ResumeLayout(false);
            this.uiTabPage2.PerformLayout();
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.uiTabPage4.ResumeLayout(false);
            this.GroupBoxCashSale.ResumeLayout(false);
            this.GroupBoxCashSale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrintCountForPos)).EndInit();
            this.uiTabPage1.ResumeLayout(false);
            this.uiTabPage5.ResumeLayout(false);
            this.uiTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backupGroup)).EndInit();
            this.backupGroup.ResumeLayout(false);
            this.backupGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The invoice page, moved in from 003's settings form (its title, currency, tax and
        /// column controls): the Config members the invoice forms read, and the tax and toll
        /// percents of the current year's TtmsSetting row, which the invoices take their tax from.
        /// </summary>
        private void InitializeInvoicePage()
        {
            // Created here rather than among InitializeComponent's other controls, so this method
            // has to run before Tabs.TabPages.AddRange uses invoiceTabPage.
            invoiceTabPage = new Janus.Windows.UI.Tab.UITabPage();
            // No DataSource is set here, so the two percent boxes bound to it show a value only
            // once a record is given to this source.
            taxSettingBindingSource = new System.Windows.Forms.BindingSource(components);
            issueTitleTextBox = new System.Windows.Forms.TextBox();
            currencyTextBox = new System.Windows.Forms.TextBox();
            taxPercentTextBox = new System.Windows.Forms.TextBox();
            tollPercentTextBox = new System.Windows.Forms.TextBox();
            useTaxCheckBox = new System.Windows.Forms.CheckBox();
            taxColumnCheckBox = new System.Windows.Forms.CheckBox();
            offColumnCheckBox = new System.Windows.Forms.CheckBox();
            commentColumnCheckBox = new System.Windows.Forms.CheckBox();
            // boxes and captions are paired by index and both hold four entries; the loop runs to
            // boxes.Length, so adding a box without a caption throws IndexOutOfRangeException on
            // captions[i].
            var boxes = new System.Windows.Forms.Control[] { issueTitleTextBox, currencyTextBox, taxPercentTextBox, tollPercentTextBox };
            var captions = new[] { "عنوان فاکتور", "واحد پول", "درصد مالیات سال جاری", "درصد عوارض سال جاری" };
            for (int i = 0; i < boxes.Length; i++)
            {
                // The labels are locals, not fields, so no other code can reach them by field name
                // after this loop.
                var label = new System.Windows.Forms.Label();
                label.AutoSize = true;
                // Rows step 30 px and each label sits 3 px below its box's top: at i = 0 the label
                // is at y 23 and the box at y 20; at i = 3 they are at y 113 and y 110.
                label.Location = new System.Drawing.Point(520, 23 + i * 30);
                label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                label.Text = captions[i];
                // Each box spans x 260 to 510, leaving a 10 px gap before the labels, which start
                // at x 520.
                boxes[i].Location = new System.Drawing.Point(260, 20 + i * 30);
                boxes[i].Size = new System.Drawing.Size(250, 22);
                boxes[i].RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                invoiceTabPage.Controls.Add(label);
                invoiceTabPage.Controls.Add(boxes[i]);
            }
            // Names are set after the loop; the first two boxes bind to Config members, the
            // percent boxes below bind to the tax-setting source instead.
            issueTitleTextBox.Name = "issueTitleTextBox";
            issueTitleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", configBindingSource, "IssueTitle", true));
            currencyTextBox.Name = "currencyTextBox";
            currencyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", configBindingSource, "Currency", true));
            taxPercentTextBox.Name = "taxPercentTextBox";
            taxPercentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", taxSettingBindingSource, "TaxP", true));
            tollPercentTextBox.Name = "tollPercentTextBox";
            tollPercentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", taxSettingBindingSource, "TollP", true));
            // checks, checkCaptions and members are parallel arrays of four, matched by index.
            var checks = new[] { useTaxCheckBox, taxColumnCheckBox, offColumnCheckBox, commentColumnCheckBox };
            var checkCaptions = new[] { "محاسبه مالیات در فاکتور", "نمایش ستون مالیات", "نمایش ستون تخفیف", "نمایش ستون توضیحات" };
            var members = new[] { "UseTax", "ShowTaxColumn", "ShowOffColumn", "ShowCommentColumn" };
            for (int i = 0; i < checks.Length; i++)
            {
                // The Name comes from the bound member, so useTaxCheckBox is named
                // "UseTaxCheckBox"; a lookup by Name needs that derived form, not the field name.
                checks[i].Name = members[i] + "CheckBox";
                // y runs 150, 178, 206, 234, so the last box ends at 258, clear of the text rows,
                // whose last box ends at 132.
                checks[i].Location = new System.Drawing.Point(330, 150 + i * 28);
                checks[i].Size = new System.Drawing.Size(280, 24);
                checks[i].RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                checks[i].Text = checkCaptions[i];
                // Each box binds Checked to the Config member of the same index in members.
                checks[i].DataBindings.Add(new System.Windows.Forms.Binding("Checked", configBindingSource, members[i], true));
                invoiceTabPage.Controls.Add(checks[i]);
            }
            invoiceTabPage.Key = "فاکتور";
            invoiceTabPage.Location = new System.Drawing.Point(1, 22);
            invoiceTabPage.Name = "invoiceTabPage";
            invoiceTabPage.Size = new System.Drawing.Size(682, 435);
            invoiceTabPage.TabStop = true;
            invoiceTabPage.Text = "فاکتور";
        }

        #endregion

        /// <summary>
        /// Second tab, between the branch page and the other-settings page, as ordered in AddRange.
        /// </summary>
        internal Janus.Windows.UI.Tab.UITabPage invoiceTabPage;
        /// <summary>
        /// Holds the current Persian year's TtmsSetting row, whose tax and toll percents the
        /// invoices read.
        /// </summary>
        private System.Windows.Forms.BindingSource taxSettingBindingSource;
        internal System.Windows.Forms.TextBox issueTitleTextBox;
        internal System.Windows.Forms.TextBox currencyTextBox;
        internal System.Windows.Forms.TextBox taxPercentTextBox;
        internal System.Windows.Forms.TextBox tollPercentTextBox;
        internal System.Windows.Forms.CheckBox useTaxCheckBox;
        internal System.Windows.Forms.CheckBox taxColumnCheckBox;
        internal System.Windows.Forms.CheckBox offColumnCheckBox;
        internal System.Windows.Forms.CheckBox commentColumnCheckBox;

        /// <summary>
        /// Holds configBindingSource, taxSettingBindingSource and superTip1, which are created with
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Multiline, up to 800 characters, bound to CompanyName.
        /// </summary>
        private System.Windows.Forms.TextBox FaNameTextBox;
        /// <summary>
        /// The bindings use the default OnValidation mode, so an edit reaches the record only when
        /// its control validates.
        /// </summary>
        private System.Windows.Forms.BindingSource configBindingSource;
        /// <summary>
        /// EnNameTextBox, HomenumberTextBox and CoNameTextBox have no binding, so what is typed in
        /// them reaches no Config member through configBindingSource.
        /// </summary>
        private System.Windows.Forms.TextBox EnNameTextBox;
        private System.Windows.Forms.TextBox BranchTelTextBox;
        private System.Windows.Forms.TextBox HomenumberTextBox;
        private System.Windows.Forms.TextBox CellPhoneTextBox;
        private System.Windows.Forms.TextBox FaxTextBox;
        private System.Windows.Forms.TextBox EmailTextBox;
        private System.Windows.Forms.TextBox WebPageTextBox;
        private System.Windows.Forms.TextBox CoNameTextBox;
        private System.Windows.Forms.CheckBox UseInternetCheckBox;
        /// <summary>
        /// Sits on the branch page and runs Exit_btn_Click, while CancelBtn below the tabs runs
        /// CancelBtn_Click.
        /// </summary>
        internal UIButton Exit_btn;
        internal UIButton CancelBtn;
        /// <summary>
        /// Anchored bottom-left with CancelBtn, so both stay under the tabs when the form resizes.
        /// </summary>
        internal UIButton Save_btn;
        /// <summary>
        /// Shows tips after 450 ms for 6000 ms, laid out right to left.
        /// </summary>
        private Janus.Windows.Common.JanusSuperTip superTip1;
        internal UITab Tabs;
        internal UITabPage uiTabPage2;
        internal UITabPage uiTabPage3;
        internal UIGroupBox GrpBoxInformation;
        /// <summary>
        /// ShowNewFolderButton is off, so only existing folders can be picked.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderDialog;
        internal System.Windows.Forms.TextBox ZipCodeTextBox;
        /// <summary>
        /// Unbound, unlike ZipCodeTextBox, which binds to ZipCode.
        /// </summary>
        internal System.Windows.Forms.TextBox PostalCodeTextBox;
        internal System.Windows.Forms.TextBox DefaultRowCountTextBox;
        /// <summary>
        /// Binds SelectedValue to PersonType without a DataSourceNullValue, unlike hozeCombo (0L)
        /// and ostanCombo ((byte)0), so an empty selection is passed on as null.
        /// </summary>
        internal myJanusCombo personTypeCombo;
        internal myJanusCombo hozeCombo;
        /// <summary>
        /// Changing the selected index runs SaveHozeSelection.
        /// </summary>
        internal myJanusCombo ostanCombo;
        /// <summary>
        /// Click runs LoadLicenseInfo.
        /// </summary>
        internal UIButton BtnRefreshState;
        /// <summary>
        /// stuffsCheck and salesCheck both start checked.
        /// </summary>
        internal UICheckBox stuffsCheck;
        internal UICheckBox salesCheck;
        internal System.Windows.Forms.CheckBox BrandRemoveCheckBox;
        internal System.Windows.Forms.TextBox txtBackuplog;
        internal UIProgressBar uiProgressBackup;
        /// <summary>
        /// Hidden until code shows it.
        /// </summary>
        internal UIProgressBar backupProgressBar;
        /// <summary>
        /// Read-only; it sits in uiGroupBox1 beside uiButtonChecking, whose click runs
        /// HandleBrowseLogo.
        /// </summary>
        internal System.Windows.Forms.TextBox logoPathTextBox;
        /// <summary>
        /// Editable, unlike logoPathTextBox.
        /// </summary>
        internal System.Windows.Forms.TextBox backupFolderBox;
        internal System.Windows.Forms.Label lblBackUpDatabasePath;
        internal UIButton uiButtonBackup;
        internal UIButton btnRunBackup;
        internal UIButton uiTxtStatusBackUp;
        internal UIButton uiButtonChecking;
        internal UIButton uiButton3;
        internal System.Windows.Forms.Label label24;
        /// <summary>
        /// uiGroupBox1, uiGroupBox2 and backupGroup occupy nearly the same rectangle on the backup
        /// page; uiGroupBox1 is added first and is 141 px tall against 121, so it lies on top and
        /// covers the other two.
        /// </summary>
        internal UIGroupBox uiGroupBox2;
        internal UIGroupBox uiGroupBox1;
        internal UIGroupBox backupGroup;
        /// <summary>
        /// 120 by 120 and starts with the transparent image; DefaultPrinterBtn runs SelectLogo and
        /// btnSelectDefaultPrinter runs ResetLogo.
        /// </summary>
        internal System.Windows.Forms.PictureBox logoPictureBox;
        internal System.Windows.Forms.CheckBox CashSaleCheckBox;
        internal System.Windows.Forms.CheckBox PosCheckBox;
        internal System.Windows.Forms.CheckBox SubDayCheckBox;
        internal System.Windows.Forms.CheckBox InvoicetemplateCheckBox;
        internal System.Windows.Forms.CheckBox ArchiveOldTreeCheckBox;
        internal System.Windows.Forms.CheckBox UseDiscountSalable;
        internal System.Windows.Forms.CheckBox CommodityEntityCheckBox;
        internal System.Windows.Forms.CheckBox ItemPriceWithVatCheckBox;
        internal System.Windows.Forms.CheckBox checkBox1;
        internal System.Windows.Forms.CheckBox checkBox2;
        /// <summary>
        /// The four combos share one list of twenty items, and DropDownList allows only those
        /// items.
        /// </summary>
        internal System.Windows.Forms.ComboBox DownPaymentCmb;
        internal System.Windows.Forms.ComboBox CashSaleCmb;
        internal System.Windows.Forms.ComboBox ConvertingUnCompletedCmb;
        internal System.Windows.Forms.ComboBox SuppliersCountCmb;
        internal System.Windows.Forms.TextBox DefaultCustomerRateTextBox;
        internal System.Windows.Forms.TextBox DefaultToggleSwitchRateTextbox;
        internal System.Windows.Forms.TextBox DefaultCustomerTextBox;
        internal System.Windows.Forms.TextBox DefaultTxPercentTextBox;
        /// <summary>
        /// Clicking this box or the three declared after it runs CheckModuleAvailability.
        /// </summary>
        internal System.Windows.Forms.CheckBox BringDetailMultiLableCheckBox;
        internal System.Windows.Forms.CheckBox NightModeCheckBox;
        internal System.Windows.Forms.CheckBox UpdateFooterCheckBox;
        internal System.Windows.Forms.CheckBox TxclassifyCheckBox;
        internal System.Windows.Forms.CheckBox CustomerCategoryByNoCheckbox;
        /// <summary>
        /// Bound to EconomyNumber and limited to 15 characters.
        /// </summary>
        internal System.Windows.Forms.TextBox EcoAgentNotifPermitTextBox;
        private System.Windows.Forms.Label label45;
        internal System.Windows.Forms.TextBox AddressTextBox;
        /// <summary>
        /// Its filter accepts only *.xml files.
        /// </summary>
        internal System.Windows.Forms.OpenFileDialog logoFileDialog;
        internal Telerik.WinControls.UI.RadToggleSwitch SettingManagerToggleSwitch;
        internal UITabPage TabPage1;
        internal UITabPage uiTabPage1;
        internal System.Windows.Forms.TextBox IncludeConditionALittleTextBox;
        internal System.Windows.Forms.TextBox IncludeConditionEcoAgentPermitTextBox;
        internal System.Windows.Forms.TextBox IncludeConditionEcoCodeTextBox;
        internal System.Windows.Forms.TextBox IncludeConditionNationalNumberTextBox;
        internal System.Windows.Forms.TextBox IncludeConditionTextBox5;
        internal System.Windows.Forms.Label IncludeConditionNationalNumberLabel;
        internal System.Windows.Forms.Label IncludeConditionEcoCodeLabel;
        internal System.Windows.Forms.Label IncludeConditionEcoAgentpermitLbl;
        internal System.Windows.Forms.Label IncludeConditionALittleLabel;
        internal System.Windows.Forms.Label IncludeConditionLabel5;
        internal System.Windows.Forms.CheckBox FooterTransactionCheckBox;
        internal UIButton DefaultPrinterBtn;
        internal UIButton btnSelectDefaultPrinter;
        internal UITabPage uiTabPage4;
        internal System.Windows.Forms.GroupBox GroupBoxCashSale;
        /// <summary>
        /// Runs ClearPath, while BtnSelectCashSale runs BrowseFolder; both act on the read-only
        /// pathTextBox.
        /// </summary>
        internal System.Windows.Forms.Button BtnSelectImagePorCashSale;
        internal System.Windows.Forms.Button BtnSelectCashSale;
        internal System.Windows.Forms.Label lblCashSaleDesc;
        internal System.Windows.Forms.Label LblCashSaleXmlFullname;
        /// <summary>
        /// Read-only; filled from code by the folder buttons.
        /// </summary>
        internal System.Windows.Forms.TextBox pathTextBox;
        /// <summary>
        /// Limited to 1 through 30 and starts at 1.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown numPrintCountForPos;
        internal System.Windows.Forms.Label LblPrintCountForPosSales;
        /// <summary>
        /// Hidden at start; Click runs ShowAlertMessage.
        /// </summary>
        internal System.Windows.Forms.CheckBox alertCheckBox;
        internal System.Windows.Forms.CheckBox PosFuelCheckbox;
        internal System.Windows.Forms.CheckBox PosCostCheckbox;
        /// <summary>
        /// Hidden at start; Click runs ShowNoticeMessage.
        /// </summary>
        internal System.Windows.Forms.CheckBox noticeCheckBox;
        /// <summary>
        /// Hidden at start; Click runs RequestPasswordChange.
        /// </summary>
        internal System.Windows.Forms.Button BtnOpenTransactionTemplate;
        internal System.Windows.Forms.Button button1;
        internal System.Windows.Forms.Button button2;
        internal Janus.Windows.UI.Tab.UITabPage uiTabPage5;
        internal System.Windows.Forms.Label label25;
        internal System.Windows.Forms.CheckBox GoodServiceReportCheckBox;
        internal System.Windows.Forms.CheckBox VersionEntityCheckBox;
        internal System.Windows.Forms.CheckBox GoodEntityCheckBox;
        /// <summary>
        /// Covers the form while all data is being deleted.
        /// </summary>
        internal System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Fills panel1 and centres its text, so the text shows in the middle of the form when
        /// panel1 is visible.
        /// </summary>
        private System.Windows.Forms.Label waitLabel;
    }
}
