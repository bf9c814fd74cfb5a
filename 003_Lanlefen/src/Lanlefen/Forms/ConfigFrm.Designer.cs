using Billing;
using StimulPrintFramework;

namespace Lanlefen.Forms
{
    partial class ConfigFrm 
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.Common.SuperTipSettings offColumnCheckBox_SuperTipSettings = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings taxColumnCheckBox_SuperTipSettings = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings ownerCheckBox_SuperTipSettings = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings mailEnabledCheckBox_SuperTipSettings = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings barcodeModeCheckBox_SuperTipSettings = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings showTotalsCheckBox_SuperTipSettings = new Janus.Windows.Common.SuperTipSettings();
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label31;
            System.Windows.Forms.Label label30;
            System.Windows.Forms.Label label25;
            System.Windows.Forms.Label label24;
            System.Windows.Forms.Label label32;
            System.Windows.Forms.Label label28;
            System.Windows.Forms.Label label33;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label6;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigFrm));
            Janus.Windows.Common.SuperTipSettings backupBrowseButton_SuperTipSettings = new Janus.Windows.Common.SuperTipSettings();
            this.configBindings = new System.Windows.Forms.BindingSource(this.components);
            this.companyNameTextBox = new System.Windows.Forms.TextBox();
            this.currencyTextBox = new System.Windows.Forms.TextBox();
            this.issueTitleTextBox = new System.Windows.Forms.TextBox();
            this.signLeftTextBox = new System.Windows.Forms.TextBox();
            this.signRightTextBox = new System.Windows.Forms.TextBox();
            this.commentFooterTextBox = new System.Windows.Forms.TextBox();
            this.offTitleTextBox = new System.Windows.Forms.TextBox();
            this.expenceTitleTextBox = new System.Windows.Forms.TextBox();
            this.companyAddressTextBox = new System.Windows.Forms.TextBox();
            this.useTaxCheckBox = new System.Windows.Forms.CheckBox();
            this.browseLogoButton = new Janus.Windows.EditControls.UIButton();
            this.removeLogoButton = new Janus.Windows.EditControls.UIButton();
            this.okButton = new Janus.Windows.EditControls.UIButton();
            this.mainTabs = new Janus.Windows.UI.Tab.UITab();
            this.generalTab = new Janus.Windows.UI.Tab.UITabPage();
            this.peopleButton = new Janus.Windows.EditControls.UIButton();
            this.closeButton = new Janus.Windows.EditControls.UIButton();
            this.maxItemsNumeric = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.printOptionsGroup = new Janus.Windows.EditControls.UIGroupBox();
            this.stampCombo = new StimulPrintFramework.myJanusCombo();
            this.fontCombo = new StimulPrintFramework.myJanusCombo();
            this.dateFormatCombo = new StimulPrintFramework.myJanusCombo();
            this.exitButton = new Janus.Windows.EditControls.UIButton();
            this.mailFromTextBox = new System.Windows.Forms.TextBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.smtpHostTextBox = new System.Windows.Forms.TextBox();
            this.smtpUserTextBox = new System.Windows.Forms.TextBox();
            this.licenseTab = new Janus.Windows.UI.Tab.UITabPage();
            this.serialColumnCheckBox = new System.Windows.Forms.CheckBox();
            this.commentColumnCheckBox = new System.Windows.Forms.CheckBox();
            this.showSerialCheckBox = new System.Windows.Forms.CheckBox();
            this.showLogoCheckBox = new System.Windows.Forms.CheckBox();
            this.gregorianCheckBox = new System.Windows.Forms.CheckBox();
            this.orientationCombo = new System.Windows.Forms.ComboBox();
            this.printerCombo = new System.Windows.Forms.ComboBox();
            this.languageCombo = new System.Windows.Forms.ComboBox();
            this.paperSizeCombo = new System.Windows.Forms.ComboBox();
            this.topMarginTextBox = new System.Windows.Forms.TextBox();
            this.bottomMarginTextBox = new System.Windows.Forms.TextBox();
            this.leftMarginTextBox = new System.Windows.Forms.TextBox();
            this.rightMarginTextBox = new System.Windows.Forms.TextBox();
            this.copyCheckBox = new System.Windows.Forms.CheckBox();
            this.duplexCheckBox = new System.Windows.Forms.CheckBox();
            this.landscapeCheckBox = new System.Windows.Forms.CheckBox();
            this.colorCheckBox = new System.Windows.Forms.CheckBox();
            this.receiptCheckBox = new System.Windows.Forms.CheckBox();
            this.barcodeCheckBox = new System.Windows.Forms.CheckBox();
            this.autoPrintCheckBox = new System.Windows.Forms.CheckBox();
            this.showDatesCheckBox = new System.Windows.Forms.CheckBox();
            this.sslCheckBox = new System.Windows.Forms.CheckBox();
            this.printPreviewCheckBox = new System.Windows.Forms.CheckBox();
            this.printTab = new Janus.Windows.UI.Tab.UITabPage();
            this.offColumnCheckBox = new System.Windows.Forms.CheckBox();
            this.taxColumnCheckBox = new System.Windows.Forms.CheckBox();
            this.ownerCheckBox = new System.Windows.Forms.CheckBox();
            this.mailConfigButton = new System.Windows.Forms.Button();
            this.mailEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.previewGroup = new System.Windows.Forms.GroupBox();
            this.testPrintButton = new System.Windows.Forms.Button();
            this.footerLabel = new System.Windows.Forms.Label();
            this.marginLabel = new System.Windows.Forms.Label();
            this.PathTextBox = new System.Windows.Forms.TextBox();
            this.copiesNumeric = new System.Windows.Forms.NumericUpDown();
            this.fontSizeLabel = new System.Windows.Forms.Label();
            this.barcodeModeCheckBox = new System.Windows.Forms.CheckBox();
            this.showTotalsCheckBox = new System.Windows.Forms.CheckBox();
            this.autoSaveCheckBox = new System.Windows.Forms.CheckBox();
            this.mailTab = new Janus.Windows.UI.Tab.UITabPage();
            this.licenseButton = new System.Windows.Forms.Button();
            this.licenseLabel = new System.Windows.Forms.Label();
            this.mailSettingsButton = new System.Windows.Forms.Button();
            this.backupTab = new Janus.Windows.UI.Tab.UITabPage();
            this.logBox = new System.Windows.Forms.TextBox();
            this.trialGroup = new Janus.Windows.EditControls.UIGroupBox();
            this.trialActivateButton = new Janus.Windows.EditControls.UIButton();
            this.trialLabel = new System.Windows.Forms.Label();
            this.backupGroup = new Janus.Windows.EditControls.UIGroupBox();
            this.backupProgressBar = new Janus.Windows.EditControls.UIProgressBar();
            this.StuffImportCheckBox = new Janus.Windows.EditControls.UICheckBox();
            this.SaleImportCheckBox = new Janus.Windows.EditControls.UICheckBox();
            this.backupStartButton = new Janus.Windows.EditControls.UIButton();
            this.backupBrowseButton = new Janus.Windows.EditControls.UIButton();
            this.backupPathTextBox = new System.Windows.Forms.TextBox();
            this.backupPathLabel = new System.Windows.Forms.Label();
            this.logoFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.FolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.superTip = new Janus.Windows.Common.JanusSuperTip(this.components);
            label12 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.configBindings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).BeginInit();
            this.mainTabs.SuspendLayout();
            this.generalTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printOptionsGroup)).BeginInit();
            this.printOptionsGroup.SuspendLayout();
            this.licenseTab.SuspendLayout();
            this.printTab.SuspendLayout();
            this.previewGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.copiesNumeric)).BeginInit();
            this.mailTab.SuspendLayout();
            this.backupTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trialGroup)).BeginInit();
            this.trialGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backupGroup)).BeginInit();
            this.backupGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // label12
            // 
            label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new System.Drawing.Point(338, 147);
            label12.Name = "label12";
            label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label12.Size = new System.Drawing.Size(35, 14);
            label12.TabIndex = 21;
            label12.Text = "موبایل";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(340, 49);
            label3.Name = "label3";
            label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label3.Size = new System.Drawing.Size(33, 14);
            label3.TabIndex = 23;
            label3.Text = "نام ...";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(336, 79);
            label4.Name = "label4";
            label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label4.Size = new System.Drawing.Size(37, 14);
            label4.TabIndex = 22;
            label4.Text = "تلفن ...";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(283, 23);
            label2.Name = "label2";
            label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label2.Size = new System.Drawing.Size(90, 14);
            label2.TabIndex = 24;
            label2.Text = "کد 10 رقمی شهر :";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(343, 186);
            label8.Name = "label8";
            label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label8.Size = new System.Drawing.Size(29, 14);
            label8.TabIndex = 20;
            label8.Text = "نشانی";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(245, 82);
            label5.Name = "label5";
            label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label5.Size = new System.Drawing.Size(50, 14);
            label5.TabIndex = 19;
            label5.Text = "شهر ...";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(307, 240);
            label1.Name = "label1";
            label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label1.Size = new System.Drawing.Size(65, 14);
            label1.TabIndex = 18;
            label1.Text = "کد اقتصادی ...";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(225, 25);
            label13.Name = "label13";
            label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label13.Size = new System.Drawing.Size(69, 14);
            label13.TabIndex = 17;
            label13.Text = "شماره ثبت ...";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label14.AutoSize = true;
            label14.BackColor = System.Drawing.Color.Transparent;
            label14.Location = new System.Drawing.Point(221, 54);
            label14.Name = "label14";
            label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label14.Size = new System.Drawing.Size(74, 14);
            label14.TabIndex = 26;
            label14.Text = "تاریخ ثبت ...";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label15.AutoSize = true;
            label15.BackColor = System.Drawing.Color.Transparent;
            label15.Location = new System.Drawing.Point(104, 109);
            label15.Name = "label15";
            label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label15.Size = new System.Drawing.Size(190, 14);
            label15.TabIndex = 29;
            label15.Text = "مهر شرکت به صورت دایره می باشد";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label16.AutoSize = true;
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.Location = new System.Drawing.Point(25, 109);
            label16.Name = "label16";
            label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label16.Size = new System.Drawing.Size(19, 14);
            label16.TabIndex = 30;
            label16.Text = "بله";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label17.AutoSize = true;
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label17.Location = new System.Drawing.Point(266, 265);
            label17.Name = "label17";
            label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label17.Size = new System.Drawing.Size(106, 14);
            label17.TabIndex = 55;
            label17.Text = "فاکتور فروش ، پاورقی  ...";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label18.AutoSize = true;
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.Location = new System.Drawing.Point(245, 294);
            label18.Name = "label18";
            label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label18.Size = new System.Drawing.Size(128, 14);
            label18.TabIndex = 57;
            label18.Text = "گروه مشتریان متفرقه ( 1 - 65535 ) : ";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label20.AutoSize = true;
            label20.BackColor = System.Drawing.Color.Transparent;
            label20.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.Location = new System.Drawing.Point(474, 297);
            label20.Name = "label20";
            label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label20.Size = new System.Drawing.Size(34, 14);
            label20.TabIndex = 25;
            label20.Text = "ریال";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label19.AutoSize = true;
            label19.BackColor = System.Drawing.Color.Transparent;
            label19.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new System.Drawing.Point(474, 327);
            label19.Name = "label19";
            label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label19.Size = new System.Drawing.Size(34, 14);
            label19.TabIndex = 26;
            label19.Text = "ریال";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label31.AutoSize = true;
            label31.BackColor = System.Drawing.Color.Transparent;
            label31.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label31.Location = new System.Drawing.Point(474, 357);
            label31.Name = "label31";
            label31.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label31.Size = new System.Drawing.Size(34, 14);
            label31.TabIndex = 27;
            label31.Text = "ریال";
            label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label30.AutoSize = true;
            label30.BackColor = System.Drawing.Color.Transparent;
            label30.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label30.Location = new System.Drawing.Point(474, 387);
            label30.Name = "label30";
            label30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label30.Size = new System.Drawing.Size(34, 14);
            label30.TabIndex = 28;
            label30.Text = "ریال";
            label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label25.AutoSize = true;
            label25.BackColor = System.Drawing.Color.Transparent;
            label25.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.Location = new System.Drawing.Point(235, 297);
            label25.Name = "label25";
            label25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label25.Size = new System.Drawing.Size(31, 14);
            label25.TabIndex = 33;
            label25.Text = StringDecoder.ReadString(9746);
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label24.AutoSize = true;
            label24.BackColor = System.Drawing.Color.Transparent;
            label24.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label24.Location = new System.Drawing.Point(235, 327);
            label24.Name = "label24";
            label24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label24.Size = new System.Drawing.Size(31, 14);
            label24.TabIndex = 34;
            label24.Text = StringDecoder.ReadString(9746);
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label32.AutoSize = true;
            label32.BackColor = System.Drawing.Color.Transparent;
            label32.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label32.Location = new System.Drawing.Point(235, 357);
            label32.Name = "label32";
            label32.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label32.Size = new System.Drawing.Size(31, 14);
            label32.TabIndex = 35;
            label32.Text = StringDecoder.ReadString(9746);
            label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label28.AutoSize = true;
            label28.BackColor = System.Drawing.Color.Transparent;
            label28.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label28.Location = new System.Drawing.Point(235, 387);
            label28.Name = "label28";
            label28.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label28.Size = new System.Drawing.Size(31, 14);
            label28.TabIndex = 36;
            label28.Text = StringDecoder.ReadString(9746);
            label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label33.AutoSize = true;
            label33.BackColor = System.Drawing.Color.Transparent;
            label33.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label33.Location = new System.Drawing.Point(343, 214);
            label33.Name = "label33";
            label33.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label33.Size = new System.Drawing.Size(29, 14);
            label33.TabIndex = 59;
            label33.Text = "پایین :";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(310, 106);
            label9.Name = "label9";
            label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label9.Size = new System.Drawing.Size(63, 14);
            label9.TabIndex = 61;
            label9.Text = "نام شرکت : ";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new System.Drawing.Point(198, 189);
            label11.Name = "label11";
            label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label11.Size = new System.Drawing.Size(96, 14);
            label11.TabIndex = 16;
            label11.Text = "شماره ملی .....";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(334, 326);
            label7.Name = "label7";
            label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label7.Size = new System.Drawing.Size(38, 14);
            label7.TabIndex = 63;
            label7.Text = "بانک :";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label10.AutoSize = true;
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(342, 354);
            label10.Name = "label10";
            label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label10.Size = new System.Drawing.Size(31, 14);
            label10.TabIndex = 64;
            label10.Text = "شعبه";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(319, 382);
            label6.Name = "label6";
            label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label6.Size = new System.Drawing.Size(53, 14);
            label6.TabIndex = 65;
            label6.Text = "شماره حساب";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // configBindings
            // 
            this.configBindings.DataSource = typeof(Lanlefen.Entities.Config);
            // 
            // companyNameTextBox
            // 
            this.companyNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.companyNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "SaleFactorHeader", true));
            this.companyNameTextBox.Location = new System.Drawing.Point(19, 132);
            this.companyNameTextBox.MaxLength = 800;
            this.companyNameTextBox.Multiline = true;
            this.companyNameTextBox.Name = "SaleFactorHeaderTxt";
            this.companyNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.companyNameTextBox.Size = new System.Drawing.Size(224, 48);
            this.companyNameTextBox.TabIndex = 4;
            this.companyNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // currencyTextBox
            // 
            this.currencyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.currencyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "SaleFactorFooter", true));
            this.currencyTextBox.Location = new System.Drawing.Point(19, 48);
            this.currencyTextBox.MaxLength = 50;
            this.currencyTextBox.Name = "SaleFactorFooterTxt";
            this.currencyTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.currencyTextBox.Size = new System.Drawing.Size(224, 22);
            this.currencyTextBox.TabIndex = 2;
            this.currencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // issueTitleTextBox
            // 
            this.issueTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.issueTitleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "MobileTel", true));
            this.issueTitleTextBox.Location = new System.Drawing.Point(19, 76);
            this.issueTitleTextBox.MaxLength = 50;
            this.issueTitleTextBox.Name = "MobileTxt";
            this.issueTitleTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.issueTitleTextBox.Size = new System.Drawing.Size(224, 22);
            this.issueTitleTextBox.TabIndex = 3;
            this.issueTitleTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // signLeftTextBox
            // 
            this.signLeftTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.signLeftTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "StandardTel", true));
            this.signLeftTextBox.Location = new System.Drawing.Point(19, 20);
            this.signLeftTextBox.MaxLength = 200;
            this.signLeftTextBox.Name = "TelTxt";
            this.signLeftTextBox.ReadOnly = true;
            this.signLeftTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.signLeftTextBox.Size = new System.Drawing.Size(224, 22);
            this.signLeftTextBox.TabIndex = 1;
            this.signLeftTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // signRightTextBox
            // 
            this.signRightTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.signRightTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "Country", true));
            this.signRightTextBox.Location = new System.Drawing.Point(99, 186);
            this.signRightTextBox.MaxLength = 100;
            this.signRightTextBox.Name = "databaseTxt";
            this.signRightTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.signRightTextBox.Size = new System.Drawing.Size(144, 22);
            this.signRightTextBox.TabIndex = 5;
            this.signRightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // commentFooterTextBox
            // 
            this.commentFooterTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.commentFooterTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "City", true));
            this.commentFooterTextBox.Location = new System.Drawing.Point(50, 79);
            this.commentFooterTextBox.MaxLength = 20;
            this.commentFooterTextBox.Name = "passTxt";
            this.commentFooterTextBox.Size = new System.Drawing.Size(157, 22);
            this.commentFooterTextBox.TabIndex = 6;
            this.commentFooterTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // offTitleTextBox
            // 
            this.offTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.offTitleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "SaleFactorId", true));
            this.offTitleTextBox.Location = new System.Drawing.Point(99, 238);
            this.offTitleTextBox.MaxLength = 20;
            this.offTitleTextBox.Name = "udrTxt";
            this.offTitleTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.offTitleTextBox.Size = new System.Drawing.Size(144, 22);
            this.offTitleTextBox.TabIndex = 7;
            this.offTitleTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // expenceTitleTextBox
            // 
            this.expenceTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.expenceTitleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "NationalId", true));
            this.expenceTitleTextBox.Location = new System.Drawing.Point(50, 23);
            this.expenceTitleTextBox.MaxLength = 100;
            this.expenceTitleTextBox.Name = "idTxt";
            this.expenceTitleTextBox.Size = new System.Drawing.Size(157, 22);
            this.expenceTitleTextBox.TabIndex = 8;
            this.expenceTitleTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // companyAddressTextBox
            // 
            this.companyAddressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.companyAddressTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "Tel", true));
            this.companyAddressTextBox.Location = new System.Drawing.Point(50, 51);
            this.companyAddressTextBox.MaxLength = 100;
            this.companyAddressTextBox.Name = "nameTxt";
            this.companyAddressTextBox.Size = new System.Drawing.Size(157, 22);
            this.companyAddressTextBox.TabIndex = 10;
            this.companyAddressTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // useTaxCheckBox
            // 
            this.useTaxCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.useTaxCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.useTaxCheckBox.DataBindings.Add(new System.Windows.Forms.Binding(StringDecoder.ReadString(10572), this.configBindings, "ImportantRecord", true));
            this.useTaxCheckBox.Location = new System.Drawing.Point(90, 130);
            this.useTaxCheckBox.Name = "RibbonCk";
            this.useTaxCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.useTaxCheckBox.Size = new System.Drawing.Size(201, 24);
            this.useTaxCheckBox.TabIndex = 14;
            this.useTaxCheckBox.Text = "نمایش فهرست در قسمت بالای برنامه";
            this.useTaxCheckBox.UseVisualStyleBackColor = false;
            // 
            // browseLogoButton
            // 
            this.browseLogoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseLogoButton.Location = new System.Drawing.Point(139, 312);
            this.browseLogoButton.Name = "uiButton1";
            this.browseLogoButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.browseLogoButton.Size = new System.Drawing.Size(152, 25);
            this.browseLogoButton.TabIndex = 15;
            this.browseLogoButton.Text = "کپی کردن لوگو از محل دیگر";
            this.browseLogoButton.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.browseLogoButton.Click += new System.EventHandler(this.BrowseLogo);
            // 
            // removeLogoButton
            // 
            this.removeLogoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.removeLogoButton.Location = new System.Drawing.Point(13, 470);
            this.removeLogoButton.Name = "cusDgBtn";
            this.removeLogoButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.removeLogoButton.Size = new System.Drawing.Size(113, 30);
            this.removeLogoButton.TabIndex = 1;
            this.removeLogoButton.Text = "انصراف";
            this.removeLogoButton.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.removeLogoButton.Click += new System.EventHandler(this.ApplyCultureAndClose);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.okButton.Location = new System.Drawing.Point(132, 470);
            this.okButton.Name = "addDgBtn";
            this.okButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.okButton.Size = new System.Drawing.Size(113, 30);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "ذخیره";
            this.okButton.Click += new System.EventHandler(this.HandleSaveAndClose);
            // 
            // mainTabs
            // 
            this.mainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTabs.Location = new System.Drawing.Point(8, 6);
            this.mainTabs.Name = "TC";
            this.mainTabs.Size = new System.Drawing.Size(684, 458);
            this.mainTabs.TabIndex = 0;
            this.mainTabs.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.generalTab,
            this.licenseTab,
            this.printTab,
            this.mailTab,
            this.backupTab});
            this.mainTabs.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2007;
            // 
            // generalTab
            // 
            this.generalTab.Controls.Add(this.peopleButton);
            this.generalTab.Controls.Add(this.closeButton);
            this.generalTab.Controls.Add(this.maxItemsNumeric);
            this.generalTab.Controls.Add(this.companyAddressTextBox);
            this.generalTab.Controls.Add(label16);
            this.generalTab.Controls.Add(this.browseLogoButton);
            this.generalTab.Controls.Add(this.logoPictureBox);
            this.generalTab.Controls.Add(this.useTaxCheckBox);
            this.generalTab.Controls.Add(label11);
            this.generalTab.Controls.Add(this.commentFooterTextBox);
            this.generalTab.Controls.Add(label5);
            this.generalTab.Controls.Add(this.searchTextBox);
            this.generalTab.Controls.Add(label15);
            this.generalTab.Controls.Add(label14);
            this.generalTab.Controls.Add(this.expenceTitleTextBox);
            this.generalTab.Controls.Add(label13);
            this.generalTab.Controls.Add(this.printOptionsGroup);
            this.generalTab.Location = new System.Drawing.Point(1, 22);
            this.generalTab.Name = "uiTabPage1";
            this.generalTab.Size = new System.Drawing.Size(682, 435);
            this.generalTab.TabStop = true;
            this.generalTab.Text = "اطلاعات کلی";
            // 
            // peopleButton
            // 
            this.peopleButton.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peopleButton.Image = BitmapResources.Extention32x32;
            this.peopleButton.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.peopleButton.ImageSize = new System.Drawing.Size(24, 24);
            this.peopleButton.Location = new System.Drawing.Point(139, 374);
            this.peopleButton.Name = "uiButton6";
            this.peopleButton.Size = new System.Drawing.Size(153, 33);
            this.peopleButton.TabIndex = 60;
            this.peopleButton.Text = "انتخاب محل بکاپ گیری";
            this.peopleButton.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.peopleButton.Click += new System.EventHandler(this.uiButton6_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Location = new System.Drawing.Point(139, 343);
            this.closeButton.Name = "backupBtn";
            this.closeButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.closeButton.Size = new System.Drawing.Size(152, 25);
            this.closeButton.TabIndex = 59;
            this.closeButton.Text = "بکاپ گیری از اطلاعات کلی";
            this.closeButton.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.closeButton.Click += new System.EventHandler(this.backupBtn_Click);
            // 
            // maxItemsNumeric
            // 
            this.maxItemsNumeric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maxItemsNumeric.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.configBindings, "ChargSelectedValue", true));
            this.maxItemsNumeric.FormatString = "F1";
            this.maxItemsNumeric.Location = new System.Drawing.Point(50, 105);
            this.maxItemsNumeric.Name = "ChargSelTb";
            this.maxItemsNumeric.Size = new System.Drawing.Size(52, 22);
            this.maxItemsNumeric.TabIndex = 13;
            this.maxItemsNumeric.Text = "12.0";
            decimal maxItemsNumeric_Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.maxItemsNumeric.Value = maxItemsNumeric_Value;
            this.maxItemsNumeric.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.logoPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.logoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logoPictureBox.Image = BitmapResources.transparent;
            this.logoPictureBox.Location = new System.Drawing.Point(4, 312);
            this.logoPictureBox.Name = "pictureBox2";
            this.logoPictureBox.Size = new System.Drawing.Size(120, 120);
            this.logoPictureBox.TabIndex = 53;
            this.logoPictureBox.TabStop = false;
            // 
            // searchTextBox
            // 
            this.searchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "ExtraFeaturesEnabledRch", true));
            this.searchTextBox.Location = new System.Drawing.Point(4, 206);
            this.searchTextBox.MaxLength = 800;
            this.searchTextBox.Multiline = true;
            this.searchTextBox.Name = "ExtraFeaturesEnabledRchTxt";
            this.searchTextBox.Size = new System.Drawing.Size(287, 100);
            this.searchTextBox.TabIndex = 9;
            this.searchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // printOptionsGroup
            // 
            this.printOptionsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printOptionsGroup.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.Panel;
            this.printOptionsGroup.Controls.Add(this.stampCombo);
            this.printOptionsGroup.Controls.Add(this.fontCombo);
            this.printOptionsGroup.Controls.Add(this.dateFormatCombo);
            this.printOptionsGroup.Controls.Add(label6);
            this.printOptionsGroup.Controls.Add(label10);
            this.printOptionsGroup.Controls.Add(label7);
            this.printOptionsGroup.Controls.Add(this.exitButton);
            this.printOptionsGroup.Controls.Add(this.mailFromTextBox);
            this.printOptionsGroup.Controls.Add(label9);
            this.printOptionsGroup.Controls.Add(this.passwordTextBox);
            this.printOptionsGroup.Controls.Add(label33);
            this.printOptionsGroup.Controls.Add(label18);
            this.printOptionsGroup.Controls.Add(this.signLeftTextBox);
            this.printOptionsGroup.Controls.Add(this.smtpHostTextBox);
            this.printOptionsGroup.Controls.Add(this.offTitleTextBox);
            this.printOptionsGroup.Controls.Add(label17);
            this.printOptionsGroup.Controls.Add(label1);
            this.printOptionsGroup.Controls.Add(this.smtpUserTextBox);
            this.printOptionsGroup.Controls.Add(this.signRightTextBox);
            this.printOptionsGroup.Controls.Add(label8);
            this.printOptionsGroup.Controls.Add(label2);
            this.printOptionsGroup.Controls.Add(this.issueTitleTextBox);
            this.printOptionsGroup.Controls.Add(label4);
            this.printOptionsGroup.Controls.Add(this.currencyTextBox);
            this.printOptionsGroup.Controls.Add(label3);
            this.printOptionsGroup.Controls.Add(this.companyNameTextBox);
            this.printOptionsGroup.Controls.Add(label12);
            this.printOptionsGroup.Location = new System.Drawing.Point(301, 3);
            this.printOptionsGroup.Name = "uiGroupBox1";
            this.printOptionsGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printOptionsGroup.Size = new System.Drawing.Size(378, 429);
            this.printOptionsGroup.TabIndex = 58;
            this.printOptionsGroup.Text = "نوع پرینت ، فاکتور ، نوع چاپگر و لوگو";
            this.printOptionsGroup.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // stampCombo
            // 
            this.stampCombo.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.stampCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.configBindings, "LangId", true));
            this.stampCombo.FocusBackColor = System.Drawing.Color.FromArgb(255, 255, 190);
            this.stampCombo.FocusForeColor = System.Drawing.Color.Black;
            this.stampCombo.HASHISTORY = false;
            this.stampCombo.Location = new System.Drawing.Point(99, 376);
            this.stampCombo.Name = "LangsCb";
            this.stampCombo.Size = new System.Drawing.Size(144, 22);
            this.stampCombo.TabIndex = 68;
            // 
            // fontCombo
            // 
            this.fontCombo.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.fontCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.configBindings, "DefaultCLient", true));
            this.fontCombo.FocusBackColor = System.Drawing.Color.FromArgb(255, 255, 190);
            this.fontCombo.FocusForeColor = System.Drawing.Color.Black;
            this.fontCombo.HASHISTORY = false;
            this.fontCombo.Location = new System.Drawing.Point(99, 348);
            this.fontCombo.Name = "DgCb";
            this.fontCombo.Size = new System.Drawing.Size(144, 22);
            this.fontCombo.TabIndex = 67;
            // 
            // dateFormatCombo
            // 
            this.dateFormatCombo.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.dateFormatCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.configBindings, "DefaultPrinter", true));
            this.dateFormatCombo.FocusBackColor = System.Drawing.Color.FromArgb(255, 255, 190);
            this.dateFormatCombo.FocusForeColor = System.Drawing.Color.Black;
            this.dateFormatCombo.HASHISTORY = false;
            this.dateFormatCombo.Location = new System.Drawing.Point(99, 320);
            this.dateFormatCombo.Name = "PrinterCb";
            this.dateFormatCombo.Size = new System.Drawing.Size(144, 22);
            this.dateFormatCombo.TabIndex = 66;
            this.dateFormatCombo.SelectedIndexChanged += new System.EventHandler(this.PrinterCb_SelectedIndexChanged);
            // 
            // exitButton
            // 
            this.exitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exitButton.Image = BitmapResources.reload_rotate;
            this.exitButton.Location = new System.Drawing.Point(6, 320);
            this.exitButton.Name = "psBtn";
            this.exitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.exitButton.Size = new System.Drawing.Size(87, 76);
            this.exitButton.TabIndex = 62;
            this.exitButton.TabStop = false;
            this.exitButton.Text = "بروز رسانی ؟";
            this.exitButton.Click += new System.EventHandler(this.psBtn_Click);
            // 
            // mailFromTextBox
            // 
            this.mailFromTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mailFromTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "PackingSalary", true));
            this.mailFromTextBox.Location = new System.Drawing.Point(19, 104);
            this.mailFromTextBox.MaxLength = 50;
            this.mailFromTextBox.Name = "psChargTb";
            this.mailFromTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mailFromTextBox.Size = new System.Drawing.Size(224, 22);
            this.mailFromTextBox.TabIndex = 60;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.passwordTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "SignInvoiceOther", true));
            this.passwordTextBox.Location = new System.Drawing.Point(99, 212);
            this.passwordTextBox.MaxLength = 100;
            this.passwordTextBox.Name = "publicChargTb";
            this.passwordTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.passwordTextBox.Size = new System.Drawing.Size(144, 22);
            this.passwordTextBox.TabIndex = 58;
            this.passwordTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // smtpHostTextBox
            // 
            this.smtpHostTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.smtpHostTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "XSheetX", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.smtpHostTextBox.Location = new System.Drawing.Point(99, 291);
            this.smtpHostTextBox.MaxLength = 20;
            this.smtpHostTextBox.Name = "ChargCellTb";
            this.smtpHostTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.smtpHostTextBox.Size = new System.Drawing.Size(144, 22);
            this.smtpHostTextBox.TabIndex = 56;
            this.smtpHostTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // smtpUserTextBox
            // 
            this.smtpUserTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.smtpUserTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "CompProCoefficent", true));
            this.smtpUserTextBox.Location = new System.Drawing.Point(99, 264);
            this.smtpUserTextBox.MaxLength = 15;
            this.smtpUserTextBox.Name = "BuyChargtb";
            this.smtpUserTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.smtpUserTextBox.Size = new System.Drawing.Size(144, 22);
            this.smtpUserTextBox.TabIndex = 54;
            this.smtpUserTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // licenseTab
            // 
            this.licenseTab.Controls.Add(this.serialColumnCheckBox);
            this.licenseTab.Controls.Add(this.commentColumnCheckBox);
            this.licenseTab.Controls.Add(this.showSerialCheckBox);
            this.licenseTab.Controls.Add(this.showLogoCheckBox);
            this.licenseTab.Controls.Add(this.gregorianCheckBox);
            this.licenseTab.Controls.Add(this.orientationCombo);
            this.licenseTab.Controls.Add(this.printerCombo);
            this.licenseTab.Controls.Add(this.languageCombo);
            this.licenseTab.Controls.Add(this.paperSizeCombo);
            this.licenseTab.Controls.Add(label28);
            this.licenseTab.Controls.Add(label32);
            this.licenseTab.Controls.Add(label24);
            this.licenseTab.Controls.Add(label25);
            this.licenseTab.Controls.Add(this.topMarginTextBox);
            this.licenseTab.Controls.Add(this.bottomMarginTextBox);
            this.licenseTab.Controls.Add(this.leftMarginTextBox);
            this.licenseTab.Controls.Add(this.rightMarginTextBox);
            this.licenseTab.Controls.Add(label30);
            this.licenseTab.Controls.Add(label31);
            this.licenseTab.Controls.Add(label19);
            this.licenseTab.Controls.Add(label20);
            this.licenseTab.Controls.Add(this.copyCheckBox);
            this.licenseTab.Controls.Add(this.duplexCheckBox);
            this.licenseTab.Controls.Add(this.landscapeCheckBox);
            this.licenseTab.Controls.Add(this.colorCheckBox);
            this.licenseTab.Controls.Add(this.receiptCheckBox);
            this.licenseTab.Controls.Add(this.barcodeCheckBox);
            this.licenseTab.Controls.Add(this.autoPrintCheckBox);
            this.licenseTab.Controls.Add(this.showDatesCheckBox);
            this.licenseTab.Controls.Add(this.sslCheckBox);
            this.licenseTab.Controls.Add(this.printPreviewCheckBox);
            this.licenseTab.Location = new System.Drawing.Point(1, 22);
            this.licenseTab.Name = "uiTabPage2";
            this.licenseTab.Size = new System.Drawing.Size(682, 435);
            this.licenseTab.TabStop = true;
            this.licenseTab.Text = "عملیات";
            // 
            // serialColumnCheckBox
            // 
            this.serialColumnCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.serialColumnCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.serialColumnCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(11533), true));
            this.serialColumnCheckBox.Location = new System.Drawing.Point(346, 12);
            this.serialColumnCheckBox.Name = StringDecoder.ReadString(11562);
            this.serialColumnCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.serialColumnCheckBox.Size = new System.Drawing.Size(321, 24);
            this.serialColumnCheckBox.TabIndex = 45;
            this.serialColumnCheckBox.Text = StringDecoder.ReadString(11583);
            this.serialColumnCheckBox.UseVisualStyleBackColor = false;
            // 
            // commentColumnCheckBox
            // 
            this.commentColumnCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.commentColumnCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.commentColumnCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(11636), true));
            this.commentColumnCheckBox.Location = new System.Drawing.Point(346, 132);
            this.commentColumnCheckBox.Name = "checkBox13";
            this.commentColumnCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.commentColumnCheckBox.Size = new System.Drawing.Size(321, 24);
            this.commentColumnCheckBox.TabIndex = 44;
            this.commentColumnCheckBox.Text = "زمان ثبت خودکار فاکتورخرید در حسابفعال کردن ویژگی تخفیفات و افزایش های مجزا";
            this.commentColumnCheckBox.UseVisualStyleBackColor = false;
            // 
            // showSerialCheckBox
            // 
            this.showSerialCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showSerialCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.showSerialCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, "AutoCalcEghdam", true));
            this.showSerialCheckBox.Location = new System.Drawing.Point(4, 223);
            this.showSerialCheckBox.Name = "checkBox7";
            this.showSerialCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showSerialCheckBox.Size = new System.Drawing.Size(261, 24);
            this.showSerialCheckBox.TabIndex = 43;
            this.showSerialCheckBox.Text = "شمارش خودکار اقلام هنگام ثبت اقدام عملی";
            this.showSerialCheckBox.UseVisualStyleBackColor = false;
            // 
            // showLogoCheckBox
            // 
            this.showLogoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showLogoCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.showLogoCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(11878), true));
            this.showLogoCheckBox.Location = new System.Drawing.Point(346, 253);
            this.showLogoCheckBox.Name = "checkBox6";
            this.showLogoCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showLogoCheckBox.Size = new System.Drawing.Size(321, 24);
            this.showLogoCheckBox.TabIndex = 42;
            this.showLogoCheckBox.Text = "نمایش اطلاعات شغلی در کارت ویزیت";
            this.showLogoCheckBox.UseVisualStyleBackColor = false;
            // 
            // gregorianCheckBox
            // 
            this.gregorianCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gregorianCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.gregorianCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(12023), true));
            this.gregorianCheckBox.Location = new System.Drawing.Point(346, 223);
            this.gregorianCheckBox.Name = "checkBox5";
            this.gregorianCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gregorianCheckBox.Size = new System.Drawing.Size(321, 24);
            this.gregorianCheckBox.TabIndex = 41;
            this.gregorianCheckBox.Text = "نمایش آدرس در کارت ویزیت";
            this.gregorianCheckBox.UseVisualStyleBackColor = false;
            // 
            // orientationCombo
            // 
            this.orientationCombo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, StringDecoder.ReadString(12196), true));
            this.orientationCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.orientationCombo.FormattingEnabled = true;
            this.orientationCombo.Items.AddRange(new object[] {
            StringDecoder.ReadString(12227),
            StringDecoder.ReadString(12230),
            StringDecoder.ReadString(12233),
            StringDecoder.ReadString(12236),
            StringDecoder.ReadString(12239),
            StringDecoder.ReadString(12242),
            StringDecoder.ReadString(12245),
            StringDecoder.ReadString(12248),
            StringDecoder.ReadString(12251),
            StringDecoder.ReadString(12254),
            StringDecoder.ReadString(12259),
            StringDecoder.ReadString(12264),
            StringDecoder.ReadString(12269),
            StringDecoder.ReadString(12274),
            StringDecoder.ReadString(12279),
            StringDecoder.ReadString(12284),
            StringDecoder.ReadString(12289),
            StringDecoder.ReadString(12294),
            StringDecoder.ReadString(12299),
            StringDecoder.ReadString(12304)});
            this.orientationCombo.Location = new System.Drawing.Point(108, 384);
            this.orientationCombo.Name = StringDecoder.ReadString(12309);
            this.orientationCombo.Size = new System.Drawing.Size(121, 22);
            this.orientationCombo.TabIndex = 40;
            // 
            // printerCombo
            // 
            this.printerCombo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, StringDecoder.ReadString(12328), true));
            this.printerCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printerCombo.FormattingEnabled = true;
            this.printerCombo.Items.AddRange(new object[] {
            StringDecoder.ReadString(12227),
            StringDecoder.ReadString(12230),
            StringDecoder.ReadString(12233),
            StringDecoder.ReadString(12236),
            StringDecoder.ReadString(12239),
            StringDecoder.ReadString(12242),
            StringDecoder.ReadString(12245),
            StringDecoder.ReadString(12248),
            StringDecoder.ReadString(12251),
            StringDecoder.ReadString(12254),
            StringDecoder.ReadString(12259),
            StringDecoder.ReadString(12264),
            StringDecoder.ReadString(12269),
            StringDecoder.ReadString(12274),
            StringDecoder.ReadString(12279),
            StringDecoder.ReadString(12284),
            StringDecoder.ReadString(12289),
            StringDecoder.ReadString(12294),
            StringDecoder.ReadString(12299),
            StringDecoder.ReadString(12304)});
            this.printerCombo.Location = new System.Drawing.Point(108, 354);
            this.printerCombo.Name = StringDecoder.ReadString(12359);
            this.printerCombo.Size = new System.Drawing.Size(121, 22);
            this.printerCombo.TabIndex = 39;
            // 
            // languageCombo
            // 
            this.languageCombo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, StringDecoder.ReadString(12378), true));
            this.languageCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languageCombo.FormattingEnabled = true;
            this.languageCombo.Items.AddRange(new object[] {
            StringDecoder.ReadString(12227),
            StringDecoder.ReadString(12230),
            StringDecoder.ReadString(12233),
            StringDecoder.ReadString(12236),
            StringDecoder.ReadString(12239),
            StringDecoder.ReadString(12242),
            StringDecoder.ReadString(12245),
            StringDecoder.ReadString(12248),
            StringDecoder.ReadString(12251),
            StringDecoder.ReadString(12254),
            StringDecoder.ReadString(12259),
            StringDecoder.ReadString(12264),
            StringDecoder.ReadString(12269),
            StringDecoder.ReadString(12274),
            StringDecoder.ReadString(12279),
            StringDecoder.ReadString(12284),
            StringDecoder.ReadString(12289),
            StringDecoder.ReadString(12294),
            StringDecoder.ReadString(12299),
            StringDecoder.ReadString(12304)});
            this.languageCombo.Location = new System.Drawing.Point(108, 324);
            this.languageCombo.Name = StringDecoder.ReadString(12409);
            this.languageCombo.Size = new System.Drawing.Size(121, 22);
            this.languageCombo.TabIndex = 38;
            // 
            // paperSizeCombo
            // 
            this.paperSizeCombo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, StringDecoder.ReadString(12428), true));
            this.paperSizeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperSizeCombo.FormattingEnabled = true;
            this.paperSizeCombo.Items.AddRange(new object[] {
            StringDecoder.ReadString(12227),
            StringDecoder.ReadString(12230),
            StringDecoder.ReadString(12233),
            StringDecoder.ReadString(12236),
            StringDecoder.ReadString(12239),
            StringDecoder.ReadString(12242),
            StringDecoder.ReadString(12245),
            StringDecoder.ReadString(12248),
            StringDecoder.ReadString(12251),
            StringDecoder.ReadString(12254),
            StringDecoder.ReadString(12259),
            StringDecoder.ReadString(12264),
            StringDecoder.ReadString(12269),
            StringDecoder.ReadString(12274),
            StringDecoder.ReadString(12279),
            StringDecoder.ReadString(12284),
            StringDecoder.ReadString(12289),
            StringDecoder.ReadString(12294),
            StringDecoder.ReadString(12299),
            StringDecoder.ReadString(12304)});
            this.paperSizeCombo.Location = new System.Drawing.Point(108, 294);
            this.paperSizeCombo.Name = StringDecoder.ReadString(12459);
            this.paperSizeCombo.Size = new System.Drawing.Size(121, 22);
            this.paperSizeCombo.TabIndex = 37;
            // 
            // topMarginTextBox
            // 
            this.topMarginTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.topMarginTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, StringDecoder.ReadString(12478), true));
            this.topMarginTextBox.Location = new System.Drawing.Point(324, 385);
            this.topMarginTextBox.MaxLength = 100;
            this.topMarginTextBox.Name = StringDecoder.ReadString(12507);
            this.topMarginTextBox.Size = new System.Drawing.Size(144, 22);
            this.topMarginTextBox.TabIndex = 32;
            this.topMarginTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bottomMarginTextBox
            // 
            this.bottomMarginTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomMarginTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, StringDecoder.ReadString(12524), true));
            this.bottomMarginTextBox.Location = new System.Drawing.Point(324, 354);
            this.bottomMarginTextBox.MaxLength = 100;
            this.bottomMarginTextBox.Name = StringDecoder.ReadString(12553);
            this.bottomMarginTextBox.Size = new System.Drawing.Size(144, 22);
            this.bottomMarginTextBox.TabIndex = 31;
            this.bottomMarginTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // leftMarginTextBox
            // 
            this.leftMarginTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.leftMarginTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, StringDecoder.ReadString(12570), true));
            this.leftMarginTextBox.Location = new System.Drawing.Point(324, 324);
            this.leftMarginTextBox.MaxLength = 100;
            this.leftMarginTextBox.Name = StringDecoder.ReadString(12599);
            this.leftMarginTextBox.Size = new System.Drawing.Size(144, 22);
            this.leftMarginTextBox.TabIndex = 30;
            this.leftMarginTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rightMarginTextBox
            // 
            this.rightMarginTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rightMarginTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, StringDecoder.ReadString(12616), true));
            this.rightMarginTextBox.Location = new System.Drawing.Point(324, 294);
            this.rightMarginTextBox.MaxLength = 100;
            this.rightMarginTextBox.Name = StringDecoder.ReadString(12645);
            this.rightMarginTextBox.Size = new System.Drawing.Size(144, 22);
            this.rightMarginTextBox.TabIndex = 29;
            this.rightMarginTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // copyCheckBox
            // 
            this.copyCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.copyCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.copyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(12662), true));
            this.copyCheckBox.Location = new System.Drawing.Point(551, 383);
            this.copyCheckBox.Name = StringDecoder.ReadString(12691);
            this.copyCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.copyCheckBox.Size = new System.Drawing.Size(116, 24);
            this.copyCheckBox.TabIndex = 24;
            this.copyCheckBox.Text = StringDecoder.ReadString(12710);
            this.copyCheckBox.UseVisualStyleBackColor = false;
            this.copyCheckBox.Click += new System.EventHandler(this.ValidateModuleAvailability);
            // 
            // duplexCheckBox
            // 
            this.duplexCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.duplexCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.duplexCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(12735), true));
            this.duplexCheckBox.Location = new System.Drawing.Point(551, 353);
            this.duplexCheckBox.Name = StringDecoder.ReadString(12764);
            this.duplexCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.duplexCheckBox.Size = new System.Drawing.Size(116, 24);
            this.duplexCheckBox.TabIndex = 23;
            this.duplexCheckBox.Text = StringDecoder.ReadString(12783);
            this.duplexCheckBox.UseVisualStyleBackColor = false;
            this.duplexCheckBox.Click += new System.EventHandler(this.ValidateModuleAvailability);
            // 
            // landscapeCheckBox
            // 
            this.landscapeCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.landscapeCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.landscapeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(12808), true));
            this.landscapeCheckBox.Location = new System.Drawing.Point(551, 323);
            this.landscapeCheckBox.Name = StringDecoder.ReadString(12837);
            this.landscapeCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.landscapeCheckBox.Size = new System.Drawing.Size(116, 24);
            this.landscapeCheckBox.TabIndex = 22;
            this.landscapeCheckBox.Text = StringDecoder.ReadString(12856);
            this.landscapeCheckBox.UseVisualStyleBackColor = false;
            this.landscapeCheckBox.Click += new System.EventHandler(this.ValidateModuleAvailability);
            // 
            // colorCheckBox
            // 
            this.colorCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.colorCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.colorCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(12883), true));
            this.colorCheckBox.Location = new System.Drawing.Point(551, 293);
            this.colorCheckBox.Name = StringDecoder.ReadString(12912);
            this.colorCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colorCheckBox.Size = new System.Drawing.Size(116, 24);
            this.colorCheckBox.TabIndex = 21;
            this.colorCheckBox.Text = StringDecoder.ReadString(12931);
            this.colorCheckBox.UseVisualStyleBackColor = false;
            this.colorCheckBox.Click += new System.EventHandler(this.ValidateModuleAvailability);
            // 
            // receiptCheckBox
            // 
            this.receiptCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.receiptCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.receiptCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(12958), true));
            this.receiptCheckBox.Location = new System.Drawing.Point(346, 193);
            this.receiptCheckBox.Name = StringDecoder.ReadString(12993);
            this.receiptCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.receiptCheckBox.Size = new System.Drawing.Size(321, 24);
            this.receiptCheckBox.TabIndex = 20;
            this.receiptCheckBox.Text = StringDecoder.ReadString(13036);
            this.receiptCheckBox.UseVisualStyleBackColor = false;
            // 
            // barcodeCheckBox
            // 
            this.barcodeCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.barcodeCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.barcodeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(13139), true));
            this.barcodeCheckBox.Location = new System.Drawing.Point(49, 163);
            this.barcodeCheckBox.Name = StringDecoder.ReadString(13162);
            this.barcodeCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.barcodeCheckBox.Size = new System.Drawing.Size(618, 24);
            this.barcodeCheckBox.TabIndex = 19;
            this.barcodeCheckBox.Text = StringDecoder.ReadString(13181);
            this.barcodeCheckBox.UseVisualStyleBackColor = false;
            // 
            // autoPrintCheckBox
            // 
            this.autoPrintCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoPrintCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.autoPrintCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(13407), true));
            this.autoPrintCheckBox.Location = new System.Drawing.Point(346, 102);
            this.autoPrintCheckBox.Name = "checkBox4";
            this.autoPrintCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.autoPrintCheckBox.Size = new System.Drawing.Size(321, 24);
            this.autoPrintCheckBox.TabIndex = 18;
            this.autoPrintCheckBox.Text = "نمایش پیش فرض چک  بر اساس آخرین طرف حساب تامین کننده";
            this.autoPrintCheckBox.UseVisualStyleBackColor = false;
            // 
            // showDatesCheckBox
            // 
            this.showDatesCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showDatesCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.showDatesCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(13532), true));
            this.showDatesCheckBox.Location = new System.Drawing.Point(4, 101);
            this.showDatesCheckBox.Name = StringDecoder.ReadString(13577);
            this.showDatesCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showDatesCheckBox.Size = new System.Drawing.Size(321, 24);
            this.showDatesCheckBox.TabIndex = 17;
            this.showDatesCheckBox.Text = StringDecoder.ReadString(13596);
            this.showDatesCheckBox.UseVisualStyleBackColor = false;
            this.showDatesCheckBox.Visible = false;
            // 
            // sslCheckBox
            // 
            this.sslCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sslCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.sslCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(13697), true));
            this.sslCheckBox.Location = new System.Drawing.Point(346, 72);
            this.sslCheckBox.Name = "checkBox3";
            this.sslCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sslCheckBox.Size = new System.Drawing.Size(321, 24);
            this.sslCheckBox.TabIndex = 16;
            this.sslCheckBox.Text = "چاپ اطلاعات فاکتور ها در پشت حواله انبار";
            this.sslCheckBox.UseVisualStyleBackColor = false;
            // 
            // printPreviewCheckBox
            // 
            this.printPreviewCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printPreviewCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.printPreviewCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(13828), true));
            this.printPreviewCheckBox.Location = new System.Drawing.Point(346, 42);
            this.printPreviewCheckBox.Name = "checkBox2";
            this.printPreviewCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printPreviewCheckBox.Size = new System.Drawing.Size(321, 24);
            this.printPreviewCheckBox.TabIndex = 15;
            this.printPreviewCheckBox.Text = "نمایش پیش فرض چاپ بر اساس طرف حساب تامین کننده هنگام پرداخت";
            this.printPreviewCheckBox.UseVisualStyleBackColor = false;
            // 
            // printTab
            // 
            this.printTab.Controls.Add(this.offColumnCheckBox);
            this.printTab.Controls.Add(this.taxColumnCheckBox);
            this.printTab.Controls.Add(this.ownerCheckBox);
            this.printTab.Controls.Add(this.mailConfigButton);
            this.printTab.Controls.Add(this.mailEnabledCheckBox);
            this.printTab.Controls.Add(this.previewGroup);
            this.printTab.Controls.Add(this.barcodeModeCheckBox);
            this.printTab.Controls.Add(this.showTotalsCheckBox);
            this.printTab.Controls.Add(this.autoSaveCheckBox);
            this.printTab.Location = new System.Drawing.Point(1, 22);
            this.printTab.Name = "uiTabPage3";
            this.printTab.Size = new System.Drawing.Size(682, 435);
            this.printTab.TabStop = true;
            this.printTab.Text = "محاسبات";
            // 
            // offColumnCheckBox
            // 
            this.offColumnCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.offColumnCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.offColumnCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(13987), true));
            this.offColumnCheckBox.Location = new System.Drawing.Point(346, 183);
            this.offColumnCheckBox.Name = "checkBox16";
            this.offColumnCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.offColumnCheckBox.Size = new System.Drawing.Size(321, 24);
            offColumnCheckBox_SuperTipSettings.ImageListProvider = null;
            this.superTip.SetSuperTip(this.offColumnCheckBox, offColumnCheckBox_SuperTipSettings);
            this.offColumnCheckBox.TabIndex = 56;
            this.offColumnCheckBox.Text = "چاپ دقیقه موجودی سیستم در فاکتور در قسمت توضیحات";
            this.offColumnCheckBox.UseVisualStyleBackColor = false;
            // 
            // taxColumnCheckBox
            // 
            this.taxColumnCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.taxColumnCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.taxColumnCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(14110), true));
            this.taxColumnCheckBox.Location = new System.Drawing.Point(346, 153);
            this.taxColumnCheckBox.Name = "checkBox15";
            this.taxColumnCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.taxColumnCheckBox.Size = new System.Drawing.Size(321, 24);
            taxColumnCheckBox_SuperTipSettings.ImageListProvider = null;
            this.superTip.SetSuperTip(this.taxColumnCheckBox, taxColumnCheckBox_SuperTipSettings);
            this.taxColumnCheckBox.TabIndex = 55;
            this.taxColumnCheckBox.Text = "چاپ امضای فاکتور بالای نام و نام خانوادگی";
            this.taxColumnCheckBox.UseVisualStyleBackColor = false;
            // 
            // ownerCheckBox
            // 
            this.ownerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ownerCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ownerCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(14233), true));
            this.ownerCheckBox.Location = new System.Drawing.Point(292, 93);
            this.ownerCheckBox.Name = "checkBox14";
            this.ownerCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ownerCheckBox.Size = new System.Drawing.Size(375, 24);
            ownerCheckBox_SuperTipSettings.ImageListProvider = null;
            this.superTip.SetSuperTip(this.ownerCheckBox, ownerCheckBox_SuperTipSettings);
            this.ownerCheckBox.TabIndex = 54;
            this.ownerCheckBox.Text = "نمایش پیش فرض چک  بر اساس آخرین طرف حساب مشتری";
            this.ownerCheckBox.UseVisualStyleBackColor = false;
            // 
            // mailConfigButton
            // 
            this.mailConfigButton.Location = new System.Drawing.Point(308, 124);
            this.mailConfigButton.Name = "butLOGO";
            this.mailConfigButton.Size = new System.Drawing.Size(146, 23);
            this.mailConfigButton.TabIndex = 53;
            this.mailConfigButton.Text = "تعویض لوگوی فاکتور";
            this.mailConfigButton.UseVisualStyleBackColor = true;
            this.mailConfigButton.Click += new System.EventHandler(this.butLOGO_Click);
            // 
            // mailEnabledCheckBox
            // 
            this.mailEnabledCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mailEnabledCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.mailEnabledCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, "MobLogo", true));
            this.mailEnabledCheckBox.Location = new System.Drawing.Point(460, 123);
            this.mailEnabledCheckBox.Name = "mLogoCk";
            this.mailEnabledCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mailEnabledCheckBox.Size = new System.Drawing.Size(207, 24);
            mailEnabledCheckBox_SuperTipSettings.ImageListProvider = null;
            mailEnabledCheckBox_SuperTipSettings.Text = StringDecoder.ReadString(8594);
            this.superTip.SetSuperTip(this.mailEnabledCheckBox, mailEnabledCheckBox_SuperTipSettings);
            this.mailEnabledCheckBox.TabIndex = 52;
            this.mailEnabledCheckBox.Text = "استفاده از لوگوی موبایل در فاکتور";
            this.mailEnabledCheckBox.UseVisualStyleBackColor = false;
            this.mailEnabledCheckBox.Click += new System.EventHandler(this.mLogoCk_Click);
            // 
            // previewGroup
            // 
            this.previewGroup.BackColor = System.Drawing.Color.Transparent;
            this.previewGroup.Controls.Add(this.testPrintButton);
            this.previewGroup.Controls.Add(this.footerLabel);
            this.previewGroup.Controls.Add(this.marginLabel);
            this.previewGroup.Controls.Add(this.PathTextBox);
            this.previewGroup.Controls.Add(this.copiesNumeric);
            this.previewGroup.Controls.Add(this.fontSizeLabel);
            this.previewGroup.Location = new System.Drawing.Point(4, 213);
            this.previewGroup.Name = "clientGroupName";
            this.previewGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.previewGroup.Size = new System.Drawing.Size(663, 84);
            this.previewGroup.TabIndex = 51;
            this.previewGroup.TabStop = false;
            this.previewGroup.Text = "مشخصات برچسب فاکتور پرینت فاکتورهای  عملکرد";
            // 
            // testPrintButton
            // 
            this.testPrintButton.Location = new System.Drawing.Point(6, 21);
            this.testPrintButton.Name = "button3";
            this.testPrintButton.Size = new System.Drawing.Size(37, 23);
            this.testPrintButton.TabIndex = 46;
            this.testPrintButton.Text = "بارگزاری";
            this.testPrintButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.testPrintButton.UseVisualStyleBackColor = true;
            this.testPrintButton.Click += new System.EventHandler(this.BrowseFolder2);
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSize = true;
            this.footerLabel.BackColor = System.Drawing.Color.Transparent;
            this.footerLabel.Location = new System.Drawing.Point(496, 24);
            this.footerLabel.Name = StringDecoder.ReadString(14680);
            this.footerLabel.Size = new System.Drawing.Size(157, 14);
            this.footerLabel.TabIndex = 44;
            this.footerLabel.Text = "مسیر فایل گزارش لیبل برچسب :";
            // 
            // marginLabel
            // 
            this.marginLabel.AutoSize = true;
            this.marginLabel.BackColor = System.Drawing.Color.Transparent;
            this.marginLabel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marginLabel.Location = new System.Drawing.Point(358, 55);
            this.marginLabel.Name = "label34";
            this.marginLabel.Size = new System.Drawing.Size(41, 13);
            this.marginLabel.TabIndex = 49;
            this.marginLabel.Text = "شماره کد :";
            // 
            // PathTextBox
            // 
            this.PathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.configBindings, "label_srnash", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PathTextBox.Location = new System.Drawing.Point(49, 22);
            this.PathTextBox.Name = "clientGroupTxt";
            this.PathTextBox.ReadOnly = true;
            this.PathTextBox.Size = new System.Drawing.Size(410, 22);
            this.PathTextBox.TabIndex = 45;
            // 
            // copiesNumeric
            // 
            this.copiesNumeric.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.configBindings, "commentlimit", true));
            this.copiesNumeric.Location = new System.Drawing.Point(405, 51);
            this.copiesNumeric.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.copiesNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.copiesNumeric.Name = "clientGroupNUD";
            this.copiesNumeric.Size = new System.Drawing.Size(54, 22);
            this.copiesNumeric.TabIndex = 48;
            this.copiesNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // fontSizeLabel
            // 
            this.fontSizeLabel.AutoSize = true;
            this.fontSizeLabel.BackColor = System.Drawing.Color.Transparent;
            this.fontSizeLabel.Location = new System.Drawing.Point(465, 53);
            this.fontSizeLabel.Name = "radioButton2";
            this.fontSizeLabel.Size = new System.Drawing.Size(188, 14);
            this.fontSizeLabel.TabIndex = 47;
            this.fontSizeLabel.Text = "حد توضیحات خارج از سند در مالی: ";
            // 
            // barcodeModeCheckBox
            // 
            this.barcodeModeCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.barcodeModeCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.barcodeModeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(14984), true));
            this.barcodeModeCheckBox.Location = new System.Drawing.Point(346, 63);
            this.barcodeModeCheckBox.Name = StringDecoder.ReadString(15015);
            this.barcodeModeCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.barcodeModeCheckBox.Size = new System.Drawing.Size(321, 24);
            barcodeModeCheckBox_SuperTipSettings.ImageListProvider = null;
            barcodeModeCheckBox_SuperTipSettings.Text = StringDecoder.ReadString(15036);
            this.superTip.SetSuperTip(this.barcodeModeCheckBox, barcodeModeCheckBox_SuperTipSettings);
            this.barcodeModeCheckBox.TabIndex = 50;
            this.barcodeModeCheckBox.Text = StringDecoder.ReadString(15196);
            this.barcodeModeCheckBox.UseVisualStyleBackColor = false;
            this.barcodeModeCheckBox.Click += new System.EventHandler(this.ck_rej_ghadim_Click);
            // 
            // showTotalsCheckBox
            // 
            this.showTotalsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showTotalsCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.showTotalsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(15227), true));
            this.showTotalsCheckBox.Location = new System.Drawing.Point(346, 33);
            this.showTotalsCheckBox.Name = StringDecoder.ReadString(15260);
            this.showTotalsCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showTotalsCheckBox.Size = new System.Drawing.Size(321, 24);
            showTotalsCheckBox_SuperTipSettings.ImageListProvider = null;
            showTotalsCheckBox_SuperTipSettings.Text = StringDecoder.ReadString(15036);
            this.superTip.SetSuperTip(this.showTotalsCheckBox, showTotalsCheckBox_SuperTipSettings);
            this.showTotalsCheckBox.TabIndex = 43;
            this.showTotalsCheckBox.Text = StringDecoder.ReadString(15281);
            this.showTotalsCheckBox.UseVisualStyleBackColor = false;
            // 
            // autoSaveCheckBox
            // 
            this.autoSaveCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoSaveCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.autoSaveCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.configBindings, StringDecoder.ReadString(15340), true));
            this.autoSaveCheckBox.Location = new System.Drawing.Point(346, 3);
            this.autoSaveCheckBox.Name = StringDecoder.ReadString(15383);
            this.autoSaveCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.autoSaveCheckBox.Size = new System.Drawing.Size(321, 24);
            this.autoSaveCheckBox.TabIndex = 42;
            this.autoSaveCheckBox.Text = StringDecoder.ReadString(15404);
            this.autoSaveCheckBox.UseVisualStyleBackColor = false;
            // 
            // mailTab
            // 
            this.mailTab.Controls.Add(this.licenseButton);
            this.mailTab.Controls.Add(this.licenseLabel);
            this.mailTab.Controls.Add(this.mailSettingsButton);
            this.mailTab.Location = new System.Drawing.Point(1, 22);
            this.mailTab.Name = "uiTabPage4";
            this.mailTab.Size = new System.Drawing.Size(682, 435);
            this.mailTab.TabStop = true;
            this.mailTab.Text = "کامپیوتر";
            // 
            // licenseButton
            // 
            this.licenseButton.Location = new System.Drawing.Point(452, 199);
            this.licenseButton.Name = "clearBtn";
            this.licenseButton.Size = new System.Drawing.Size(188, 30);
            this.licenseButton.TabIndex = 22;
            this.licenseButton.Text = "پاک کردن اطلاعات صدور مجوز های نرم افزار";
            this.licenseButton.UseVisualStyleBackColor = true;
            this.licenseButton.Click += new System.EventHandler(this.OpenLicensePage);
            // 
            // licenseLabel
            // 
            this.licenseLabel.BackColor = System.Drawing.Color.Transparent;
            this.licenseLabel.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenseLabel.Location = new System.Drawing.Point(24, 51);
            this.licenseLabel.Name = "label23";
            this.licenseLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.licenseLabel.Size = new System.Drawing.Size(619, 87);
            this.licenseLabel.TabIndex = 21;
            this.licenseLabel.Text = resources.GetString("label23.Text");
            // 
            // mailSettingsButton
            // 
            this.mailSettingsButton.Location = new System.Drawing.Point(452, 141);
            this.mailSettingsButton.Name = StringDecoder.ReadString(15634);
            this.mailSettingsButton.Size = new System.Drawing.Size(188, 52);
            this.mailSettingsButton.TabIndex = 20;
            this.mailSettingsButton.Text = StringDecoder.ReadString(15649);
            this.mailSettingsButton.UseVisualStyleBackColor = true;
            this.mailSettingsButton.Click += new System.EventHandler(this.OpenMailConfig);
            // 
            // backupTab
            // 
            this.backupTab.Controls.Add(this.logBox);
            this.backupTab.Controls.Add(this.trialGroup);
            this.backupTab.Controls.Add(this.backupGroup);
            this.backupTab.Location = new System.Drawing.Point(1, 22);
            this.backupTab.Name = "uiTabPage5";
            this.backupTab.Size = new System.Drawing.Size(682, 435);
            this.backupTab.TabStop = true;
            this.backupTab.TabVisible = false;
            this.backupTab.Text = "اطلاعات";
            // 
            // logBox
            // 
            this.logBox.Location = new System.Drawing.Point(11, 141);
            this.logBox.Multiline = true;
            this.logBox.Name = "logBox";
            this.logBox.ReadOnly = true;
            this.logBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.logBox.Size = new System.Drawing.Size(658, 241);
            this.logBox.TabIndex = 2;
            // 
            // trialGroup
            // 
            this.trialGroup.Controls.Add(this.trialActivateButton);
            this.trialGroup.Controls.Add(this.trialLabel);
            this.trialGroup.Location = new System.Drawing.Point(3, 5);
            this.trialGroup.Name = "uiGroupBox3";
            this.trialGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trialGroup.Size = new System.Drawing.Size(675, 121);
            this.trialGroup.TabIndex = 1;
            this.trialGroup.Text = "اطلاعات هولوگرام سخت افزاری";
            this.trialGroup.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // trialActivateButton
            // 
            this.trialActivateButton.Location = new System.Drawing.Point(547, 69);
            this.trialActivateButton.Name = "clearLicenseBtn";
            this.trialActivateButton.Size = new System.Drawing.Size(119, 23);
            this.trialActivateButton.TabIndex = 4;
            this.trialActivateButton.Text = "پاک کردن لاینسنس ها";
            this.trialActivateButton.Click += new System.EventHandler(this.OpenSupportEmail);
            // 
            // trialLabel
            // 
            this.trialLabel.AutoSize = true;
            this.trialLabel.Location = new System.Drawing.Point(96, 34);
            this.trialLabel.Name = "activationLabel";
            this.trialLabel.Size = new System.Drawing.Size(583, 14);
            this.trialLabel.TabIndex = 0;
            this.trialLabel.Text = StringDecoder.ReadString(15938);
            // 
            // backupGroup
            // 
            this.backupGroup.Controls.Add(this.backupProgressBar);
            this.backupGroup.Controls.Add(this.StuffImportCheckBox);
            this.backupGroup.Controls.Add(this.SaleImportCheckBox);
            this.backupGroup.Controls.Add(this.backupStartButton);
            this.backupGroup.Controls.Add(this.backupBrowseButton);
            this.backupGroup.Controls.Add(this.backupPathTextBox);
            this.backupGroup.Controls.Add(this.backupPathLabel);
            this.backupGroup.Location = new System.Drawing.Point(4, 3);
            this.backupGroup.Name = StringDecoder.ReadString(16154);
            this.backupGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.backupGroup.Size = new System.Drawing.Size(675, 121);
            this.backupGroup.TabIndex = 0;
            this.backupGroup.Text = "اطلاعات هولوگرام سخت افزاری";
            this.backupGroup.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // backupProgressBar
            // 
            this.backupProgressBar.Location = new System.Drawing.Point(102, 86);
            this.backupProgressBar.Name = StringDecoder.ReadString(16199);
            this.backupProgressBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.backupProgressBar.ShowPercentage = true;
            this.backupProgressBar.Size = new System.Drawing.Size(420, 23);
            this.backupProgressBar.TabIndex = 7;
            this.backupProgressBar.Visible = false;
            // 
            // StuffImportCheckBox
            // 
            this.StuffImportCheckBox.Checked = true;
            this.StuffImportCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.StuffImportCheckBox.Location = new System.Drawing.Point(308, 57);
            this.StuffImportCheckBox.Name = StringDecoder.ReadString(16228);
            this.StuffImportCheckBox.Size = new System.Drawing.Size(104, 23);
            this.StuffImportCheckBox.TabIndex = 6;
            this.StuffImportCheckBox.Text = StringDecoder.ReadString(16253);
            this.StuffImportCheckBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // SaleImportCheckBox
            // 
            this.SaleImportCheckBox.Checked = true;
            this.SaleImportCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SaleImportCheckBox.Location = new System.Drawing.Point(418, 57);
            this.SaleImportCheckBox.Name = StringDecoder.ReadString(16262);
            this.SaleImportCheckBox.Size = new System.Drawing.Size(104, 23);
            this.SaleImportCheckBox.TabIndex = 5;
            this.SaleImportCheckBox.Text = StringDecoder.ReadString(16285);
            this.SaleImportCheckBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // backupStartButton
            // 
            this.backupStartButton.Location = new System.Drawing.Point(7, 86);
            this.backupStartButton.Name = StringDecoder.ReadString(16302);
            this.backupStartButton.Size = new System.Drawing.Size(90, 23);
            this.backupStartButton.TabIndex = 3;
            this.backupStartButton.Text = "اطلاعات";
            this.backupStartButton.Click += new System.EventHandler(this.StartBackgroundTask);
            // 
            // backupBrowseButton
            // 
            this.backupBrowseButton.Location = new System.Drawing.Point(6, 29);
            this.backupBrowseButton.Name = StringDecoder.ReadString(16329);
            this.backupBrowseButton.Size = new System.Drawing.Size(90, 23);
            backupBrowseButton_SuperTipSettings.HeaderText = StringDecoder.ReadString(16348);
            backupBrowseButton_SuperTipSettings.ImageListProvider = null;
            backupBrowseButton_SuperTipSettings.Text = StringDecoder.ReadString(16383);
            this.superTip.SetSuperTip(this.backupBrowseButton, backupBrowseButton_SuperTipSettings);
            this.backupBrowseButton.TabIndex = 2;
            this.backupBrowseButton.Text = StringDecoder.ReadString(16486);
            this.backupBrowseButton.Click += new System.EventHandler(this.BrowseFolder);
            // 
            // backupPathTextBox
            // 
            this.backupPathTextBox.Location = new System.Drawing.Point(102, 29);
            this.backupPathTextBox.Name = StringDecoder.ReadString(16499);
            this.backupPathTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.backupPathTextBox.Size = new System.Drawing.Size(420, 22);
            this.backupPathTextBox.TabIndex = 1;
            // 
            // backupPathLabel
            // 
            this.backupPathLabel.AutoSize = true;
            this.backupPathLabel.Location = new System.Drawing.Point(528, 32);
            this.backupPathLabel.Name = StringDecoder.ReadString(693);
            this.backupPathLabel.Size = new System.Drawing.Size(141, 14);
            this.backupPathLabel.TabIndex = 0;
            this.backupPathLabel.Text = "مسیر فایل هولوگرام نرم افزار :";
            // 
            // logoFileDialog
            // 
            this.logoFileDialog.FileName = "csf.ngfu";
            this.logoFileDialog.Filter = "فایل هولوگرام نرم افزار ( csf.ngfu )||csf.ngfu";
            // 
            // FolderBrowser
            // 
            this.FolderBrowser.ShowNewFolderButton = false;
            // 
            // superTip
            // 
            this.superTip.AutoPopDelay = 6000;
            this.superTip.ImageList = null;
            this.superTip.InitialDelay = 450;
            this.superTip.RightToLeft = true;
            // 
            // ConfigFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(704, 511);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.removeLogoButton);
            this.Controls.Add(this.mainTabs);
            this.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "ConfigFrm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات";
            this.Load += new System.EventHandler(this.ConfigFrm_Load);
            this.Shown += new System.EventHandler(this.ConfigFrm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.configBindings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).EndInit();
            this.mainTabs.ResumeLayout(false);
            this.generalTab.ResumeLayout(false);
            this.generalTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printOptionsGroup)).EndInit();
            this.printOptionsGroup.ResumeLayout(false);
            this.printOptionsGroup.PerformLayout();
            this.licenseTab.ResumeLayout(false);
            this.licenseTab.PerformLayout();
            this.printTab.ResumeLayout(false);
            this.previewGroup.ResumeLayout(false);
            this.previewGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.copiesNumeric)).EndInit();
            this.mailTab.ResumeLayout(false);
            this.backupTab.ResumeLayout(false);
            this.backupTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trialGroup)).EndInit();
            this.trialGroup.ResumeLayout(false);
            this.trialGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backupGroup)).EndInit();
            this.backupGroup.ResumeLayout(false);
            this.backupGroup.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
