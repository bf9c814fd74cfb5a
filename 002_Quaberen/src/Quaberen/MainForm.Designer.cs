using Inventory;

namespace Quaberen
{
    public partial class MainForm : Telerik.WinControls.UI.RadRibbonForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridData_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tipSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.statusDateLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusHintLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusClockButton = new System.Windows.Forms.ToolStripSplitButton();
            this.statusPageLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusDateButton = new System.Windows.Forms.ToolStripSplitButton();
            this.statusVersionLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenu = new Janus.Windows.UI.CommandBars.UIContextMenu();
            this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.toolbarRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.configCommand = new Janus.Windows.UI.CommandBars.UICommand(EncodedStrings.ReadString(67396));
            this.printCommand = new Janus.Windows.UI.CommandBars.UICommand(EncodedStrings.ReadString(67419));
            this.helpCommand = new Janus.Windows.UI.CommandBars.UICommand(EncodedStrings.ReadString(67450));
            this.aboutCommand = new Janus.Windows.UI.CommandBars.UICommand(EncodedStrings.ReadString(67485));
            this.tabContextMenu = new Janus.Windows.UI.CommandBars.UIContextMenu();
            this.copyCommand = new Janus.Windows.UI.CommandBars.UICommand(EncodedStrings.ReadString(67450));
            this.pasteCommand = new Janus.Windows.UI.CommandBars.UICommand(EncodedStrings.ReadString(67528));
            this.deleteCommand = new Janus.Windows.UI.CommandBars.UICommand(EncodedStrings.ReadString(67485));
            this.iconList = new System.Windows.Forms.ImageList(this.components);
            this.mainRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.menuRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.commandRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.refreshCommand = new Janus.Windows.UI.CommandBars.UICommand(EncodedStrings.ReadString(67396));
            this.closeCommand = new Janus.Windows.UI.CommandBars.UICommand(EncodedStrings.ReadString(67528));
            this.exitCommand = new Janus.Windows.UI.CommandBars.UICommand(EncodedStrings.ReadString(67419));
            this.panelManager = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.dashboardPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.panelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.refreshBtn = new Janus.Windows.EditControls.UIButton();
            this.groupBox = new Janus.Windows.EditControls.UIGroupBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.gridData = new Janus.Windows.GridEX.GridEX();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.labelLicense = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelSubtitle = new System.Windows.Forms.Label();
            this.labelCompany = new System.Windows.Forms.Label();
            this.labelWebsite = new System.Windows.Forms.Label();
            this.labelSupport = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelBanner = new System.Windows.Forms.Label();
            this.labelFooter = new System.Windows.Forms.Label();
            this.labelNotice = new System.Windows.Forms.Label();
            this.wallpaperTimer = new System.Windows.Forms.Timer(this.components);
            this.backBtn = new Janus.Windows.EditControls.UIButton();
            this.nextBtn = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.ribbonBar = new Telerik.WinControls.UI.RadRibbonBar();
            this.backstageView = new Telerik.WinControls.UI.RadRibbonBarBackstageView();
            this.backstagePage = new Telerik.WinControls.UI.BackstageViewPage();
            this.clearDataBtn = new Janus.Windows.EditControls.UIButton();
            this.changePassBtn = new Janus.Windows.EditControls.UIButton();
            this.restoreFormsLayoutBtn = new Janus.Windows.EditControls.UIButton();
            this.uiButton6 = new Janus.Windows.EditControls.UIButton();
            this.hideAfterLoadBtn = new Janus.Windows.EditControls.UIButton();
            this.backstageOpenBtn = new Janus.Windows.EditControls.UIButton();
            this.backstageSaveBtn = new Janus.Windows.EditControls.UIButton();
            this.backstageCloseBtn = new Janus.Windows.EditControls.UIButton();
            this.backstageTab = new Telerik.WinControls.UI.BackstageTabItem();
            this.backstageExitItem = new Telerik.WinControls.UI.BackstageButtonItem();
            this.backstageNewItem = new Telerik.WinControls.UI.BackstageButtonItem();
            this.homeTab = new Telerik.WinControls.UI.RibbonTab();
            this.homeGroup = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.homeNewButton = new Telerik.WinControls.UI.RadButtonElement();
            this.secondaryButton = new Telerik.WinControls.UI.RadButtonElement();
            this.recordsGroup = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.recordsDeleteButton = new Telerik.WinControls.UI.RadButtonElement();
            this.recordsSearchButton = new Telerik.WinControls.UI.RadButtonElement();
            this.viewTab = new Telerik.WinControls.UI.RibbonTab();
            this.editGroup = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.backstageOptionTwo = new Telerik.WinControls.UI.RadButtonElement();
            this.backstageHelpElement = new Telerik.WinControls.UI.RadButtonElement();
            this.editButton = new Telerik.WinControls.UI.RadButtonElement();
            this.backstageOptionOne = new Telerik.WinControls.UI.RadButtonElement();
            this.settingsTab = new Telerik.WinControls.UI.RibbonTab();
            this.adminGroup = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.editSaveButton = new Telerik.WinControls.UI.RadButtonElement();
            this.settingsChangeElement = new Telerik.WinControls.UI.RadButtonElement();
            this.dashboardTab = new Telerik.WinControls.UI.RibbonTab();
            this.dashboardGroup = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.dashboardViewButton = new Telerik.WinControls.UI.RadButtonElement();
            this.dashboardRefreshButton = new Telerik.WinControls.UI.RadButtonElement();
            this.reportsTab = new Telerik.WinControls.UI.RibbonTab();
            this.reportsGroup = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.reportsPrintButton = new Telerik.WinControls.UI.RadButtonElement();
            this.toolsGroup = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.toolsSettingsButton = new Telerik.WinControls.UI.RadButtonElement();
            this.toolsBackupButton = new Telerik.WinControls.UI.RadButtonElement();
            this.helpGroup = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.helpAboutButton = new Telerik.WinControls.UI.RadButtonElement();
            this.helpContactButton = new Telerik.WinControls.UI.RadButtonElement();
            this.restoreLayoutElement = new Telerik.WinControls.UI.RadButtonElement();
            this.recordsTab = new Telerik.WinControls.UI.RibbonTab();
            this.filterGroup = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.filterApplyButton = new Telerik.WinControls.UI.RadButtonElement();
            this.filterClearButton = new Telerik.WinControls.UI.RadButtonElement();
            this.filterOptionButton = new Telerik.WinControls.UI.RadButtonElement();
            this.filterSaveButton = new Telerik.WinControls.UI.RadButtonElement();
            this.fileMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.fileHeaderItem = new Telerik.WinControls.UI.RadMenuHeaderItem();
            this.helpHeaderItem = new Telerik.WinControls.UI.RadMenuHeaderItem();
            this.saveMenuButton = new Telerik.WinControls.UI.RadMenuButtonItem();
            this.exitMenuButton = new Telerik.WinControls.UI.RadMenuButtonItem();
            this.menuSeparator = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.vs2012LightTheme = new Telerik.WinControls.Themes.VisualStudio2012LightTheme();
            this.windows8Theme = new Telerik.WinControls.Themes.Windows8Theme();
            this.metroTheme = new Telerik.WinControls.Themes.TelerikMetroTheme();
            this.recordsNewButton = new Telerik.WinControls.UI.RadButtonElement();
            this.recordsEditButton = new Telerik.WinControls.UI.RadButtonElement();
            this.recordsExportButton = new Telerik.WinControls.UI.RadButtonElement();
            this.filterLoadButton = new Telerik.WinControls.UI.RadButtonElement();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabContextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardPanel)).BeginInit();
            this.dashboardPanel.SuspendLayout();
            this.panelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox)).BeginInit();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageView)).BeginInit();
            this.backstageView.SuspendLayout();
            this.backstagePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tipSplitButton,
            this.statusDateLabel,
            this.statusHintLabel,
            this.statusClockButton,
            this.statusPageLabel,
            this.statusDateButton,
            this.statusVersionLabel,
            this.statusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 565);
            this.statusStrip.Name = EncodedStrings.ReadString(67547);
            this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip.Size = new System.Drawing.Size(982, 30);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = EncodedStrings.ReadString(67547);
            // 
            // tipSplitButton
            // 
            this.tipSplitButton.DropDownButtonWidth = 0;
            this.tipSplitButton.Image = ImageResources.darik_small_logo;
            this.tipSplitButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tipSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tipSplitButton.Name = EncodedStrings.ReadString(67572);
            this.tipSplitButton.Size = new System.Drawing.Size(95, 28);
            this.tipSplitButton.Text = EncodedStrings.ReadString(67615);
            this.tipSplitButton.ButtonClick += new System.EventHandler(this.tipSplitButton_ButtonClick);
            // 
            // statusDateLabel
            // 
            this.statusDateLabel.Margin = new System.Windows.Forms.Padding(10, 3, 5, 2);
            this.statusDateLabel.Name = EncodedStrings.ReadString(67642);
            this.statusDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusDateLabel.Size = new System.Drawing.Size(59, 25);
            this.statusDateLabel.Text = EncodedStrings.ReadString(67685);
            this.statusDateLabel.Visible = false;
            // 
            // statusHintLabel
            // 
            this.statusHintLabel.Name = EncodedStrings.ReadString(67708);
            this.statusHintLabel.Size = new System.Drawing.Size(16, 25);
            this.statusHintLabel.Text = EncodedStrings.ReadString(67751);
            // 
            // statusClockButton
            // 
            this.statusClockButton.DropDownButtonWidth = 0;
            this.statusClockButton.Image = ImageResources.PelvinoCalendar;
            this.statusClockButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.statusClockButton.Name = EncodedStrings.ReadString(67758);
            this.statusClockButton.Size = new System.Drawing.Size(70, 28);
            this.statusClockButton.Text = EncodedStrings.ReadString(67801);
            // 
            // statusPageLabel
            // 
            this.statusPageLabel.Name = EncodedStrings.ReadString(67820);
            this.statusPageLabel.Size = new System.Drawing.Size(16, 25);
            this.statusPageLabel.Text = EncodedStrings.ReadString(67751);
            // 
            // statusDateButton
            // 
            this.statusDateButton.DropDownButtonWidth = 0;
            this.statusDateButton.ForeColor = System.Drawing.Color.Green;
            this.statusDateButton.Image = ImageResources.Updater24x24;
            this.statusDateButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.statusDateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.statusDateButton.Name = EncodedStrings.ReadString(67863);
            this.statusDateButton.Size = new System.Drawing.Size(116, 28);
            this.statusDateButton.Text = EncodedStrings.ReadString(67910);
            this.statusDateButton.Visible = false;
            this.statusDateButton.ButtonClick += new System.EventHandler(this.statusDateButton_ButtonClick);
            // 
            // statusVersionLabel
            // 
            this.statusVersionLabel.Name = EncodedStrings.ReadString(67943);
            this.statusVersionLabel.Size = new System.Drawing.Size(721, 25);
            this.statusVersionLabel.Spring = true;
            // 
            // statusLabel
            // 
            this.statusLabel.IsLink = true;
            this.statusLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.statusLabel.Name = EncodedStrings.ReadString(67986);
            this.statusLabel.Size = new System.Drawing.Size(49, 25);
            this.statusLabel.Text = EncodedStrings.ReadString(68035);
            this.statusLabel.Click += new System.EventHandler(this.statusLabel_Click);
            // 
            // contextMenu
            // 
            this.contextMenu.CommandManager = this.commandManager;
            this.contextMenu.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.refreshCommand,
            this.closeCommand,
            this.exitCommand});
            this.contextMenu.ImageList = this.iconList;
            this.contextMenu.Key = EncodedStrings.ReadString(68050);
            this.contextMenu.LargeImageList = this.iconList;
            this.contextMenu.LargeImageSize = new System.Drawing.Size(20, 20);
            this.contextMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenu.UseThemes = Janus.Windows.UI.InheritableBoolean.True;
            this.contextMenu.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // commandManager
            // 
            this.commandManager.BottomRebar = this.toolbarRebar;
            this.commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.configCommand,
            this.printCommand,
            this.helpCommand,
            this.aboutCommand});
            this.commandManager.ContainerControl = this;
            this.commandManager.ContextMenus.AddRange(new Janus.Windows.UI.CommandBars.UIContextMenu[] {
            this.tabContextMenu,
            this.contextMenu});
            this.commandManager.EditContextMenu.Key = "";
            this.commandManager.Id = EncodedStrings.ReadGuid(68075);
            this.commandManager.ImageList = this.iconList;
            this.commandManager.LeftRebar = this.mainRebar;
            this.commandManager.RightRebar = this.menuRebar;
            this.commandManager.TopRebar = this.commandRebar;
            // 
            // toolbarRebar
            // 
            this.toolbarRebar.CommandManager = this.commandManager;
            this.toolbarRebar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbarRebar.Location = new System.Drawing.Point(0, 595);
            this.toolbarRebar.Name = EncodedStrings.ReadString(48736);
            this.toolbarRebar.Size = new System.Drawing.Size(982, 0);
            // 
            // configCommand
            // 
            this.configCommand.ImageIndex = 1;
            this.configCommand.Key = EncodedStrings.ReadString(67396);
            this.configCommand.Name = EncodedStrings.ReadString(67396);
            this.configCommand.Shortcut = System.Windows.Forms.Shortcut.ShiftF1;
            this.configCommand.Text = EncodedStrings.ReadString(68148);
            this.configCommand.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.OnIssueMenuClick);
            // 
            // printCommand
            // 
            this.printCommand.ImageIndex = 0;
            this.printCommand.Key = EncodedStrings.ReadString(67419);
            this.printCommand.Name = EncodedStrings.ReadString(67419);
            this.printCommand.Shortcut = System.Windows.Forms.Shortcut.ShiftF2;
            this.printCommand.Text = EncodedStrings.ReadString(68181);
            this.printCommand.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.OnPurchaseMenuClick);
            // 
            // helpCommand
            // 
            this.helpCommand.Key = EncodedStrings.ReadString(67450);
            this.helpCommand.Name = EncodedStrings.ReadString(67450);
            this.helpCommand.Text = EncodedStrings.ReadString(68214);
            this.helpCommand.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.OnCommandClick);
            // 
            // aboutCommand
            // 
            this.aboutCommand.Key = EncodedStrings.ReadString(67485);
            this.aboutCommand.Name = EncodedStrings.ReadString(67485);
            this.aboutCommand.Text = EncodedStrings.ReadString(68255);
            // 
            // tabContextMenu
            // 
            this.tabContextMenu.CommandManager = this.commandManager;
            this.tabContextMenu.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.copyCommand,
            this.pasteCommand,
            this.deleteCommand});
            this.tabContextMenu.Key = EncodedStrings.ReadString(68296);
            this.tabContextMenu.UseThemes = Janus.Windows.UI.InheritableBoolean.True;
            this.tabContextMenu.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // copyCommand
            // 
            this.copyCommand.Key = EncodedStrings.ReadString(67450);
            this.copyCommand.Name = EncodedStrings.ReadString(68343);
            // 
            // pasteCommand
            // 
            this.pasteCommand.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.pasteCommand.Key = EncodedStrings.ReadString(67528);
            this.pasteCommand.Name = EncodedStrings.ReadString(68380);
            // 
            // deleteCommand
            // 
            this.deleteCommand.Key = EncodedStrings.ReadString(67485);
            this.deleteCommand.Name = EncodedStrings.ReadString(68401);
            // 
            // iconList
            // 
            this.iconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(EncodedStrings.ReadString(25576))));
            this.iconList.TransparentColor = System.Drawing.Color.Transparent;
            this.iconList.Images.SetKeyName(0, EncodedStrings.ReadString(68446));
            this.iconList.Images.SetKeyName(1, EncodedStrings.ReadString(68467));
            // 
            // mainRebar
            // 
            this.mainRebar.CommandManager = this.commandManager;
            this.mainRebar.Dock = System.Windows.Forms.DockStyle.Left;
            this.mainRebar.Location = new System.Drawing.Point(0, 0);
            this.mainRebar.Name = EncodedStrings.ReadString(49191);
            this.mainRebar.Size = new System.Drawing.Size(0, 595);
            // 
            // menuRebar
            // 
            this.menuRebar.CommandManager = this.commandManager;
            this.menuRebar.Dock = System.Windows.Forms.DockStyle.Right;
            this.menuRebar.Location = new System.Drawing.Point(982, 0);
            this.menuRebar.Name = EncodedStrings.ReadString(49212);
            this.menuRebar.Size = new System.Drawing.Size(0, 595);
            // 
            // commandRebar
            // 
            this.commandRebar.CommandManager = this.commandManager;
            this.commandRebar.Dock = System.Windows.Forms.DockStyle.Top;
            this.commandRebar.Location = new System.Drawing.Point(0, 0);
            this.commandRebar.Name = EncodedStrings.ReadString(49235);
            this.commandRebar.Size = new System.Drawing.Size(982, 0);
            // 
            // refreshCommand
            // 
            this.refreshCommand.Key = EncodedStrings.ReadString(67396);
            this.refreshCommand.Name = EncodedStrings.ReadString(68514);
            // 
            // closeCommand
            // 
            this.closeCommand.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.closeCommand.Key = EncodedStrings.ReadString(67528);
            this.closeCommand.Name = EncodedStrings.ReadString(68539);
            // 
            // exitCommand
            // 
            this.exitCommand.Key = EncodedStrings.ReadString(67419);
            this.exitCommand.Name = EncodedStrings.ReadString(68560);
            // 
            // panelManager
            // 
            this.panelManager.ContainerControl = this;
            this.panelManager.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Custom;
            this.panelManager.OfficeCustomColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panelManager.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.dashboardPanel.Id = EncodedStrings.ReadGuid(68593);
            this.panelManager.Panels.Add(this.dashboardPanel);
            this.panelManager.BeginPanelInfo();
            this.panelManager.AddDockPanelInfo(EncodedStrings.ReadGuid(68593), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(228, 425), true);
            this.panelManager.AddFloatingPanelInfo(EncodedStrings.ReadGuid(68593), new System.Drawing.Point(104, 104), new System.Drawing.Size(200, 200), false);
            this.panelManager.EndPanelInfo();
            // 
            // dashboardPanel
            // 
            this.dashboardPanel.BackColor = System.Drawing.Color.White;
            this.dashboardPanel.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.dashboardPanel.Closed = true;
            this.dashboardPanel.FloatingLocation = new System.Drawing.Point(104, 104);
            this.dashboardPanel.InnerContainer = this.panelContainer;
            this.dashboardPanel.Location = new System.Drawing.Point(743, 103);
            this.dashboardPanel.Name = EncodedStrings.ReadString(68666);
            this.dashboardPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dashboardPanel.Size = new System.Drawing.Size(228, 425);
            this.dashboardPanel.TabIndex = 4;
            this.dashboardPanel.Text = EncodedStrings.ReadString(68683);
            this.dashboardPanel.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Far;
            this.dashboardPanel.Visible = false;
            // 
            // panelContainer
            // 
            this.panelContainer.BackColor = System.Drawing.Color.White;
            this.panelContainer.Controls.Add(this.refreshBtn);
            this.panelContainer.Controls.Add(this.groupBox);
            this.panelContainer.Controls.Add(this.labelCopyright);
            this.panelContainer.Controls.Add(this.labelLicense);
            this.panelContainer.Controls.Add(this.labelVersion);
            this.panelContainer.Controls.Add(this.labelSubtitle);
            this.panelContainer.Controls.Add(this.labelCompany);
            this.panelContainer.Controls.Add(this.labelWebsite);
            this.panelContainer.Controls.Add(this.labelSupport);
            this.panelContainer.Controls.Add(this.labelDescription);
            this.panelContainer.Controls.Add(this.labelBanner);
            this.panelContainer.Controls.Add(this.labelFooter);
            this.panelContainer.Controls.Add(this.labelNotice);
            this.panelContainer.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 9F);
            this.panelContainer.Location = new System.Drawing.Point(0, 0);
            this.panelContainer.Name = EncodedStrings.ReadString(68702);
            this.panelContainer.Size = new System.Drawing.Size(228, 425);
            this.panelContainer.TabIndex = 0;
            // 
            // refreshBtn
            // 
            this.refreshBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshBtn.Image = ImageResources.refresh_update;
            this.refreshBtn.Location = new System.Drawing.Point(7, 422);
            this.refreshBtn.Name = EncodedStrings.ReadString(68737);
            this.refreshBtn.Size = new System.Drawing.Size(222, 26);
            this.refreshBtn.TabIndex = 12;
            this.refreshBtn.Text = EncodedStrings.ReadString(68766);
            this.refreshBtn.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeCompact;
            this.refreshBtn.Click += new System.EventHandler(this.refreshBtn_Click);
            // 
            // groupBox
            // 
            this.groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.TextControlSelected;
            this.groupBox.Controls.Add(this.progressBar);
            this.groupBox.Controls.Add(this.gridData);
            this.groupBox.Location = new System.Drawing.Point(4, 204);
            this.groupBox.Name = EncodedStrings.ReadString(14554);
            this.groupBox.Size = new System.Drawing.Size(230, 276);
            this.groupBox.TabIndex = 11;
            this.groupBox.Text = EncodedStrings.ReadString(68797);
            this.groupBox.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.progressBar.Location = new System.Drawing.Point(12, 176);
            this.progressBar.MarqueeAnimationSpeed = 10;
            this.progressBar.Name = EncodedStrings.ReadString(68818);
            this.progressBar.Size = new System.Drawing.Size(206, 15);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 4;
            this.progressBar.Visible = false;
            // 
            // gridData
            // 
            this.gridData.AllowCardSizing = false;
            this.gridData.AllowColumnDrag = false;
            this.gridData.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridData.AutomaticSort = false;
            this.gridData.ColumnAutoResize = true;
            this.gridData.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSourceAndDisplayWidth;
            gridData_DesignTimeLayout.LayoutString = resources.GetString(EncodedStrings.ReadString(68843));
            this.gridData.DesignTimeLayout = gridData_DesignTimeLayout;
            this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridData.GroupByBoxVisible = false;
            this.gridData.Location = new System.Drawing.Point(3, 18);
            this.gridData.Name = EncodedStrings.ReadString(68928);
            this.gridData.Size = new System.Drawing.Size(224, 255);
            this.gridData.TabIndex = 0;
            // 
            // labelCopyright
            // 
            this.labelCopyright.AutoSize = true;
            this.labelCopyright.Location = new System.Drawing.Point(-2, 183);
            this.labelCopyright.Name = EncodedStrings.ReadString(26774);
            this.labelCopyright.Size = new System.Drawing.Size(0, 14);
            this.labelCopyright.TabIndex = 10;
            // 
            // labelLicense
            // 
            this.labelLicense.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLicense.BackColor = System.Drawing.Color.Transparent;
            this.labelLicense.Font = new System.Drawing.Font(EncodedStrings.ReadString(16307), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelLicense.Location = new System.Drawing.Point(38, 183);
            this.labelLicense.Name = EncodedStrings.ReadString(68953);
            this.labelLicense.Size = new System.Drawing.Size(191, 18);
            this.labelLicense.TabIndex = 9;
            this.labelLicense.Text = EncodedStrings.ReadString(59031);
            this.labelLicense.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelVersion
            // 
            this.labelVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVersion.AutoSize = true;
            this.labelVersion.BackColor = System.Drawing.Color.Transparent;
            this.labelVersion.Location = new System.Drawing.Point(99, 163);
            this.labelVersion.Name = EncodedStrings.ReadString(23718);
            this.labelVersion.Size = new System.Drawing.Size(131, 14);
            this.labelVersion.TabIndex = 8;
            this.labelVersion.Text = EncodedStrings.ReadString(68980);
            // 
            // labelSubtitle
            // 
            this.labelSubtitle.AutoSize = true;
            this.labelSubtitle.Location = new System.Drawing.Point(0, 127);
            this.labelSubtitle.Name = EncodedStrings.ReadString(26880);
            this.labelSubtitle.Size = new System.Drawing.Size(0, 14);
            this.labelSubtitle.TabIndex = 7;
            // 
            // labelCompany
            // 
            this.labelCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCompany.BackColor = System.Drawing.Color.Transparent;
            this.labelCompany.Font = new System.Drawing.Font(EncodedStrings.ReadString(16307), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelCompany.Location = new System.Drawing.Point(38, 127);
            this.labelCompany.Name = EncodedStrings.ReadString(69023);
            this.labelCompany.Size = new System.Drawing.Size(191, 18);
            this.labelCompany.TabIndex = 6;
            this.labelCompany.Text = EncodedStrings.ReadString(59031);
            this.labelCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelWebsite
            // 
            this.labelWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelWebsite.AutoSize = true;
            this.labelWebsite.BackColor = System.Drawing.Color.Transparent;
            this.labelWebsite.Location = new System.Drawing.Point(86, 107);
            this.labelWebsite.Name = EncodedStrings.ReadString(26814);
            this.labelWebsite.Size = new System.Drawing.Size(140, 14);
            this.labelWebsite.TabIndex = 5;
            this.labelWebsite.Text = EncodedStrings.ReadString(69048);
            // 
            // labelSupport
            // 
            this.labelSupport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSupport.BackColor = System.Drawing.Color.Transparent;
            this.labelSupport.Font = new System.Drawing.Font(EncodedStrings.ReadString(16307), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelSupport.Location = new System.Drawing.Point(38, 82);
            this.labelSupport.Name = EncodedStrings.ReadString(69093);
            this.labelSupport.Size = new System.Drawing.Size(191, 18);
            this.labelSupport.TabIndex = 4;
            this.labelSupport.Text = EncodedStrings.ReadString(59031);
            this.labelSupport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDescription
            // 
            this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.Transparent;
            this.labelDescription.Location = new System.Drawing.Point(72, 60);
            this.labelDescription.Name = EncodedStrings.ReadString(13405);
            this.labelDescription.Size = new System.Drawing.Size(155, 14);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = EncodedStrings.ReadString(69122);
            // 
            // labelBanner
            // 
            this.labelBanner.AutoSize = true;
            this.labelBanner.Location = new System.Drawing.Point(3, 31);
            this.labelBanner.Name = EncodedStrings.ReadString(13523);
            this.labelBanner.Size = new System.Drawing.Size(0, 14);
            this.labelBanner.TabIndex = 2;
            // 
            // labelFooter
            // 
            this.labelFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFooter.BackColor = System.Drawing.Color.Transparent;
            this.labelFooter.Font = new System.Drawing.Font(EncodedStrings.ReadString(16307), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelFooter.Location = new System.Drawing.Point(38, 31);
            this.labelFooter.Name = EncodedStrings.ReadString(69179);
            this.labelFooter.Size = new System.Drawing.Size(191, 18);
            this.labelFooter.TabIndex = 1;
            this.labelFooter.Text = EncodedStrings.ReadString(59031);
            this.labelFooter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelNotice
            // 
            this.labelNotice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNotice.AutoSize = true;
            this.labelNotice.BackColor = System.Drawing.Color.Transparent;
            this.labelNotice.Location = new System.Drawing.Point(113, 11);
            this.labelNotice.Name = EncodedStrings.ReadString(13553);
            this.labelNotice.Size = new System.Drawing.Size(119, 14);
            this.labelNotice.TabIndex = 0;
            this.labelNotice.Text = EncodedStrings.ReadString(69206);
            // 
            // wallpaperTimer
            // 
            this.wallpaperTimer.Enabled = true;
            this.wallpaperTimer.Interval = 300000;
            this.wallpaperTimer.Tick += new System.EventHandler(this.SetRandomBackground);
            // 
            // backBtn
            // 
            this.backBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.backBtn.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backBtn.Image = ImageResources.TtmsImage;
            this.backBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.backBtn.ImageSize = new System.Drawing.Size(20, 20);
            this.backBtn.Location = new System.Drawing.Point(538, 3);
            this.backBtn.Name = EncodedStrings.ReadString(14296);
            this.backBtn.Size = new System.Drawing.Size(115, 72);
            this.backBtn.TabIndex = 19;
            this.backBtn.Text = EncodedStrings.ReadString(69247);
            this.backBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // nextBtn
            // 
            this.nextBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nextBtn.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextBtn.Image = ImageResources.legal_registered;
            this.nextBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.nextBtn.ImageSize = new System.Drawing.Size(20, 20);
            this.nextBtn.Location = new System.Drawing.Point(417, 3);
            this.nextBtn.Name = EncodedStrings.ReadString(69284);
            this.nextBtn.Size = new System.Drawing.Size(115, 72);
            this.nextBtn.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.nextBtn.TabIndex = 18;
            this.nextBtn.Text = EncodedStrings.ReadString(69303);
            this.nextBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton3.Image = ImageResources.settings_options;
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.uiButton3.ImageSize = new System.Drawing.Size(20, 20);
            this.uiButton3.Location = new System.Drawing.Point(657, 3);
            this.uiButton3.Name = EncodedStrings.ReadString(69322);
            this.uiButton3.Size = new System.Drawing.Size(115, 72);
            this.uiButton3.TabIndex = 17;
            this.uiButton3.Text = EncodedStrings.ReadString(69341);
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // ribbonBar
            // 
            this.ribbonBar.ApplicationMenuStyle = Telerik.WinControls.UI.ApplicationMenuStyle.BackstageView;
            this.ribbonBar.BackstageControl = this.backstageView;
            this.ribbonBar.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.homeTab,
            this.viewTab,
            this.settingsTab,
            this.dashboardTab,
            this.reportsTab,
            this.recordsTab});
            this.ribbonBar.Font = new System.Drawing.Font(EncodedStrings.ReadString(16307), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ribbonBar.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar.Name = EncodedStrings.ReadString(69356);
            // 
            // 
            // 
            this.ribbonBar.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.ribbonBar.Size = new System.Drawing.Size(982, 163);
            this.ribbonBar.StartButtonImage = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.ReadString(69383))));
            this.ribbonBar.StartMenuItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.fileMenuItem,
            this.fileHeaderItem});
            this.ribbonBar.TabIndex = 14;
            this.ribbonBar.Text = EncodedStrings.ReadString(69444);
            this.ribbonBar.ThemeName = EncodedStrings.ReadString(69467);
            // 
            // backstageView
            // 
            this.backstageView.Controls.Add(this.backstagePage);
            this.backstageView.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.backstageTab,
            this.backstageExitItem,
            this.backstageNewItem});
            this.backstageView.Location = new System.Drawing.Point(0, 56);
            this.backstageView.Name = EncodedStrings.ReadString(69496);
            this.backstageView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.backstageView.SelectedItem = this.backstageTab;
            this.backstageView.Size = new System.Drawing.Size(982, 539);
            this.backstageView.TabIndex = 19;
            // 
            // backstagePage
            // 
            this.backstagePage.BackColor = System.Drawing.Color.Transparent;
            this.backstagePage.Controls.Add(this.clearDataBtn);
            this.backstagePage.Controls.Add(this.changePassBtn);
            this.backstagePage.Controls.Add(this.restoreFormsLayoutBtn);
            this.backstagePage.Controls.Add(this.uiButton6);
            this.backstagePage.Controls.Add(this.hideAfterLoadBtn);
            this.backstagePage.Controls.Add(this.backstageOpenBtn);
            this.backstagePage.Controls.Add(this.backstageSaveBtn);
            this.backstagePage.Controls.Add(this.backstageCloseBtn);
            this.backstagePage.Location = new System.Drawing.Point(0, 1);
            this.backstagePage.Name = EncodedStrings.ReadString(69549);
            this.backstagePage.Size = new System.Drawing.Size(850, 538);
            this.backstagePage.TabIndex = 1;
            // 
            // clearDataBtn
            // 
            this.clearDataBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clearDataBtn.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearDataBtn.Image = ImageResources.clearData;
            this.clearDataBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.clearDataBtn.ImageSize = new System.Drawing.Size(20, 20);
            this.clearDataBtn.Location = new System.Drawing.Point(559, 85);
            this.clearDataBtn.Name = EncodedStrings.ReadString(69586);
            this.clearDataBtn.Size = new System.Drawing.Size(139, 35);
            this.clearDataBtn.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Red;
            this.clearDataBtn.TabIndex = 24;
            this.clearDataBtn.Text = EncodedStrings.ReadString(69611);
            this.clearDataBtn.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.clearDataBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.clearDataBtn.Click += new System.EventHandler(this.clearDataBtn_Click);
            // 
            // changePassBtn
            // 
            this.changePassBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.changePassBtn.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.changePassBtn.Image = ImageResources.change_password;
            this.changePassBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.changePassBtn.ImageSize = new System.Drawing.Size(20, 20);
            this.changePassBtn.Location = new System.Drawing.Point(704, 85);
            this.changePassBtn.Name = EncodedStrings.ReadString(69646);
            this.changePassBtn.Size = new System.Drawing.Size(139, 35);
            this.changePassBtn.TabIndex = 23;
            this.changePassBtn.Text = EncodedStrings.ReadString(69673);
            this.changePassBtn.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.changePassBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.changePassBtn.Click += new System.EventHandler(this.changePassBtn_Click);
            // 
            // restoreFormsLayoutBtn
            // 
            this.restoreFormsLayoutBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.restoreFormsLayoutBtn.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.restoreFormsLayoutBtn.Image = ImageResources.reload_rotate;
            this.restoreFormsLayoutBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.restoreFormsLayoutBtn.ImageSize = new System.Drawing.Size(20, 20);
            this.restoreFormsLayoutBtn.Location = new System.Drawing.Point(559, 3);
            this.restoreFormsLayoutBtn.Name = EncodedStrings.ReadString(69704);
            this.restoreFormsLayoutBtn.Size = new System.Drawing.Size(139, 76);
            this.restoreFormsLayoutBtn.TabIndex = 22;
            this.restoreFormsLayoutBtn.Text = EncodedStrings.ReadString(69747);
            this.restoreFormsLayoutBtn.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.restoreFormsLayoutBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.restoreFormsLayoutBtn.Click += new System.EventHandler(this.restoreFormsLayoutBtn_Click);
            // 
            // uiButton6
            // 
            this.uiButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton6.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton6.Image = ImageResources.settings_options;
            this.uiButton6.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton6.ImageSize = new System.Drawing.Size(20, 20);
            this.uiButton6.Location = new System.Drawing.Point(704, 167);
            this.uiButton6.Name = EncodedStrings.ReadString(69806);
            this.uiButton6.Size = new System.Drawing.Size(139, 35);
            this.uiButton6.TabIndex = 21;
            this.uiButton6.Text = EncodedStrings.ReadString(69341);
            this.uiButton6.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.uiButton6.Visible = false;
            this.uiButton6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton6.Click += new System.EventHandler(this.OnConfigClick);
            // 
            // hideAfterLoadBtn
            // 
            this.hideAfterLoadBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hideAfterLoadBtn.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hideAfterLoadBtn.Image = ImageResources.TtmsImage;
            this.hideAfterLoadBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.hideAfterLoadBtn.ImageSize = new System.Drawing.Size(20, 20);
            this.hideAfterLoadBtn.Location = new System.Drawing.Point(704, 126);
            this.hideAfterLoadBtn.Name = EncodedStrings.ReadString(69825);
            this.hideAfterLoadBtn.Size = new System.Drawing.Size(139, 35);
            this.hideAfterLoadBtn.TabIndex = 20;
            this.hideAfterLoadBtn.Text = EncodedStrings.ReadString(69856);
            this.hideAfterLoadBtn.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.hideAfterLoadBtn.Visible = false;
            this.hideAfterLoadBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.hideAfterLoadBtn.Click += new System.EventHandler(this.hideAfterLoadBtn_Click);
            // 
            // backstageOpenBtn
            // 
            this.backstageOpenBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.backstageOpenBtn.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backstageOpenBtn.Image = ImageResources.legal_registered;
            this.backstageOpenBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.backstageOpenBtn.ImageSize = new System.Drawing.Size(20, 20);
            this.backstageOpenBtn.Location = new System.Drawing.Point(559, 126);
            this.backstageOpenBtn.Name = EncodedStrings.ReadString(69881);
            this.backstageOpenBtn.Size = new System.Drawing.Size(139, 76);
            this.backstageOpenBtn.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.backstageOpenBtn.TabIndex = 19;
            this.backstageOpenBtn.Text = EncodedStrings.ReadString(69303);
            this.backstageOpenBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.backstageOpenBtn.Click += new System.EventHandler(this.ShowActivationSerial);
            // 
            // backstageSaveBtn
            // 
            this.backstageSaveBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.backstageSaveBtn.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backstageSaveBtn.Image = ImageResources.database_restore;
            this.backstageSaveBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.backstageSaveBtn.ImageSize = new System.Drawing.Size(20, 20);
            this.backstageSaveBtn.Location = new System.Drawing.Point(704, 44);
            this.backstageSaveBtn.Name = EncodedStrings.ReadString(69904);
            this.backstageSaveBtn.Size = new System.Drawing.Size(139, 35);
            this.backstageSaveBtn.TabIndex = 18;
            this.backstageSaveBtn.Text = EncodedStrings.ReadString(69923);
            this.backstageSaveBtn.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.backstageSaveBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.backstageSaveBtn.Click += new System.EventHandler(this.OnMainFormLoad);
            // 
            // backstageCloseBtn
            // 
            this.backstageCloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.backstageCloseBtn.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backstageCloseBtn.Image = ImageResources.database_backup;
            this.backstageCloseBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.backstageCloseBtn.ImageSize = new System.Drawing.Size(20, 20);
            this.backstageCloseBtn.Location = new System.Drawing.Point(704, 3);
            this.backstageCloseBtn.Name = EncodedStrings.ReadString(69954);
            this.backstageCloseBtn.Size = new System.Drawing.Size(139, 35);
            this.backstageCloseBtn.TabIndex = 17;
            this.backstageCloseBtn.Text = EncodedStrings.ReadString(69973);
            this.backstageCloseBtn.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.backstageCloseBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.backstageCloseBtn.Click += new System.EventHandler(this.backstageCloseBtn_Click);
            // 
            // backstageTab
            // 
            this.backstageTab.AccessibleDescription = EncodedStrings.ReadString(69998);
            this.backstageTab.AccessibleName = EncodedStrings.ReadString(69998);
            this.backstageTab.Image = ImageResources.tools;
            this.backstageTab.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.backstageTab.Name = EncodedStrings.ReadString(70009);
            this.backstageTab.Page = this.backstagePage;
            this.backstageTab.RightToLeft = true;
            this.backstageTab.Text = EncodedStrings.ReadString(69998);
            this.backstageTab.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.backstageTab.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // backstageExitItem
            // 
            this.backstageExitItem.AccessibleDescription = EncodedStrings.ReadString(70044);
            this.backstageExitItem.AccessibleName = EncodedStrings.ReadString(70044);
            this.backstageExitItem.Image = ImageResources.Extention32x32;
            this.backstageExitItem.Name = EncodedStrings.ReadString(70063);
            this.backstageExitItem.Text = EncodedStrings.ReadString(70044);
            this.backstageExitItem.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.backstageExitItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.backstageExitItem.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.backstageExitItem.Click += new System.EventHandler(this.backstageExitItem_Click);
            // 
            // backstageNewItem
            // 
            this.backstageNewItem.AccessibleDescription = EncodedStrings.ReadString(70102);
            this.backstageNewItem.AccessibleName = EncodedStrings.ReadString(70102);
            this.backstageNewItem.Image = ImageResources.exit24x24;
            this.backstageNewItem.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.backstageNewItem.Name = EncodedStrings.ReadString(70111);
            this.backstageNewItem.Text = EncodedStrings.ReadString(70102);
            this.backstageNewItem.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.backstageNewItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.backstageNewItem.Click += new System.EventHandler(this.backstageNewItem_Click);
            // 
            // homeTab
            // 
            this.homeTab.AccessibleDescription = EncodedStrings.ReadString(70152);
            this.homeTab.AccessibleName = EncodedStrings.ReadString(70152);
            this.homeTab.AutoEllipsis = false;
            this.homeTab.Description = EncodedStrings.ReadString(69341);
            this.homeTab.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.homeTab.Font = new System.Drawing.Font(EncodedStrings.ReadString(16307), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.homeTab.Image = null;
            this.homeTab.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.homeTab.IsSelected = false;
            this.homeTab.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.homeGroup,
            this.recordsGroup});
            this.homeTab.Name = EncodedStrings.ReadString(70163);
            this.homeTab.Text = EncodedStrings.ReadString(70184);
            this.homeTab.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.homeTab.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.homeTab.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.homeTab.ToolTipText = EncodedStrings.ReadString(70209);
            // 
            // homeGroup
            // 
            this.homeGroup.AccessibleDescription = EncodedStrings.ReadString(22074);
            this.homeGroup.AccessibleName = EncodedStrings.ReadString(22074);
            this.homeGroup.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.homeNewButton,
            this.secondaryButton});
            this.homeGroup.Margin = new System.Windows.Forms.Padding(0);
            this.homeGroup.MaxSize = new System.Drawing.Size(0, 0);
            this.homeGroup.MinSize = new System.Drawing.Size(0, 0);
            this.homeGroup.Name = EncodedStrings.ReadString(70254);
            this.homeGroup.Text = "";
            // 
            // homeNewButton
            // 
            this.homeNewButton.AccessibleDescription = EncodedStrings.ReadString(70291);
            this.homeNewButton.AccessibleName = EncodedStrings.ReadString(70291);
            this.homeNewButton.Image = ImageResources.settings_options;
            this.homeNewButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.homeNewButton.Name = EncodedStrings.ReadString(70320);
            this.homeNewButton.RightToLeft = true;
            this.homeNewButton.Text = EncodedStrings.ReadString(70291);
            this.homeNewButton.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.homeNewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.homeNewButton.Click += new System.EventHandler(this.OnConfigClick);
            // 
            // secondaryButton
            // 
            this.secondaryButton.AccessibleDescription = EncodedStrings.ReadString(69856);
            this.secondaryButton.AccessibleName = EncodedStrings.ReadString(69856);
            this.secondaryButton.Image = ImageResources.TtmsImage;
            this.secondaryButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.secondaryButton.Name = EncodedStrings.ReadString(70347);
            this.secondaryButton.Text = EncodedStrings.ReadString(69856);
            this.secondaryButton.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.secondaryButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.secondaryButton.Click += new System.EventHandler(this.secondaryButton_Click);
            // 
            // recordsGroup
            // 
            this.recordsGroup.AccessibleDescription = EncodedStrings.ReadString(70382);
            this.recordsGroup.AccessibleName = EncodedStrings.ReadString(70382);
            this.recordsGroup.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.recordsDeleteButton,
            this.recordsSearchButton});
            this.recordsGroup.Name = EncodedStrings.ReadString(70407);
            this.recordsGroup.Text = "";
            this.recordsGroup.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // recordsDeleteButton
            // 
            this.recordsDeleteButton.AccessibleDescription = EncodedStrings.ReadString(70462);
            this.recordsDeleteButton.AccessibleName = EncodedStrings.ReadString(70462);
            this.recordsDeleteButton.Image = ImageResources.user_group;
            this.recordsDeleteButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.recordsDeleteButton.Name = EncodedStrings.ReadString(70485);
            this.recordsDeleteButton.Text = EncodedStrings.ReadString(70462);
            this.recordsDeleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.recordsDeleteButton.Click += new System.EventHandler(this.OpenPeopleForm);
            // 
            // recordsSearchButton
            // 
            this.recordsSearchButton.AccessibleDescription = EncodedStrings.ReadString(70512);
            this.recordsSearchButton.AccessibleName = EncodedStrings.ReadString(70512);
            this.recordsSearchButton.Image = ImageResources.shipment24x24;
            this.recordsSearchButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.recordsSearchButton.Name = EncodedStrings.ReadString(70533);
            this.recordsSearchButton.Text = EncodedStrings.ReadString(70512);
            this.recordsSearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.recordsSearchButton.Click += new System.EventHandler(this.OnAddStuffClick);
            // 
            // viewTab
            // 
            this.viewTab.AccessibleDescription = EncodedStrings.ReadString(59958);
            this.viewTab.AccessibleName = EncodedStrings.ReadString(59958);
            this.viewTab.Font = new System.Drawing.Font(EncodedStrings.ReadString(16307), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.viewTab.Image = null;
            this.viewTab.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.viewTab.IsSelected = false;
            this.viewTab.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.editGroup});
            this.viewTab.Name = EncodedStrings.ReadString(70558);
            this.viewTab.Text = EncodedStrings.ReadString(70587);
            this.viewTab.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.viewTab.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.viewTab.ToolTipText = EncodedStrings.ReadString(70587);
            // 
            // editGroup
            // 
            this.editGroup.AccessibleDescription = EncodedStrings.ReadString(70184);
            this.editGroup.AccessibleName = EncodedStrings.ReadString(70184);
            this.editGroup.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.backstageOptionTwo,
            this.backstageHelpElement,
            this.editButton,
            this.backstageOptionOne});
            this.editGroup.Margin = new System.Windows.Forms.Padding(0);
            this.editGroup.MaxSize = new System.Drawing.Size(0, 0);
            this.editGroup.MinSize = new System.Drawing.Size(0, 0);
            this.editGroup.Name = EncodedStrings.ReadString(70612);
            this.editGroup.Text = "";
            // 
            // backstageOptionTwo
            // 
            this.backstageOptionTwo.AccessibleDescription = EncodedStrings.ReadString(70649);
            this.backstageOptionTwo.AccessibleName = EncodedStrings.ReadString(70649);
            this.backstageOptionTwo.Image = ImageResources.unit24x24;
            this.backstageOptionTwo.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.backstageOptionTwo.Name = EncodedStrings.ReadString(70682);
            this.backstageOptionTwo.Text = EncodedStrings.ReadString(70649);
            this.backstageOptionTwo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // backstageHelpElement
            // 
            this.backstageHelpElement.AccessibleDescription = EncodedStrings.ReadString(70713);
            this.backstageHelpElement.AccessibleName = EncodedStrings.ReadString(70713);
            this.backstageHelpElement.Image = ImageResources.ProductGroup24x24;
            this.backstageHelpElement.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.backstageHelpElement.Name = EncodedStrings.ReadString(70732);
            this.backstageHelpElement.Text = EncodedStrings.ReadString(70769);
            this.backstageHelpElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.backstageHelpElement.Click += new System.EventHandler(this.backstageHelpElement_Click);
            // 
            // editButton
            // 
            this.editButton.AccessibleDescription = EncodedStrings.ReadString(70802);
            this.editButton.AccessibleName = EncodedStrings.ReadString(70802);
            this.editButton.Image = ImageResources.shipment24x24;
            this.editButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.editButton.Name = EncodedStrings.ReadString(70825);
            this.editButton.Text = EncodedStrings.ReadString(70802);
            this.editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.editButton.Click += new System.EventHandler(this.OnAddStuffClick);
            // 
            // backstageOptionOne
            // 
            this.backstageOptionOne.AccessibleDescription = EncodedStrings.ReadString(70846);
            this.backstageOptionOne.AccessibleName = EncodedStrings.ReadString(70846);
            this.backstageOptionOne.Image = ImageResources.manage24x24;
            this.backstageOptionOne.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.backstageOptionOne.Name = EncodedStrings.ReadString(70879);
            this.backstageOptionOne.Text = EncodedStrings.ReadString(70918);
            this.backstageOptionOne.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.backstageOptionOne.Click += new System.EventHandler(this.backstageOptionOne_Click);
            // 
            // settingsTab
            // 
            this.settingsTab.AccessibleDescription = EncodedStrings.ReadString(70947);
            this.settingsTab.AccessibleName = EncodedStrings.ReadString(70947);
            this.settingsTab.Font = new System.Drawing.Font(EncodedStrings.ReadString(16307), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.settingsTab.Image = null;
            this.settingsTab.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.settingsTab.IsSelected = false;
            this.settingsTab.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.adminGroup});
            this.settingsTab.Name = EncodedStrings.ReadString(70958);
            this.settingsTab.Text = EncodedStrings.ReadString(70947);
            this.settingsTab.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.settingsTab.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.settingsTab.ToolTipText = EncodedStrings.ReadString(70947);
            // 
            // adminGroup
            // 
            this.adminGroup.AccessibleDescription = EncodedStrings.ReadString(70947);
            this.adminGroup.AccessibleName = EncodedStrings.ReadString(70947);
            this.adminGroup.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.editSaveButton,
            this.settingsChangeElement});
            this.adminGroup.Name = EncodedStrings.ReadString(70989);
            this.adminGroup.Text = "";
            // 
            // editSaveButton
            // 
            this.editSaveButton.AccessibleDescription = EncodedStrings.ReadString(70947);
            this.editSaveButton.AccessibleName = EncodedStrings.ReadString(70947);
            this.editSaveButton.Image = ImageResources.user_group;
            this.editSaveButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.editSaveButton.Name = EncodedStrings.ReadString(71026);
            this.editSaveButton.Text = EncodedStrings.ReadString(70462);
            this.editSaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.editSaveButton.Click += new System.EventHandler(this.OpenPeopleForm);
            // 
            // settingsChangeElement
            // 
            this.settingsChangeElement.AccessibleDescription = EncodedStrings.ReadString(71053);
            this.settingsChangeElement.AccessibleName = EncodedStrings.ReadString(71053);
            this.settingsChangeElement.Image = ImageResources.phonebook24x24;
            this.settingsChangeElement.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.settingsChangeElement.Name = EncodedStrings.ReadString(71076);
            this.settingsChangeElement.Text = EncodedStrings.ReadString(71053);
            this.settingsChangeElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.settingsChangeElement.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.settingsChangeElement.Click += new System.EventHandler(this.settingsChangeElement_Click);
            // 
            // dashboardTab
            // 
            this.dashboardTab.AccessibleDescription = EncodedStrings.ReadString(71101);
            this.dashboardTab.AccessibleName = EncodedStrings.ReadString(71101);
            this.dashboardTab.AutoEllipsis = false;
            this.dashboardTab.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dashboardTab.Font = new System.Drawing.Font(EncodedStrings.ReadString(16307), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dashboardTab.Image = null;
            this.dashboardTab.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.dashboardTab.IsSelected = false;
            this.dashboardTab.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.dashboardGroup});
            this.dashboardTab.Name = EncodedStrings.ReadString(71128);
            this.dashboardTab.Text = EncodedStrings.ReadString(71149);
            this.dashboardTab.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.dashboardTab.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.dashboardTab.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dashboardTab.ToolTipText = EncodedStrings.ReadString(71149);
            // 
            // dashboardGroup
            // 
            this.dashboardGroup.AccessibleDescription = EncodedStrings.ReadString(71172);
            this.dashboardGroup.AccessibleName = EncodedStrings.ReadString(71172);
            this.dashboardGroup.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.dashboardViewButton,
            this.dashboardRefreshButton});
            this.dashboardGroup.Margin = new System.Windows.Forms.Padding(0);
            this.dashboardGroup.MaxSize = new System.Drawing.Size(0, 0);
            this.dashboardGroup.MinSize = new System.Drawing.Size(0, 0);
            this.dashboardGroup.Name = EncodedStrings.ReadString(71181);
            this.dashboardGroup.Text = "";
            // 
            // dashboardViewButton
            // 
            this.dashboardViewButton.AccessibleDescription = EncodedStrings.ReadString(48407);
            this.dashboardViewButton.AccessibleName = EncodedStrings.ReadString(48407);
            this.dashboardViewButton.Image = ImageResources.invoice_new;
            this.dashboardViewButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.dashboardViewButton.Name = EncodedStrings.ReadString(71218);
            this.dashboardViewButton.Text = EncodedStrings.ReadString(48407);
            this.dashboardViewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.dashboardViewButton.Click += new System.EventHandler(this.dashboardViewButton_Click);
            // 
            // dashboardRefreshButton
            // 
            this.dashboardRefreshButton.AccessibleDescription = EncodedStrings.ReadString(71239);
            this.dashboardRefreshButton.AccessibleName = EncodedStrings.ReadString(71239);
            this.dashboardRefreshButton.Image = ImageResources.invoice_new;
            this.dashboardRefreshButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.dashboardRefreshButton.Name = EncodedStrings.ReadString(71262);
            this.dashboardRefreshButton.Text = EncodedStrings.ReadString(71239);
            this.dashboardRefreshButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.dashboardRefreshButton.Click += new System.EventHandler(this.dashboardRefreshButton_Click);
            // 
            // reportsTab
            // 
            this.reportsTab.AccessibleDescription = EncodedStrings.ReadString(71291);
            this.reportsTab.AccessibleName = EncodedStrings.ReadString(71291);
            this.reportsTab.AutoEllipsis = false;
            this.reportsTab.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.reportsTab.Font = new System.Drawing.Font(EncodedStrings.ReadString(16307), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.reportsTab.Image = null;
            this.reportsTab.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.reportsTab.IsSelected = false;
            this.reportsTab.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.reportsGroup,
            this.toolsGroup,
            this.helpGroup});
            this.reportsTab.Name = EncodedStrings.ReadString(71306);
            this.reportsTab.Text = EncodedStrings.ReadString(71291);
            this.reportsTab.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.reportsTab.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.reportsTab.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.reportsTab.ToolTipText = EncodedStrings.ReadString(71291);
            // 
            // reportsGroup
            // 
            this.reportsGroup.AccessibleDescription = EncodedStrings.ReadString(71327);
            this.reportsGroup.AccessibleName = EncodedStrings.ReadString(71327);
            this.reportsGroup.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.reportsPrintButton});
            this.reportsGroup.Margin = new System.Windows.Forms.Padding(0);
            this.reportsGroup.MaxSize = new System.Drawing.Size(0, 0);
            this.reportsGroup.MinSize = new System.Drawing.Size(0, 0);
            this.reportsGroup.Name = EncodedStrings.ReadString(71348);
            this.reportsGroup.Text = "";
            // 
            // reportsPrintButton
            // 
            this.reportsPrintButton.AccessibleDescription = EncodedStrings.ReadString(71327);
            this.reportsPrintButton.AccessibleName = EncodedStrings.ReadString(71327);
            this.reportsPrintButton.Image = ImageResources.report_picture;
            this.reportsPrintButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.reportsPrintButton.Name = EncodedStrings.ReadString(71393);
            this.reportsPrintButton.Text = EncodedStrings.ReadString(71327);
            this.reportsPrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.reportsPrintButton.Click += new System.EventHandler(this.OpenFaslReport);
            // 
            // toolsGroup
            // 
            this.toolsGroup.AccessibleDescription = EncodedStrings.ReadString(71426);
            this.toolsGroup.AccessibleName = EncodedStrings.ReadString(71426);
            this.toolsGroup.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.toolsSettingsButton,
            this.toolsBackupButton});
            this.toolsGroup.Margin = new System.Windows.Forms.Padding(0);
            this.toolsGroup.MaxSize = new System.Drawing.Size(0, 0);
            this.toolsGroup.MinSize = new System.Drawing.Size(0, 0);
            this.toolsGroup.Name = EncodedStrings.ReadString(71451);
            this.toolsGroup.Text = "";
            // 
            // toolsSettingsButton
            // 
            this.toolsSettingsButton.AccessibleDescription = EncodedStrings.ReadString(71488);
            this.toolsSettingsButton.AccessibleName = EncodedStrings.ReadString(71488);
            this.toolsSettingsButton.Image = ImageResources.business_report;
            this.toolsSettingsButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.toolsSettingsButton.Name = EncodedStrings.ReadString(71523);
            this.toolsSettingsButton.Text = EncodedStrings.ReadString(71488);
            this.toolsSettingsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolsSettingsButton.Click += new System.EventHandler(this.toolsSettingsButton_Click);
            // 
            // toolsBackupButton
            // 
            this.toolsBackupButton.AccessibleDescription = EncodedStrings.ReadString(71556);
            this.toolsBackupButton.AccessibleName = EncodedStrings.ReadString(71556);
            this.toolsBackupButton.Image = ImageResources.business_report;
            this.toolsBackupButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.toolsBackupButton.Name = EncodedStrings.ReadString(71591);
            this.toolsBackupButton.Text = EncodedStrings.ReadString(71556);
            this.toolsBackupButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolsBackupButton.Click += new System.EventHandler(this.toolsBackupButton_Click);
            // 
            // helpGroup
            // 
            this.helpGroup.AccessibleDescription = EncodedStrings.ReadString(71632);
            this.helpGroup.AccessibleName = EncodedStrings.ReadString(71632);
            this.helpGroup.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.helpAboutButton,
            this.helpContactButton,
            this.restoreLayoutElement});
            this.helpGroup.Margin = new System.Windows.Forms.Padding(0);
            this.helpGroup.MaxSize = new System.Drawing.Size(0, 0);
            this.helpGroup.MinSize = new System.Drawing.Size(0, 0);
            this.helpGroup.Name = EncodedStrings.ReadString(71653);
            this.helpGroup.Text = "";
            // 
            // helpAboutButton
            // 
            this.helpAboutButton.AccessibleDescription = EncodedStrings.ReadString(71690);
            this.helpAboutButton.AccessibleName = EncodedStrings.ReadString(71690);
            this.helpAboutButton.Image = ImageResources.slideshow_report;
            this.helpAboutButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.helpAboutButton.Name = EncodedStrings.ReadString(71727);
            this.helpAboutButton.Text = EncodedStrings.ReadString(71762);
            this.helpAboutButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // helpContactButton
            // 
            this.helpContactButton.AccessibleDescription = EncodedStrings.ReadString(71799);
            this.helpContactButton.AccessibleName = EncodedStrings.ReadString(71799);
            this.helpContactButton.Image = ImageResources.dashboard_40x40;
            this.helpContactButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.helpContactButton.Name = EncodedStrings.ReadString(71814);
            this.helpContactButton.Text = EncodedStrings.ReadString(71845);
            this.helpContactButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.helpContactButton.Click += new System.EventHandler(this.OpenDashboard);
            // 
            // restoreLayoutElement
            // 
            this.restoreLayoutElement.AccessibleDescription = EncodedStrings.ReadString(71858);
            this.restoreLayoutElement.AccessibleName = EncodedStrings.ReadString(71858);
            this.restoreLayoutElement.Image = ImageResources.table_money;
            this.restoreLayoutElement.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.restoreLayoutElement.Name = EncodedStrings.ReadString(71867);
            this.restoreLayoutElement.Text = EncodedStrings.ReadString(71858);
            this.restoreLayoutElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.restoreLayoutElement.Click += new System.EventHandler(this.restoreLayoutElement_Click);
            // 
            // recordsTab
            // 
            this.recordsTab.AccessibleDescription = EncodedStrings.ReadString(71896);
            this.recordsTab.AccessibleName = EncodedStrings.ReadString(71896);
            this.recordsTab.Font = new System.Drawing.Font(EncodedStrings.ReadString(16307), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.recordsTab.IsSelected = true;
            this.recordsTab.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.filterGroup});
            this.recordsTab.Name = EncodedStrings.ReadString(71909);
            this.recordsTab.Text = EncodedStrings.ReadString(71896);
            // 
            // filterGroup
            // 
            this.filterGroup.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.filterApplyButton,
            this.filterClearButton,
            this.filterOptionButton,
            this.filterSaveButton,
            this.filterLoadButton});
            this.filterGroup.Name = EncodedStrings.ReadString(71930);
            this.filterGroup.Text = "";
            // 
            // filterApplyButton
            // 
            this.filterApplyButton.AccessibleDescription = EncodedStrings.ReadString(71967);
            this.filterApplyButton.AccessibleName = EncodedStrings.ReadString(71967);
            this.filterApplyButton.Image = ImageResources.help32x32;
            this.filterApplyButton.ImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.filterApplyButton.Name = EncodedStrings.ReadString(71996);
            this.filterApplyButton.Text = EncodedStrings.ReadString(71967);
            this.filterApplyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // filterClearButton
            // 
            this.filterClearButton.AccessibleDescription = EncodedStrings.ReadString(72029);
            this.filterClearButton.AccessibleName = EncodedStrings.ReadString(72029);
            this.filterClearButton.Image = ImageResources.Blue_listen;
            this.filterClearButton.ImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.filterClearButton.Name = EncodedStrings.ReadString(72062);
            this.filterClearButton.Text = EncodedStrings.ReadString(72029);
            this.filterClearButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // filterOptionButton
            // 
            this.filterOptionButton.AccessibleDescription = EncodedStrings.ReadString(72089);
            this.filterOptionButton.AccessibleName = EncodedStrings.ReadString(72089);
            this.filterOptionButton.Image = ImageResources.Blue_info;
            this.filterOptionButton.ImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.filterOptionButton.Name = EncodedStrings.ReadString(72118);
            this.filterOptionButton.Text = EncodedStrings.ReadString(72089);
            this.filterOptionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // filterSaveButton
            // 
            this.filterSaveButton.AccessibleDescription = EncodedStrings.ReadString(72137);
            this.filterSaveButton.AccessibleName = EncodedStrings.ReadString(72137);
            this.filterSaveButton.Image = ImageResources.Blue_tasks;
            this.filterSaveButton.ImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.filterSaveButton.Name = EncodedStrings.ReadString(72178);
            this.filterSaveButton.Text = EncodedStrings.ReadString(72137);
            this.filterSaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.AccessibleDescription = EncodedStrings.ReadString(72213);
            this.fileMenuItem.AccessibleName = EncodedStrings.ReadString(72213);
            this.fileMenuItem.Name = EncodedStrings.ReadString(72213);
            this.fileMenuItem.Text = EncodedStrings.ReadString(72213);
            // 
            // fileHeaderItem
            // 
            this.fileHeaderItem.AccessibleDescription = EncodedStrings.ReadString(72238);
            this.fileHeaderItem.AccessibleName = EncodedStrings.ReadString(72238);
            this.fileHeaderItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.helpHeaderItem,
            this.saveMenuButton,
            this.exitMenuButton,
            this.menuSeparator});
            this.fileHeaderItem.Name = EncodedStrings.ReadString(72238);
            this.fileHeaderItem.Text = EncodedStrings.ReadString(72238);
            // 
            // helpHeaderItem
            // 
            this.helpHeaderItem.AccessibleDescription = EncodedStrings.ReadString(72275);
            this.helpHeaderItem.AccessibleName = EncodedStrings.ReadString(72275);
            this.helpHeaderItem.Name = EncodedStrings.ReadString(72275);
            this.helpHeaderItem.Text = EncodedStrings.ReadString(72275);
            // 
            // saveMenuButton
            // 
            this.saveMenuButton.AccessibleDescription = EncodedStrings.ReadString(72312);
            this.saveMenuButton.AccessibleName = EncodedStrings.ReadString(72312);
            // 
            // 
            // 
            this.saveMenuButton.ButtonElement.AccessibleDescription = EncodedStrings.ReadString(72312);
            this.saveMenuButton.ButtonElement.AccessibleName = EncodedStrings.ReadString(72312);
            this.saveMenuButton.Name = EncodedStrings.ReadString(72312);
            this.saveMenuButton.Text = EncodedStrings.ReadString(72312);
            // 
            // exitMenuButton
            // 
            this.exitMenuButton.AccessibleDescription = EncodedStrings.ReadString(72349);
            this.exitMenuButton.AccessibleName = EncodedStrings.ReadString(72349);
            // 
            // 
            // 
            this.exitMenuButton.ButtonElement.AccessibleDescription = EncodedStrings.ReadString(72349);
            this.exitMenuButton.ButtonElement.AccessibleName = EncodedStrings.ReadString(72349);
            this.exitMenuButton.Name = EncodedStrings.ReadString(72349);
            this.exitMenuButton.Text = EncodedStrings.ReadString(72349);
            // 
            // menuSeparator
            // 
            this.menuSeparator.AccessibleDescription = EncodedStrings.ReadString(72386);
            this.menuSeparator.AccessibleName = EncodedStrings.ReadString(72386);
            this.menuSeparator.Name = EncodedStrings.ReadString(72386);
            this.menuSeparator.Text = EncodedStrings.ReadString(72386);
            this.menuSeparator.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // recordsNewButton
            // 
            this.recordsNewButton.AccessibleDescription = EncodedStrings.ReadString(70947);
            this.recordsNewButton.AccessibleName = EncodedStrings.ReadString(70947);
            this.recordsNewButton.Image = ImageResources.user_group;
            this.recordsNewButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.recordsNewButton.Name = EncodedStrings.ReadString(72429);
            this.recordsNewButton.Text = EncodedStrings.ReadString(70462);
            this.recordsNewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // recordsEditButton
            // 
            this.recordsEditButton.AccessibleDescription = EncodedStrings.ReadString(70947);
            this.recordsEditButton.AccessibleName = EncodedStrings.ReadString(70947);
            this.recordsEditButton.Image = ImageResources.user_group;
            this.recordsEditButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.recordsEditButton.Name = EncodedStrings.ReadString(72464);
            this.recordsEditButton.Text = EncodedStrings.ReadString(70462);
            this.recordsEditButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // recordsExportButton
            // 
            this.recordsExportButton.AccessibleDescription = EncodedStrings.ReadString(70947);
            this.recordsExportButton.AccessibleName = EncodedStrings.ReadString(70947);
            this.recordsExportButton.Image = ImageResources.user_group;
            this.recordsExportButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.recordsExportButton.Name = EncodedStrings.ReadString(72499);
            this.recordsExportButton.Text = EncodedStrings.ReadString(70462);
            this.recordsExportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // filterLoadButton
            // 
            this.filterLoadButton.AccessibleDescription = EncodedStrings.ReadString(72534);
            this.filterLoadButton.AccessibleName = EncodedStrings.ReadString(72534);
            this.filterLoadButton.Image = ImageResources.Blue_Computer;
            this.filterLoadButton.ImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.filterLoadButton.Name = EncodedStrings.ReadString(72565);
            this.filterLoadButton.Text = EncodedStrings.ReadString(72534);
            this.filterLoadButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ImageResources.AmlakGray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(982, 595);
            this.Controls.Add(this.backstageView);
            this.Controls.Add(this.dashboardPanel);
            this.Controls.Add(this.ribbonBar);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mainRebar);
            this.Controls.Add(this.menuRebar);
            this.Controls.Add(this.commandRebar);
            this.Controls.Add(this.toolbarRebar);
            this.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(EncodedStrings.ReadString(72606))));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(990, 600);
            this.Name = EncodedStrings.ReadString(72627);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = EncodedStrings.ReadString(69444);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnMainFormClosing);
            this.Load += new System.EventHandler(this.RunStartupSequence);
            this.Shown += new System.EventHandler(this.ShowLogin);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabContextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardPanel)).EndInit();
            this.dashboardPanel.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox)).EndInit();
            this.groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageView)).EndInit();
            this.backstageView.ResumeLayout(false);
            this.backstagePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
