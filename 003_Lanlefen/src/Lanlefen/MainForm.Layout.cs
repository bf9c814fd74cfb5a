/*
 * Builds the main window's ribbon, hidden button panel, docked side panel and five-minute refresh
 * timer, and wires their events.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Lanlefen
{
    public partial class MainForm : RadRibbonForm
    {
        /// <summary>
        /// Layout is suspended and BeginInit called first, so all properties are set before the
        /// single layout pass at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            global::Janus.Windows.GridEX.GridEXLayout reportList_Layout_0 = new global::Janus.Windows.GridEX.GridEXLayout();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Lanlefen.MainForm));
            statusStrip = new global::System.Windows.Forms.StatusStrip();
            ctlLogo = new global::System.Windows.Forms.ToolStripSplitButton();
            statusLabel = new global::System.Windows.Forms.ToolStripStatusLabel();
            buttonsPanel = new global::System.Windows.Forms.Panel();
            captionBtn = new global::Janus.Windows.EditControls.UIButton();
            captionMenu = new global::Janus.Windows.UI.CommandBars.UIContextMenu();
            commandManager = new global::Janus.Windows.UI.CommandBars.UICommandManager(components);
            bottomRebar = new global::Janus.Windows.UI.CommandBars.UIRebar();
            switchRightToLeftCm = new global::Janus.Windows.UI.CommandBars.UICommand(Billing.StringDecoder.ReadString(31469));
            switchLeftToRightCm = new global::Janus.Windows.UI.CommandBars.UICommand(Billing.StringDecoder.ReadString(31492));
            uiCommand3 = new global::Janus.Windows.UI.CommandBars.UICommand(Billing.StringDecoder.ReadString(31523));
            setToDefaultCm = new global::Janus.Windows.UI.CommandBars.UICommand(Billing.StringDecoder.ReadString(31558));
            reportMenu = new global::Janus.Windows.UI.CommandBars.UIContextMenu();
            reportMenuItem = new global::Janus.Windows.UI.CommandBars.UICommand(Billing.StringDecoder.ReadString(31523));
            uiCommand5 = new global::Janus.Windows.UI.CommandBars.UICommand(Billing.StringDecoder.ReadString(31601));
            uiCommand6 = new global::Janus.Windows.UI.CommandBars.UICommand(Billing.StringDecoder.ReadString(31558));
            imageList = new global::System.Windows.Forms.ImageList(components);
            leftRebar = new global::Janus.Windows.UI.CommandBars.UIRebar();
            rightRebar = new global::Janus.Windows.UI.CommandBars.UIRebar();
            topRebar = new global::Janus.Windows.UI.CommandBars.UIRebar();
            copyCaptionMenu = new global::Janus.Windows.UI.CommandBars.UICommand(Billing.StringDecoder.ReadString(31469));
            cmd_delete = new global::Janus.Windows.UI.CommandBars.UICommand(Billing.StringDecoder.ReadString(31601));
            pasteCaptionMenu = new global::Janus.Windows.UI.CommandBars.UICommand(Billing.StringDecoder.ReadString(31492));
            ctlFollowUp = new global::Janus.Windows.EditControls.UIButton();
            customUIRadFormCtlTel = new global::Janus.Windows.EditControls.UIButton();
            customUIRadFormCtlCustomer = new global::Janus.Windows.EditControls.UIButton();
            customUIRadFormCtlOrder = new global::Janus.Windows.EditControls.UIButton();
            pictureBox2 = new global::System.Windows.Forms.PictureBox();
            pictureBox1 = new global::System.Windows.Forms.PictureBox();
            personBtn = new global::Janus.Windows.EditControls.UIButton();
            ctlKhateman = new global::Janus.Windows.EditControls.UIButton();
            stuffBtn = new global::Janus.Windows.EditControls.UIButton();
            ctlSubStuff = new global::Janus.Windows.EditControls.UIButton();
            ctlReport = new global::Janus.Windows.EditControls.UIButton();
            configBtn = new global::Janus.Windows.EditControls.UIButton();
            panelManager = new global::Janus.Windows.UI.Dock.UIPanelManager(components);
            mainSplitLeftPanel = new global::Janus.Windows.UI.Dock.UIPanel();
            mainSplitLeftPanelContainer = new global::Janus.Windows.UI.Dock.UIPanelInnerContainer();
            ctlRefreshOrders = new global::Janus.Windows.EditControls.UIButton();
            uiGroupBox1 = new global::Janus.Windows.EditControls.UIGroupBox();
            pbRefreshOrdersProgress = new global::System.Windows.Forms.ProgressBar();
            reportList = new global::Janus.Windows.GridEX.GridEX();
            customUIRadFormLblTel = new global::System.Windows.Forms.Label();
            customUIRadFormLblTelText = new global::System.Windows.Forms.Label();
            customUIRadFormLblOrder = new global::System.Windows.Forms.Label();
            customUIRadFormLblOrderText = new global::System.Windows.Forms.Label();
            customUIRadFormLblCustomer = new global::System.Windows.Forms.Label();
            customUIRadFormLblCustomerText = new global::System.Windows.Forms.Label();
            customUIRadFormLblCustomerId = new global::System.Windows.Forms.Label();
            customUIRadFormLblCustomerIdText = new global::System.Windows.Forms.Label();
            customUIRadFormLblTitle = new global::System.Windows.Forms.Label();
            customUIRadFormLblTitleText = new global::System.Windows.Forms.Label();
            customUIRadFormLblHeader = new global::System.Windows.Forms.Label();
            refreshOrdersTimer = new global::System.Windows.Forms.Timer(components);
            notConfirmedOrdersBtn = new global::Janus.Windows.EditControls.UIButton();
            notConfirmedFactorsBtn = new global::Janus.Windows.EditControls.UIButton();
            uiButton3 = new global::Janus.Windows.EditControls.UIButton();
            ribbonBar = new global::Telerik.WinControls.UI.RadRibbonBar();
            ribbonBarBackstageView = new global::Telerik.WinControls.UI.RadRibbonBarBackstageView();
            configurationPage = new global::Telerik.WinControls.UI.BackstageViewPage();
            uiButton6 = new global::Janus.Windows.EditControls.UIButton();
            updateConnectionBtn = new global::Janus.Windows.EditControls.UIButton();
            conBtnNotConfOrders = new global::Janus.Windows.EditControls.UIButton();
            restoreDatabaseBtn = new global::Janus.Windows.EditControls.UIButton();
            backupDatabaseBtn = new global::Janus.Windows.EditControls.UIButton();
            ctlConfiguration = new global::Telerik.WinControls.UI.BackstageTabItem();
            ctlExit = new global::Telerik.WinControls.UI.BackstageButtonItem();
            ctlRadMainPage = new global::Telerik.WinControls.UI.RibbonTab();
            ctlCommonPage = new global::Telerik.WinControls.UI.RadRibbonBarGroup();
            ctlConfig = new global::Telerik.WinControls.UI.RadButtonElement();
            ctlReLogin = new global::Telerik.WinControls.UI.RadButtonElement();
            ctlOrderStuff = new global::Telerik.WinControls.UI.RadRibbonBarGroup();
            ctlSellFactor = new global::Telerik.WinControls.UI.RadButtonElement();
            ctlTransformToSell = new global::Telerik.WinControls.UI.RadButtonElement();
            ctlReportPage = new global::Telerik.WinControls.UI.RibbonTab();
            customerReportGroup = new global::Telerik.WinControls.UI.RadRibbonBarGroup();
            customerReport = new global::Telerik.WinControls.UI.RadButtonElement();
            ctlStuffReport = new global::Telerik.WinControls.UI.RadRibbonBarGroup();
            stuffReport = new global::Telerik.WinControls.UI.RadButtonElement();
            stuffUnitReport = new global::Telerik.WinControls.UI.RadButtonElement();
            pakadchiReport = new global::Telerik.WinControls.UI.RadRibbonBarGroup();
            backupReport = new global::Telerik.WinControls.UI.RadButtonElement();
            ctlVehicle = new global::Telerik.WinControls.UI.RadButtonElement();
            ctlBackupPage = new global::Telerik.WinControls.UI.RibbonTab();
            reportTabGroup = new global::Telerik.WinControls.UI.RadRibbonBarGroup();
            ctlBackup = new global::Telerik.WinControls.UI.RadButtonElement();
            ctlRestore = new global::Telerik.WinControls.UI.RadButtonElement();
            ribbonBarMenuConfig = new global::Telerik.WinControls.UI.RadMenuItem();
            ctlUI = new global::Telerik.WinControls.UI.RadMenuHeaderItem();
            radMenuHeaderItem2 = new global::Telerik.WinControls.UI.RadMenuHeaderItem();
            radMenuButtonItem1 = new global::Telerik.WinControls.UI.RadMenuButtonItem();
            radMenuButtonItem2 = new global::Telerik.WinControls.UI.RadMenuButtonItem();
            radMenuSeparatorItem1 = new global::Telerik.WinControls.UI.RadMenuSeparatorItem();
            visualStudio2012LightTheme1 = new global::Telerik.WinControls.Themes.VisualStudio2012LightTheme();
            windows8Theme1 = new global::Telerik.WinControls.Themes.Windows8Theme();
            telerikMetroTheme1 = new global::Telerik.WinControls.Themes.TelerikMetroTheme();
            restoreFormsLayoutBtn = new global::Janus.Windows.EditControls.UIButton();
            statusStrip.SuspendLayout();
            buttonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(captionMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bottomRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(reportMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(leftRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rightRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(topRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mainSplitLeftPanel)).BeginInit();
            ((System.Windows.Forms.Control)(mainSplitLeftPanel)).SuspendLayout();
            ((System.Windows.Forms.Control)(mainSplitLeftPanelContainer)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).BeginInit();
            ((System.Windows.Forms.Control)(uiGroupBox1)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(reportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonBarBackstageView)).BeginInit();
            ((System.Windows.Forms.Control)(ribbonBarBackstageView)).SuspendLayout();
            ((System.Windows.Forms.Control)(configurationPage)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            //
            // statusStrip
            //
            statusStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]{ctlLogo, statusLabel});
            statusStrip.Location = new System.Drawing.Point(0, 565);
            statusStrip.Name = Billing.StringDecoder.ReadString(31620);
            statusStrip.Size = new System.Drawing.Size(982, 30);
            statusStrip.TabIndex = 1;
            statusStrip.Text = Billing.StringDecoder.ReadString(31620);
            //
            // ctlLogo
            //
            ctlLogo.DropDownButtonWidth = 0;
            ctlLogo.Image = global::Billing.BitmapResources.darik_small_logo;
            ctlLogo.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            ctlLogo.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            ctlLogo.Name = Billing.StringDecoder.ReadString(31645);
            ctlLogo.Size = new System.Drawing.Size(95, 28);
            ctlLogo.Text = Billing.StringDecoder.ReadString(1587);
            ctlLogo.ButtonClick += new global::System.EventHandler(ctlLogo_ButtonClick);
            //
            // statusLabel
            //
            statusLabel.Margin = new System.Windows.Forms.Padding(10, 3, 5, 2);
            statusLabel.Name = Billing.StringDecoder.ReadString(31688);
            statusLabel.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            statusLabel.Size = new System.Drawing.Size(59, 25);
            statusLabel.Text = Billing.StringDecoder.ReadString(31731);
            //
            // buttonsPanel
            //
            buttonsPanel.BackColor = System.Drawing.Color.Honeydew;
            buttonsPanel.Controls.Add(captionBtn);
            buttonsPanel.Controls.Add(ctlFollowUp);
            buttonsPanel.Controls.Add(customUIRadFormCtlTel);
            buttonsPanel.Controls.Add(customUIRadFormCtlCustomer);
            buttonsPanel.Controls.Add(customUIRadFormCtlOrder);
            buttonsPanel.Controls.Add(pictureBox2);
            buttonsPanel.Controls.Add(pictureBox1);
            buttonsPanel.Controls.Add(personBtn);
            buttonsPanel.Controls.Add(ctlKhateman);
            buttonsPanel.Controls.Add(stuffBtn);
            buttonsPanel.Controls.Add(ctlSubStuff);
            buttonsPanel.Controls.Add(ctlReport);
            buttonsPanel.Controls.Add(configBtn);
            buttonsPanel.Location = new System.Drawing.Point(12, 190);
            buttonsPanel.Name = Billing.StringDecoder.ReadString(4483);
            buttonsPanel.Size = new System.Drawing.Size(950, 100);
            buttonsPanel.TabIndex = 4;
            buttonsPanel.Visible = false;
            //
            // captionBtn
            //
            captionBtn.ButtonStyle = global::Janus.Windows.EditControls.ButtonStyle.DropDown;
            captionBtn.DropDownContextMenu = captionMenu;
            captionBtn.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(282), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            captionBtn.Image = global::Billing.BitmapResources.invoice_new;
            captionBtn.ImageSize = new System.Drawing.Size(32, 32);
            captionBtn.Location = new System.Drawing.Point(454, 14);
            captionBtn.Name = Billing.StringDecoder.ReadString(31754);
            captionBtn.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            captionBtn.Size = new System.Drawing.Size(227, 72);
            captionBtn.TabIndex = 0;
            captionBtn.Text = Billing.StringDecoder.ReadString(31779);
            captionBtn.VisualStyle = global::Janus.Windows.UI.VisualStyle.Office2010;
            //
            // captionMenu
            //
            captionMenu.CommandManager = commandManager;
            captionMenu.Commands.AddRange(new global::Janus.Windows.UI.CommandBars.UICommand[]{copyCaptionMenu, cmd_delete, pasteCaptionMenu});
            captionMenu.ImageList = imageList;
            captionMenu.Key = Billing.StringDecoder.ReadString(18950);
            captionMenu.LargeImageList = imageList;
            captionMenu.LargeImageSize = new System.Drawing.Size(20, 20);
            captionMenu.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            captionMenu.UseThemes = global::Janus.Windows.UI.InheritableBoolean.True;
            captionMenu.VisualStyle = global::Janus.Windows.UI.VisualStyle.Office2010;
            //
            // commandManager
            //
            commandManager.BottomRebar = bottomRebar;
            commandManager.Commands.AddRange(new global::Janus.Windows.UI.CommandBars.UICommand[]{switchRightToLeftCm, switchLeftToRightCm, uiCommand3, setToDefaultCm});
            commandManager.ContainerControl = this;
            commandManager.ContextMenus.AddRange(new global::Janus.Windows.UI.CommandBars.UIContextMenu[]{reportMenu, captionMenu});
            ((Janus.Windows.UI.CommandBars.UIContextMenu)(commandManager.EditContextMenu)).Key = "";
            commandManager.Id = new System.Guid(Billing.StringDecoder.ReadString(31816));
            commandManager.ImageList = imageList;
            commandManager.LeftRebar = leftRebar;
            commandManager.RightRebar = rightRebar;
            commandManager.TopRebar = topRebar;
            //
            // bottomRebar
            //
            bottomRebar.CommandManager = commandManager;
            bottomRebar.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            bottomRebar.Location = new System.Drawing.Point(0, 595);
            bottomRebar.Name = Billing.StringDecoder.ReadString(19048);
            bottomRebar.Size = new System.Drawing.Size(982, 0);
            //
            // switchRightToLeftCm
            //
            switchRightToLeftCm.ImageIndex = 1;
            switchRightToLeftCm.Key = Billing.StringDecoder.ReadString(31469);
            switchRightToLeftCm.Name = Billing.StringDecoder.ReadString(31469);
            switchRightToLeftCm.Shortcut = global::System.Windows.Forms.Shortcut.ShiftF1;
            switchRightToLeftCm.Text = Billing.StringDecoder.ReadString(31889);
            switchRightToLeftCm.Click += new global::Janus.Windows.UI.CommandBars.CommandEventHandler(switchRightToLeftCm_Click);
            //
            // switchLeftToRightCm
            //
            switchLeftToRightCm.ImageIndex = 0;
            switchLeftToRightCm.Key = Billing.StringDecoder.ReadString(31492);
            switchLeftToRightCm.Name = Billing.StringDecoder.ReadString(31492);
            switchLeftToRightCm.Shortcut = global::System.Windows.Forms.Shortcut.ShiftF2;
            switchLeftToRightCm.Text = Billing.StringDecoder.ReadString(31922);
            switchLeftToRightCm.Click += new global::Janus.Windows.UI.CommandBars.CommandEventHandler(switchLeftToRightCm_Click);
            //
            // uiCommand3
            //
            uiCommand3.Key = Billing.StringDecoder.ReadString(31523);
            uiCommand3.Name = Billing.StringDecoder.ReadString(31523);
            uiCommand3.Text = Billing.StringDecoder.ReadString(31955);
            uiCommand3.Click += new global::Janus.Windows.UI.CommandBars.CommandEventHandler(uiCommand3_Click);
            //
            // setToDefaultCm
            //
            setToDefaultCm.Key = Billing.StringDecoder.ReadString(31558);
            setToDefaultCm.Name = Billing.StringDecoder.ReadString(31558);
            setToDefaultCm.Text = Billing.StringDecoder.ReadString(31996);
            setToDefaultCm.Click += new global::Janus.Windows.UI.CommandBars.CommandEventHandler(uiCommand4_Click);
            //
            // reportMenu
            //
            reportMenu.CommandManager = commandManager;
            reportMenu.Commands.AddRange(new global::Janus.Windows.UI.CommandBars.UICommand[]{reportMenuItem, uiCommand5, uiCommand6});
            reportMenu.Key = Billing.StringDecoder.ReadString(32037);
            reportMenu.UseThemes = global::Janus.Windows.UI.InheritableBoolean.True;
            reportMenu.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            //
            // reportMenuItem
            //
            reportMenuItem.Key = Billing.StringDecoder.ReadString(31523);
            reportMenuItem.Name = Billing.StringDecoder.ReadString(32084);
            //
            // uiCommand5
            //
            uiCommand5.CommandType = global::Janus.Windows.UI.CommandBars.CommandType.Separator;
            uiCommand5.Key = Billing.StringDecoder.ReadString(31601);
            uiCommand5.Name = Billing.StringDecoder.ReadString(32121);
            //
            // uiCommand6
            //
            uiCommand6.Key = Billing.StringDecoder.ReadString(31558);
            uiCommand6.Name = Billing.StringDecoder.ReadString(32142);
            //
            // imageList
            //
            imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(Billing.StringDecoder.ReadString(26149))));
            imageList.TransparentColor = System.Drawing.Color.Transparent;
            imageList.Images.SetKeyName(0, Billing.StringDecoder.ReadString(32187));
            imageList.Images.SetKeyName(1, Billing.StringDecoder.ReadString(32208));
            //
            // leftRebar
            //
            leftRebar.CommandManager = commandManager;
            leftRebar.Dock = global::System.Windows.Forms.DockStyle.Left;
            leftRebar.Location = new System.Drawing.Point(0, 0);
            leftRebar.Name = Billing.StringDecoder.ReadString(19155);
            leftRebar.Size = new System.Drawing.Size(0, 595);
            //
            // rightRebar
            //
            rightRebar.CommandManager = commandManager;
            rightRebar.Dock = global::System.Windows.Forms.DockStyle.Right;
            rightRebar.Location = new System.Drawing.Point(982, 0);
            rightRebar.Name = Billing.StringDecoder.ReadString(19176);
            rightRebar.Size = new System.Drawing.Size(0, 595);
            //
            // topRebar
            //
            topRebar.CommandManager = commandManager;
            topRebar.Dock = global::System.Windows.Forms.DockStyle.Top;
            topRebar.Location = new System.Drawing.Point(0, 0);
            topRebar.Name = Billing.StringDecoder.ReadString(19199);
            topRebar.Size = new System.Drawing.Size(982, 0);
            //
            // copyCaptionMenu
            //
            copyCaptionMenu.Key = Billing.StringDecoder.ReadString(31469);
            copyCaptionMenu.Name = Billing.StringDecoder.ReadString(32255);
            //
            // cmd_delete
            //
            cmd_delete.CommandType = global::Janus.Windows.UI.CommandBars.CommandType.Separator;
            cmd_delete.Key = Billing.StringDecoder.ReadString(31601);
            cmd_delete.Name = Billing.StringDecoder.ReadString(32280);
            //
            // pasteCaptionMenu
            //
            pasteCaptionMenu.Key = Billing.StringDecoder.ReadString(31492);
            pasteCaptionMenu.Name = Billing.StringDecoder.ReadString(32301);
            //
            // ctlFollowUp
            //
            ctlFollowUp.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ctlFollowUp.Image = global::Billing.BitmapResources.table_money;
            ctlFollowUp.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            ctlFollowUp.ImageSize = new System.Drawing.Size(20, 20);
            ctlFollowUp.Location = new System.Drawing.Point(454, 53);
            ctlFollowUp.Name = Billing.StringDecoder.ReadString(32334);
            ctlFollowUp.Size = new System.Drawing.Size(93, 33);
            ctlFollowUp.TabIndex = 15;
            ctlFollowUp.Text = Billing.StringDecoder.ReadString(32361);
            ctlFollowUp.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            //
            // customUIRadFormCtlTel
            //
            customUIRadFormCtlTel.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            customUIRadFormCtlTel.Image = ((System.Drawing.Image)(resources.GetObject(Billing.StringDecoder.ReadString(32390))));
            customUIRadFormCtlTel.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            customUIRadFormCtlTel.ImageSize = new System.Drawing.Size(20, 20);
            customUIRadFormCtlTel.Location = new System.Drawing.Point(454, 14);
            customUIRadFormCtlTel.Name = Billing.StringDecoder.ReadString(32417);
            customUIRadFormCtlTel.Size = new System.Drawing.Size(93, 33);
            customUIRadFormCtlTel.TabIndex = 14;
            customUIRadFormCtlTel.Text = Billing.StringDecoder.ReadString(32432);
            customUIRadFormCtlTel.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            customUIRadFormCtlTel.Click += new global::System.EventHandler(customUIRadFormCtlTel_Click);
            //
            // customUIRadFormCtlCustomer
            //
            customUIRadFormCtlCustomer.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            customUIRadFormCtlCustomer.Image = ((System.Drawing.Image)(resources.GetObject(Billing.StringDecoder.ReadString(32451))));
            customUIRadFormCtlCustomer.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            customUIRadFormCtlCustomer.ImageSize = new System.Drawing.Size(24, 24);
            customUIRadFormCtlCustomer.Location = new System.Drawing.Point(334, 53);
            customUIRadFormCtlCustomer.Name = Billing.StringDecoder.ReadString(32490);
            customUIRadFormCtlCustomer.Size = new System.Drawing.Size(114, 33);
            customUIRadFormCtlCustomer.TabIndex = 13;
            customUIRadFormCtlCustomer.Text = Billing.StringDecoder.ReadString(20958);
            customUIRadFormCtlCustomer.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            customUIRadFormCtlCustomer.Click += new global::System.EventHandler(customUIRadFormCtlCustomer_Click);
            //
            // customUIRadFormCtlOrder
            //
            customUIRadFormCtlOrder.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            customUIRadFormCtlOrder.Image = global::Billing.BitmapResources.dashboard_40x40;
            customUIRadFormCtlOrder.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            customUIRadFormCtlOrder.ImageSize = new System.Drawing.Size(24, 24);
            customUIRadFormCtlOrder.Location = new System.Drawing.Point(334, 14);
            customUIRadFormCtlOrder.Name = Billing.StringDecoder.ReadString(32517);
            customUIRadFormCtlOrder.Size = new System.Drawing.Size(114, 33);
            customUIRadFormCtlOrder.TabIndex = 7;
            customUIRadFormCtlOrder.Text = Billing.StringDecoder.ReadString(16931);
            customUIRadFormCtlOrder.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            customUIRadFormCtlOrder.Click += new global::System.EventHandler(customUIRadFormCtlOrder_Click);
            //
            // pictureBox2
            //
            pictureBox2.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            pictureBox2.Cursor = global::System.Windows.Forms.Cursors.Hand;
            pictureBox2.Image = global::Billing.BitmapResources.SlideDown;
            pictureBox2.Location = new System.Drawing.Point(425, -1);
            pictureBox2.Name = Billing.StringDecoder.ReadString(32536);
            pictureBox2.Size = new System.Drawing.Size(100, 12);
            pictureBox2.TabIndex = 12;
            pictureBox2.TabStop = false;
            pictureBox2.Visible = false;
            pictureBox2.Click += new global::System.EventHandler(pictureBox2_Click);
            //
            // pictureBox1
            //
            pictureBox1.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            pictureBox1.Cursor = global::System.Windows.Forms.Cursors.Hand;
            pictureBox1.Image = global::Billing.BitmapResources.SlideUP;
            pictureBox1.Location = new System.Drawing.Point(425, 89);
            pictureBox1.Name = Billing.StringDecoder.ReadString(32561);
            pictureBox1.Size = new System.Drawing.Size(100, 12);
            pictureBox1.TabIndex = 11;
            pictureBox1.TabStop = false;
            pictureBox1.Click += new global::System.EventHandler(pictureBox1_Click);
            //
            // personBtn
            //
            personBtn.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            personBtn.Image = global::Billing.BitmapResources.user_group;
            personBtn.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            personBtn.ImageSize = new System.Drawing.Size(24, 24);
            personBtn.Location = new System.Drawing.Point(94, 53);
            personBtn.Name = Billing.StringDecoder.ReadString(32582);
            personBtn.Size = new System.Drawing.Size(114, 33);
            personBtn.TabIndex = 10;
            personBtn.Text = Billing.StringDecoder.ReadString(32601);
            personBtn.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            personBtn.Click += new global::System.EventHandler(personBtn_Click);
            //
            // ctlKhateman
            //
            ctlKhateman.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ctlKhateman.Image = global::Billing.BitmapResources.Extention32x32;
            ctlKhateman.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            ctlKhateman.ImageSize = new System.Drawing.Size(24, 24);
            ctlKhateman.Location = new System.Drawing.Point(334, 14);
            ctlKhateman.Name = Billing.StringDecoder.ReadString(10867);
            ctlKhateman.Size = new System.Drawing.Size(114, 33);
            ctlKhateman.TabIndex = 9;
            ctlKhateman.Text = Billing.StringDecoder.ReadString(10888);
            ctlKhateman.Visible = false;
            ctlKhateman.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            ctlKhateman.Click += new global::System.EventHandler(ctlKhateman_Click);
            //
            // stuffBtn
            //
            stuffBtn.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            stuffBtn.Image = global::Billing.BitmapResources.shipment_small;
            stuffBtn.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            stuffBtn.ImageSize = new System.Drawing.Size(24, 24);
            stuffBtn.Location = new System.Drawing.Point(94, 14);
            stuffBtn.Name = Billing.StringDecoder.ReadString(32612);
            stuffBtn.Size = new System.Drawing.Size(114, 33);
            stuffBtn.TabIndex = 5;
            stuffBtn.Text = Billing.StringDecoder.ReadString(32629);
            stuffBtn.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            stuffBtn.Click += new global::System.EventHandler(ctlTasks_Click);
            //
            // ctlSubStuff
            //
            ctlSubStuff.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ctlSubStuff.Image = ((System.Drawing.Image)(resources.GetObject(Billing.StringDecoder.ReadString(32652))));
            ctlSubStuff.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            ctlSubStuff.ImageSize = new System.Drawing.Size(24, 24);
            ctlSubStuff.Location = new System.Drawing.Point(214, 14);
            ctlSubStuff.Name = Billing.StringDecoder.ReadString(32683);
            ctlSubStuff.Size = new System.Drawing.Size(114, 33);
            ctlSubStuff.TabIndex = 3;
            ctlSubStuff.Text = Billing.StringDecoder.ReadString(32702);
            ctlSubStuff.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            ctlSubStuff.Click += new global::System.EventHandler(ctlSubStuff_Click);
            //
            // ctlReport
            //
            ctlReport.ButtonStyle = global::Janus.Windows.EditControls.ButtonStyle.DropDown;
            ctlReport.DropDownContextMenu = reportMenu;
            ctlReport.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ctlReport.Image = global::Billing.BitmapResources.business_report;
            ctlReport.ImageSize = new System.Drawing.Size(24, 24);
            ctlReport.Location = new System.Drawing.Point(214, 53);
            ctlReport.Name = Billing.StringDecoder.ReadString(32739);
            ctlReport.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            ctlReport.Size = new System.Drawing.Size(114, 33);
            ctlReport.TabIndex = 2;
            ctlReport.Text = Billing.StringDecoder.ReadString(32772);
            ctlReport.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            //
            // configBtn
            //
            configBtn.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            configBtn.Image = global::Billing.BitmapResources.settings_options;
            configBtn.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            configBtn.ImageSize = new System.Drawing.Size(20, 20);
            configBtn.Location = new System.Drawing.Point(8, 14);
            configBtn.Name = Billing.StringDecoder.ReadString(32821);
            configBtn.Size = new System.Drawing.Size(80, 72);
            configBtn.TabIndex = 1;
            configBtn.Text = Billing.StringDecoder.ReadString(16688);
            configBtn.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            configBtn.Click += new global::System.EventHandler(configBtn_Click);
            //
            // panelManager
            //
            panelManager.ContainerControl = this;
            panelManager.OfficeColorScheme = global::Janus.Windows.UI.OfficeColorScheme.Custom;
            panelManager.OfficeCustomColor = System.Drawing.Color.FromArgb(192, 255, 192);
            panelManager.VisualStyle = global::Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            mainSplitLeftPanel.Id = new System.Guid(Billing.StringDecoder.ReadString(32840));
            panelManager.Panels.Add(mainSplitLeftPanel);
            panelManager.BeginPanelInfo();
            panelManager.AddDockPanelInfo(new System.Guid(Billing.StringDecoder.ReadString(32840)), global::Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(228, 425), true);
            panelManager.AddFloatingPanelInfo(new System.Guid(Billing.StringDecoder.ReadString(32840)), new System.Drawing.Point(104, 104), new System.Drawing.Size(200, 200), false);
            panelManager.EndPanelInfo();
            //
            // mainSplitLeftPanel
            //
            mainSplitLeftPanel.BackColor = System.Drawing.Color.White;
            mainSplitLeftPanel.CloseButtonVisible = global::Janus.Windows.UI.InheritableBoolean.False;
            mainSplitLeftPanel.Closed = true;
            mainSplitLeftPanel.FloatingLocation = new System.Drawing.Point(104, 104);
            mainSplitLeftPanel.InnerContainer = mainSplitLeftPanelContainer;
            mainSplitLeftPanel.Location = new System.Drawing.Point(743, 103);
            mainSplitLeftPanel.Name = Billing.StringDecoder.ReadString(32913);
            mainSplitLeftPanel.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            mainSplitLeftPanel.Size = new System.Drawing.Size(228, 425);
            mainSplitLeftPanel.TabIndex = 4;
            mainSplitLeftPanel.Text = Billing.StringDecoder.ReadString(32930);
            mainSplitLeftPanel.TextAlignment = global::Janus.Windows.UI.Dock.PanelTextAlignment.Near;
            mainSplitLeftPanel.Visible = false;
            //
            // mainSplitLeftPanelContainer
            //
            mainSplitLeftPanelContainer.BackColor = System.Drawing.Color.White;
            mainSplitLeftPanelContainer.Controls.Add(ctlRefreshOrders);
            mainSplitLeftPanelContainer.Controls.Add(uiGroupBox1);
            mainSplitLeftPanelContainer.Controls.Add(customUIRadFormLblTel);
            mainSplitLeftPanelContainer.Controls.Add(customUIRadFormLblTelText);
            mainSplitLeftPanelContainer.Controls.Add(customUIRadFormLblOrder);
            mainSplitLeftPanelContainer.Controls.Add(customUIRadFormLblOrderText);
            mainSplitLeftPanelContainer.Controls.Add(customUIRadFormLblCustomer);
            mainSplitLeftPanelContainer.Controls.Add(customUIRadFormLblCustomerText);
            mainSplitLeftPanelContainer.Controls.Add(customUIRadFormLblCustomerId);
            mainSplitLeftPanelContainer.Controls.Add(customUIRadFormLblCustomerIdText);
            mainSplitLeftPanelContainer.Controls.Add(customUIRadFormLblTitle);
            mainSplitLeftPanelContainer.Controls.Add(customUIRadFormLblTitleText);
            mainSplitLeftPanelContainer.Controls.Add(customUIRadFormLblHeader);
            mainSplitLeftPanelContainer.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f);
            mainSplitLeftPanelContainer.Location = new System.Drawing.Point(0, 0);
            mainSplitLeftPanelContainer.Name = Billing.StringDecoder.ReadString(32949);
            mainSplitLeftPanelContainer.Size = new System.Drawing.Size(228, 425);
            mainSplitLeftPanelContainer.TabIndex = 0;
            //
            // ctlRefreshOrders
            //
            ctlRefreshOrders.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right));
            ctlRefreshOrders.Image = global::Billing.BitmapResources.refresh_update;
            ctlRefreshOrders.Location = new System.Drawing.Point(7, 397);
            ctlRefreshOrders.Name = Billing.StringDecoder.ReadString(32984);
            ctlRefreshOrders.Size = new System.Drawing.Size(213, 26);
            ctlRefreshOrders.TabIndex = 12;
            ctlRefreshOrders.Text = Billing.StringDecoder.ReadString(33013);
            ctlRefreshOrders.VisualStyle = global::Janus.Windows.UI.VisualStyle.Office2013;
            ctlRefreshOrders.Click += new global::System.EventHandler(ctlRefreshOrders_Click);
            //
            // uiGroupBox1
            //
            uiGroupBox1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
                        | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            uiGroupBox1.BackgroundStyle = global::Janus.Windows.EditControls.BackgroundStyle.Panel2003;
            uiGroupBox1.Controls.Add(pbRefreshOrdersProgress);
            uiGroupBox1.Controls.Add(reportList);
            uiGroupBox1.Location = new System.Drawing.Point(4, 204);
            uiGroupBox1.Name = Billing.StringDecoder.ReadString(842);
            uiGroupBox1.Size = new System.Drawing.Size(221, 251);
            uiGroupBox1.TabIndex = 11;
            uiGroupBox1.Text = Billing.StringDecoder.ReadString(33044);
            uiGroupBox1.VisualStyle = global::Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            //
            // pbRefreshOrdersProgress
            //
            pbRefreshOrdersProgress.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            pbRefreshOrdersProgress.Location = new System.Drawing.Point(7, 151);
            pbRefreshOrdersProgress.MarqueeAnimationSpeed = 10;
            pbRefreshOrdersProgress.Name = Billing.StringDecoder.ReadString(5354);
            pbRefreshOrdersProgress.Size = new System.Drawing.Size(206, 15);
            pbRefreshOrdersProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            pbRefreshOrdersProgress.TabIndex = 4;
            pbRefreshOrdersProgress.Visible = false;
            //
            // reportList
            //
            reportList.AllowCardSizing = false;
            reportList.AllowColumnDrag = false;
            reportList.AllowEdit = global::Janus.Windows.GridEX.InheritableBoolean.False;
            reportList.AutomaticSort = false;
            reportList.ColumnAutoResize = true;
            reportList.ColumnAutoSizeMode = global::Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            reportList_Layout_0.LayoutString = resources.GetString(Billing.StringDecoder.ReadString(33065));
            reportList.DesignTimeLayout = reportList_Layout_0;
            reportList.Dock = System.Windows.Forms.DockStyle.Fill;
            reportList.GroupByBoxVisible = false;
            reportList.Location = new System.Drawing.Point(3, 18);
            reportList.Name = Billing.StringDecoder.ReadString(33150);
            reportList.Size = new System.Drawing.Size(215, 230);
            reportList.TabIndex = 0;
            //
            // customUIRadFormLblTel
            //
            customUIRadFormLblTel.AutoSize = true;
            customUIRadFormLblTel.Location = new System.Drawing.Point(-2, 183);
            customUIRadFormLblTel.Name = Billing.StringDecoder.ReadString(1093);
            customUIRadFormLblTel.Size = new System.Drawing.Size(0, 14);
            customUIRadFormLblTel.TabIndex = 10;
            //
            // customUIRadFormLblTelText
            //
            customUIRadFormLblTelText.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right));
            customUIRadFormLblTelText.BackColor = System.Drawing.Color.Transparent;
            customUIRadFormLblTelText.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(4573), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            customUIRadFormLblTelText.Location = new System.Drawing.Point(38, 183);
            customUIRadFormLblTelText.Name = Billing.StringDecoder.ReadString(33175);
            customUIRadFormLblTelText.Size = new System.Drawing.Size(182, 18);
            customUIRadFormLblTelText.TabIndex = 9;
            customUIRadFormLblTelText.Text = Billing.StringDecoder.ReadString(3884);
            customUIRadFormLblTelText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // customUIRadFormLblOrder
            //
            customUIRadFormLblOrder.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            customUIRadFormLblOrder.AutoSize = true;
            customUIRadFormLblOrder.BackColor = System.Drawing.Color.Transparent;
            customUIRadFormLblOrder.Location = new System.Drawing.Point(90, 163);
            customUIRadFormLblOrder.Name = Billing.StringDecoder.ReadString(1263);
            customUIRadFormLblOrder.Size = new System.Drawing.Size(131, 14);
            customUIRadFormLblOrder.TabIndex = 8;
            customUIRadFormLblOrder.Text = Billing.StringDecoder.ReadString(33202);
            //
            // customUIRadFormLblOrderText
            //
            customUIRadFormLblOrderText.AutoSize = true;
            customUIRadFormLblOrderText.Location = new System.Drawing.Point(0, 127);
            customUIRadFormLblOrderText.Name = Billing.StringDecoder.ReadString(538);
            customUIRadFormLblOrderText.Size = new System.Drawing.Size(0, 14);
            customUIRadFormLblOrderText.TabIndex = 7;
            //
            // customUIRadFormLblCustomer
            //
            customUIRadFormLblCustomer.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right));
            customUIRadFormLblCustomer.BackColor = System.Drawing.Color.Transparent;
            customUIRadFormLblCustomer.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(4573), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            customUIRadFormLblCustomer.Location = new System.Drawing.Point(38, 127);
            customUIRadFormLblCustomer.Name = Billing.StringDecoder.ReadString(33245);
            customUIRadFormLblCustomer.Size = new System.Drawing.Size(182, 18);
            customUIRadFormLblCustomer.TabIndex = 6;
            customUIRadFormLblCustomer.Text = Billing.StringDecoder.ReadString(3884);
            customUIRadFormLblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // customUIRadFormLblCustomerText
            //
            customUIRadFormLblCustomerText.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            customUIRadFormLblCustomerText.AutoSize = true;
            customUIRadFormLblCustomerText.BackColor = System.Drawing.Color.Transparent;
            customUIRadFormLblCustomerText.Location = new System.Drawing.Point(77, 107);
            customUIRadFormLblCustomerText.Name = Billing.StringDecoder.ReadString(15925);
            customUIRadFormLblCustomerText.Size = new System.Drawing.Size(140, 14);
            customUIRadFormLblCustomerText.TabIndex = 5;
            customUIRadFormLblCustomerText.Text = Billing.StringDecoder.ReadString(33270);
            //
            // customUIRadFormLblCustomerId
            //
            customUIRadFormLblCustomerId.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right));
            customUIRadFormLblCustomerId.BackColor = System.Drawing.Color.Transparent;
            customUIRadFormLblCustomerId.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(4573), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            customUIRadFormLblCustomerId.Location = new System.Drawing.Point(38, 82);
            customUIRadFormLblCustomerId.Name = Billing.StringDecoder.ReadString(33315);
            customUIRadFormLblCustomerId.Size = new System.Drawing.Size(182, 18);
            customUIRadFormLblCustomerId.TabIndex = 4;
            customUIRadFormLblCustomerId.Text = Billing.StringDecoder.ReadString(3884);
            customUIRadFormLblCustomerId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // customUIRadFormLblCustomerIdText
            //
            customUIRadFormLblCustomerIdText.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            customUIRadFormLblCustomerIdText.AutoSize = true;
            customUIRadFormLblCustomerIdText.BackColor = System.Drawing.Color.Transparent;
            customUIRadFormLblCustomerIdText.Location = new System.Drawing.Point(63, 60);
            customUIRadFormLblCustomerIdText.Name = Billing.StringDecoder.ReadString(402);
            customUIRadFormLblCustomerIdText.Size = new System.Drawing.Size(155, 14);
            customUIRadFormLblCustomerIdText.TabIndex = 3;
            customUIRadFormLblCustomerIdText.Text = Billing.StringDecoder.ReadString(33344);
            //
            // customUIRadFormLblTitle
            //
            customUIRadFormLblTitle.AutoSize = true;
            customUIRadFormLblTitle.Location = new System.Drawing.Point(3, 31);
            customUIRadFormLblTitle.Name = Billing.StringDecoder.ReadString(366);
            customUIRadFormLblTitle.Size = new System.Drawing.Size(0, 14);
            customUIRadFormLblTitle.TabIndex = 2;
            //
            // customUIRadFormLblTitleText
            //
            customUIRadFormLblTitleText.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right));
            customUIRadFormLblTitleText.BackColor = System.Drawing.Color.Transparent;
            customUIRadFormLblTitleText.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(4573), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            customUIRadFormLblTitleText.Location = new System.Drawing.Point(38, 31);
            customUIRadFormLblTitleText.Name = Billing.StringDecoder.ReadString(33401);
            customUIRadFormLblTitleText.Size = new System.Drawing.Size(182, 18);
            customUIRadFormLblTitleText.TabIndex = 1;
            customUIRadFormLblTitleText.Text = Billing.StringDecoder.ReadString(3884);
            customUIRadFormLblTitleText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // customUIRadFormLblHeader
            //
            customUIRadFormLblHeader.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            customUIRadFormLblHeader.AutoSize = true;
            customUIRadFormLblHeader.BackColor = System.Drawing.Color.Transparent;
            customUIRadFormLblHeader.Location = new System.Drawing.Point(104, 11);
            customUIRadFormLblHeader.Name = Billing.StringDecoder.ReadString(295);
            customUIRadFormLblHeader.Size = new System.Drawing.Size(119, 14);
            customUIRadFormLblHeader.TabIndex = 0;
            customUIRadFormLblHeader.Text = Billing.StringDecoder.ReadString(33428);
            //
            // refreshOrdersTimer
            //
            refreshOrdersTimer.Enabled = true;
            refreshOrdersTimer.Interval = 300000;
            refreshOrdersTimer.Tick += new global::System.EventHandler(refreshOrdersTimer_Tick);
            //
            // notConfirmedOrdersBtn
            //
            notConfirmedOrdersBtn.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            notConfirmedOrdersBtn.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            notConfirmedOrdersBtn.Image = global::Billing.BitmapResources.TTMS;
            notConfirmedOrdersBtn.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            notConfirmedOrdersBtn.ImageSize = new System.Drawing.Size(20, 20);
            notConfirmedOrdersBtn.Location = new System.Drawing.Point(538, 3);
            notConfirmedOrdersBtn.Name = Billing.StringDecoder.ReadString(4316);
            notConfirmedOrdersBtn.Size = new System.Drawing.Size(115, 72);
            notConfirmedOrdersBtn.TabIndex = 19;
            notConfirmedOrdersBtn.Text = Billing.StringDecoder.ReadString(33469);
            notConfirmedOrdersBtn.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            //
            // notConfirmedFactorsBtn
            //
            notConfirmedFactorsBtn.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            notConfirmedFactorsBtn.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            notConfirmedFactorsBtn.Image = global::Billing.BitmapResources.legal_registered;
            notConfirmedFactorsBtn.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            notConfirmedFactorsBtn.ImageSize = new System.Drawing.Size(20, 20);
            notConfirmedFactorsBtn.Location = new System.Drawing.Point(417, 3);
            notConfirmedFactorsBtn.Name = Billing.StringDecoder.ReadString(10729);
            notConfirmedFactorsBtn.Size = new System.Drawing.Size(115, 72);
            notConfirmedFactorsBtn.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            notConfirmedFactorsBtn.TabIndex = 18;
            notConfirmedFactorsBtn.Text = Billing.StringDecoder.ReadString(33506);
            notConfirmedFactorsBtn.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            //
            // uiButton3
            //
            uiButton3.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            uiButton3.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uiButton3.Image = global::Billing.BitmapResources.settings_options;
            uiButton3.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            uiButton3.ImageSize = new System.Drawing.Size(20, 20);
            uiButton3.Location = new System.Drawing.Point(657, 3);
            uiButton3.Name = Billing.StringDecoder.ReadString(10775);
            uiButton3.Size = new System.Drawing.Size(115, 72);
            uiButton3.TabIndex = 17;
            uiButton3.Text = Billing.StringDecoder.ReadString(16688);
            uiButton3.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            //
            // ribbonBar
            //
            ribbonBar.ApplicationMenuStyle = global::Telerik.WinControls.UI.ApplicationMenuStyle.BackstageView;
            ribbonBar.BackstageControl = ribbonBarBackstageView;
            ribbonBar.CommandTabs.AddRange(new global::Telerik.WinControls.RadItem[]{ctlRadMainPage, ctlReportPage, ctlBackupPage});
            ribbonBar.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(4573), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ribbonBar.Location = new System.Drawing.Point(0, 0);
            ribbonBar.Name = Billing.StringDecoder.ReadString(33525);
            ribbonBar.RootElement.AutoSizeMode = global::Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            ribbonBar.Size = new System.Drawing.Size(982, 163);
            ribbonBar.StartButtonImage = ((System.Drawing.Image)(resources.GetObject(Billing.StringDecoder.ReadString(33552))));
            ribbonBar.StartMenuItems.AddRange(new global::Telerik.WinControls.RadItem[]{ribbonBarMenuConfig, ctlUI});
            ribbonBar.TabIndex = 14;
            ribbonBar.Text = Billing.StringDecoder.ReadString(33613);
            //
            // ribbonBarBackstageView
            //
            ribbonBarBackstageView.Controls.Add(configurationPage);
            ribbonBarBackstageView.Items.AddRange(new global::Telerik.WinControls.RadItem[]{ctlConfiguration, ctlExit});
            ribbonBarBackstageView.Location = new System.Drawing.Point(0, 56);
            ribbonBarBackstageView.Name = Billing.StringDecoder.ReadString(33636);
            ribbonBarBackstageView.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            ribbonBarBackstageView.SelectedItem = ctlConfiguration;
            ribbonBarBackstageView.Size = new System.Drawing.Size(982, 539);
            ribbonBarBackstageView.TabIndex = 19;
            //
            // configurationPage
            //
            configurationPage.BackColor = System.Drawing.Color.Transparent;
            configurationPage.Controls.Add(restoreFormsLayoutBtn);
            configurationPage.Controls.Add(uiButton6);
            configurationPage.Controls.Add(updateConnectionBtn);
            configurationPage.Controls.Add(conBtnNotConfOrders);
            configurationPage.Controls.Add(restoreDatabaseBtn);
            configurationPage.Controls.Add(backupDatabaseBtn);
            configurationPage.Location = new System.Drawing.Point(0, 1);
            configurationPage.Name = Billing.StringDecoder.ReadString(33689);
            configurationPage.Size = new System.Drawing.Size(850, 538);
            configurationPage.TabIndex = 1;
            //
            // uiButton6
            //
            uiButton6.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            uiButton6.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uiButton6.Image = global::Billing.BitmapResources.settings_options;
            uiButton6.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            uiButton6.ImageSize = new System.Drawing.Size(20, 20);
            uiButton6.Location = new System.Drawing.Point(704, 126);
            uiButton6.Name = Billing.StringDecoder.ReadString(33726);
            uiButton6.Size = new System.Drawing.Size(139, 35);
            uiButton6.TabIndex = 21;
            uiButton6.Text = Billing.StringDecoder.ReadString(16688);
            uiButton6.TextHorizontalAlignment = global::Janus.Windows.EditControls.TextAlignment.Far;
            uiButton6.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            uiButton6.Click += new global::System.EventHandler(configBtn_Click);
            //
            // updateConnectionBtn
            //
            updateConnectionBtn.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            updateConnectionBtn.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            updateConnectionBtn.Image = global::Billing.BitmapResources.TTMS;
            updateConnectionBtn.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            updateConnectionBtn.ImageSize = new System.Drawing.Size(20, 20);
            updateConnectionBtn.Location = new System.Drawing.Point(704, 85);
            updateConnectionBtn.Name = Billing.StringDecoder.ReadString(33745);
            updateConnectionBtn.Size = new System.Drawing.Size(139, 35);
            updateConnectionBtn.TabIndex = 20;
            updateConnectionBtn.Text = Billing.StringDecoder.ReadString(33776);
            updateConnectionBtn.TextHorizontalAlignment = global::Janus.Windows.EditControls.TextAlignment.Far;
            updateConnectionBtn.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            updateConnectionBtn.Click += new global::System.EventHandler(updateConnectionBtn_Click);
            //
            // conBtnNotConfOrders
            //
            conBtnNotConfOrders.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            conBtnNotConfOrders.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            conBtnNotConfOrders.Image = global::Billing.BitmapResources.legal_registered;
            conBtnNotConfOrders.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            conBtnNotConfOrders.ImageSize = new System.Drawing.Size(20, 20);
            conBtnNotConfOrders.Location = new System.Drawing.Point(704, 167);
            conBtnNotConfOrders.Name = Billing.StringDecoder.ReadString(33801);
            conBtnNotConfOrders.Size = new System.Drawing.Size(139, 76);
            conBtnNotConfOrders.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            conBtnNotConfOrders.TabIndex = 19;
            conBtnNotConfOrders.Text = Billing.StringDecoder.ReadString(33506);
            conBtnNotConfOrders.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            conBtnNotConfOrders.Click += new global::System.EventHandler(conBtnNotConfOrders_Click);
            //
            // restoreDatabaseBtn
            //
            restoreDatabaseBtn.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            restoreDatabaseBtn.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            restoreDatabaseBtn.Image = global::Billing.BitmapResources.database_restore;
            restoreDatabaseBtn.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            restoreDatabaseBtn.ImageSize = new System.Drawing.Size(20, 20);
            restoreDatabaseBtn.Location = new System.Drawing.Point(704, 44);
            restoreDatabaseBtn.Name = Billing.StringDecoder.ReadString(33824);
            restoreDatabaseBtn.Size = new System.Drawing.Size(139, 35);
            restoreDatabaseBtn.TabIndex = 18;
            restoreDatabaseBtn.Text = Billing.StringDecoder.ReadString(33843);
            restoreDatabaseBtn.TextHorizontalAlignment = global::Janus.Windows.EditControls.TextAlignment.Far;
            restoreDatabaseBtn.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            restoreDatabaseBtn.Click += new global::System.EventHandler(ctlRestore_Click);
            //
            // backupDatabaseBtn
            //
            backupDatabaseBtn.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            backupDatabaseBtn.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            backupDatabaseBtn.Image = global::Billing.BitmapResources.database_backup;
            backupDatabaseBtn.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            backupDatabaseBtn.ImageSize = new System.Drawing.Size(20, 20);
            backupDatabaseBtn.Location = new System.Drawing.Point(704, 3);
            backupDatabaseBtn.Name = Billing.StringDecoder.ReadString(18608);
            backupDatabaseBtn.Size = new System.Drawing.Size(139, 35);
            backupDatabaseBtn.TabIndex = 17;
            backupDatabaseBtn.Text = Billing.StringDecoder.ReadString(33874);
            backupDatabaseBtn.TextHorizontalAlignment = global::Janus.Windows.EditControls.TextAlignment.Far;
            backupDatabaseBtn.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            backupDatabaseBtn.Click += new global::System.EventHandler(ctlBackup_Click);
            //
            // ctlConfiguration
            //
            ctlConfiguration.AccessibleDescription = Billing.StringDecoder.ReadString(33899);
            ctlConfiguration.AccessibleName = Billing.StringDecoder.ReadString(33899);
            ctlConfiguration.Image = global::Billing.BitmapResources.tools;
            ctlConfiguration.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ctlConfiguration.Name = Billing.StringDecoder.ReadString(33910);
            ctlConfiguration.Page = configurationPage;
            ctlConfiguration.RightToLeft = true;
            ctlConfiguration.Text = Billing.StringDecoder.ReadString(33899);
            ctlConfiguration.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ctlConfiguration.TextImageRelation = global::System.Windows.Forms.TextImageRelation.Overlay;
            //
            // ctlExit
            //
            ctlExit.AccessibleDescription = Billing.StringDecoder.ReadString(33945);
            ctlExit.AccessibleName = Billing.StringDecoder.ReadString(33945);
            ctlExit.Image = global::Billing.BitmapResources.exit24x24;
            ctlExit.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ctlExit.Name = Billing.StringDecoder.ReadString(33954);
            ctlExit.Text = Billing.StringDecoder.ReadString(33945);
            ctlExit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ctlExit.TextImageRelation = global::System.Windows.Forms.TextImageRelation.Overlay;
            ctlExit.Click += new global::System.EventHandler(ctlExit_Click);
            //
            // ctlRadMainPage
            //
            ctlRadMainPage.AccessibleDescription = Billing.StringDecoder.ReadString(33995);
            ctlRadMainPage.AccessibleName = Billing.StringDecoder.ReadString(33995);
            ctlRadMainPage.AutoEllipsis = false;
            ctlRadMainPage.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            ctlRadMainPage.IsSelected = true;
            ctlRadMainPage.Items.AddRange(new global::Telerik.WinControls.RadItem[]{ctlCommonPage, ctlOrderStuff});
            ctlRadMainPage.Name = Billing.StringDecoder.ReadString(34006);
            ctlRadMainPage.Text = Billing.StringDecoder.ReadString(34027);
            ctlRadMainPage.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            //
            // ctlCommonPage
            //
            ctlCommonPage.AccessibleDescription = Billing.StringDecoder.ReadString(34052);
            ctlCommonPage.AccessibleName = Billing.StringDecoder.ReadString(34052);
            ctlCommonPage.Items.AddRange(new global::Telerik.WinControls.RadItem[]{ctlConfig, ctlReLogin});
            ctlCommonPage.Margin = new System.Windows.Forms.Padding(0);
            ctlCommonPage.MaxSize = new System.Drawing.Size(0, 0);
            ctlCommonPage.MinSize = new System.Drawing.Size(0, 0);
            ctlCommonPage.Name = Billing.StringDecoder.ReadString(34063);
            ctlCommonPage.Text = Billing.StringDecoder.ReadString(34052);
            //
            // ctlConfig
            //
            ctlConfig.AccessibleDescription = Billing.StringDecoder.ReadString(34100);
            ctlConfig.AccessibleName = Billing.StringDecoder.ReadString(34100);
            ctlConfig.Image = global::Billing.BitmapResources.settings_options;
            ctlConfig.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ctlConfig.Name = Billing.StringDecoder.ReadString(34129);
            ctlConfig.RightToLeft = true;
            ctlConfig.Text = Billing.StringDecoder.ReadString(34100);
            ctlConfig.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ctlConfig.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            ctlConfig.Click += new global::System.EventHandler(configBtn_Click);
            //
            // ctlReLogin
            //
            ctlReLogin.AccessibleDescription = Billing.StringDecoder.ReadString(33776);
            ctlReLogin.AccessibleName = Billing.StringDecoder.ReadString(33776);
            ctlReLogin.Image = global::Billing.BitmapResources.TTMS;
            ctlReLogin.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            ctlReLogin.Name = Billing.StringDecoder.ReadString(34156);
            ctlReLogin.Text = Billing.StringDecoder.ReadString(33776);
            ctlReLogin.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ctlReLogin.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            ctlReLogin.Click += new global::System.EventHandler(ctlUpdateConnectionString_Click);
            //
            // ctlOrderStuff
            //
            ctlOrderStuff.AccessibleDescription = Billing.StringDecoder.ReadString(34027);
            ctlOrderStuff.AccessibleName = Billing.StringDecoder.ReadString(34027);
            ctlOrderStuff.Items.AddRange(new global::Telerik.WinControls.RadItem[]{ctlSellFactor, ctlTransformToSell});
            ctlOrderStuff.Margin = new System.Windows.Forms.Padding(0);
            ctlOrderStuff.MaxSize = new System.Drawing.Size(0, 0);
            ctlOrderStuff.MinSize = new System.Drawing.Size(0, 0);
            ctlOrderStuff.Name = Billing.StringDecoder.ReadString(34191);
            ctlOrderStuff.Text = Billing.StringDecoder.ReadString(34027);
            //
            // ctlSellFactor
            //
            ctlSellFactor.AccessibleDescription = Billing.StringDecoder.ReadString(34228);
            ctlSellFactor.AccessibleName = Billing.StringDecoder.ReadString(34228);
            ctlSellFactor.Image = global::Billing.BitmapResources.shipment_small;
            ctlSellFactor.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            ctlSellFactor.Name = Billing.StringDecoder.ReadString(34251);
            ctlSellFactor.Text = Billing.StringDecoder.ReadString(34228);
            ctlSellFactor.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            ctlSellFactor.Click += new global::System.EventHandler(ctlTasks_Click);
            //
            // ctlTransformToSell
            //
            ctlTransformToSell.AccessibleDescription = Billing.StringDecoder.ReadString(32601);
            ctlTransformToSell.AccessibleName = Billing.StringDecoder.ReadString(32601);
            ctlTransformToSell.Image = global::Billing.BitmapResources.user_group;
            ctlTransformToSell.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            ctlTransformToSell.Name = Billing.StringDecoder.ReadString(34272);
            ctlTransformToSell.Text = Billing.StringDecoder.ReadString(32601);
            ctlTransformToSell.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            ctlTransformToSell.Click += new global::System.EventHandler(personBtn_Click);
            //
            // ctlReportPage
            //
            ctlReportPage.AccessibleDescription = Billing.StringDecoder.ReadString(34299);
            ctlReportPage.AccessibleName = Billing.StringDecoder.ReadString(34299);
            ctlReportPage.AutoEllipsis = false;
            ctlReportPage.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            ctlReportPage.IsSelected = false;
            ctlReportPage.Items.AddRange(new global::Telerik.WinControls.RadItem[]{customerReportGroup, ctlStuffReport, pakadchiReport});
            ctlReportPage.Name = Billing.StringDecoder.ReadString(34314);
            ctlReportPage.Text = Billing.StringDecoder.ReadString(34299);
            ctlReportPage.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            //
            // customerReportGroup
            //
            customerReportGroup.AccessibleDescription = Billing.StringDecoder.ReadString(34335);
            customerReportGroup.AccessibleName = Billing.StringDecoder.ReadString(34335);
            customerReportGroup.Items.AddRange(new global::Telerik.WinControls.RadItem[]{customerReport});
            customerReportGroup.Margin = new System.Windows.Forms.Padding(0);
            customerReportGroup.MaxSize = new System.Drawing.Size(0, 0);
            customerReportGroup.MinSize = new System.Drawing.Size(0, 0);
            customerReportGroup.Name = Billing.StringDecoder.ReadString(34356);
            customerReportGroup.Text = Billing.StringDecoder.ReadString(34335);
            //
            // customerReport
            //
            customerReport.AccessibleDescription = Billing.StringDecoder.ReadString(34335);
            customerReport.AccessibleName = Billing.StringDecoder.ReadString(34335);
            customerReport.Image = global::Billing.BitmapResources.report_picture;
            customerReport.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            customerReport.Name = Billing.StringDecoder.ReadString(34393);
            customerReport.Text = Billing.StringDecoder.ReadString(34335);
            customerReport.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            customerReport.Click += new global::System.EventHandler(customUIRadFormCtlCustomer_Click);
            //
            // ctlStuffReport
            //
            ctlStuffReport.AccessibleDescription = Billing.StringDecoder.ReadString(34426);
            ctlStuffReport.AccessibleName = Billing.StringDecoder.ReadString(34426);
            ctlStuffReport.Items.AddRange(new global::Telerik.WinControls.RadItem[]{stuffReport, stuffUnitReport});
            ctlStuffReport.Margin = new System.Windows.Forms.Padding(0);
            ctlStuffReport.MaxSize = new System.Drawing.Size(0, 0);
            ctlStuffReport.MinSize = new System.Drawing.Size(0, 0);
            ctlStuffReport.Name = Billing.StringDecoder.ReadString(34451);
            ctlStuffReport.Text = Billing.StringDecoder.ReadString(34426);
            //
            // stuffReport
            //
            stuffReport.AccessibleDescription = Billing.StringDecoder.ReadString(34488);
            stuffReport.AccessibleName = Billing.StringDecoder.ReadString(34488);
            stuffReport.Image = global::Billing.BitmapResources.business_report;
            stuffReport.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            stuffReport.Name = Billing.StringDecoder.ReadString(34523);
            stuffReport.Text = Billing.StringDecoder.ReadString(34488);
            stuffReport.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            stuffReport.Click += new global::System.EventHandler(customUIRadFormCtlOrder_Click_1);
            //
            // stuffUnitReport
            //
            stuffUnitReport.AccessibleDescription = Billing.StringDecoder.ReadString(34556);
            stuffUnitReport.AccessibleName = Billing.StringDecoder.ReadString(34556);
            stuffUnitReport.Image = global::Billing.BitmapResources.business_report;
            stuffUnitReport.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            stuffUnitReport.Name = Billing.StringDecoder.ReadString(34591);
            stuffUnitReport.Text = Billing.StringDecoder.ReadString(34556);
            stuffUnitReport.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            stuffUnitReport.Click += new global::System.EventHandler(taskListUnitReport_Click);
            //
            // pakadchiReport
            //
            pakadchiReport.AccessibleDescription = Billing.StringDecoder.ReadString(34632);
            pakadchiReport.AccessibleName = Billing.StringDecoder.ReadString(34632);
            pakadchiReport.Items.AddRange(new global::Telerik.WinControls.RadItem[]{backupReport, ctlVehicle});
            pakadchiReport.Margin = new System.Windows.Forms.Padding(0);
            pakadchiReport.MaxSize = new System.Drawing.Size(0, 0);
            pakadchiReport.MinSize = new System.Drawing.Size(0, 0);
            pakadchiReport.Name = Billing.StringDecoder.ReadString(34653);
            pakadchiReport.Text = Billing.StringDecoder.ReadString(34632);
            //
            // backupReport
            //
            backupReport.AccessibleDescription = Billing.StringDecoder.ReadString(32702);
            backupReport.AccessibleName = Billing.StringDecoder.ReadString(32702);
            backupReport.Image = global::Billing.BitmapResources.slideshow_report;
            backupReport.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            backupReport.Name = Billing.StringDecoder.ReadString(34690);
            backupReport.Text = Billing.StringDecoder.ReadString(5780);
            backupReport.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            backupReport.Click += new global::System.EventHandler(ctlSubStuff_Click);
            //
            // ctlVehicle
            //
            ctlVehicle.AccessibleDescription = Billing.StringDecoder.ReadString(16931);
            ctlVehicle.AccessibleName = Billing.StringDecoder.ReadString(16931);
            ctlVehicle.Image = global::Billing.BitmapResources.dashboard_40x40;
            ctlVehicle.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            ctlVehicle.Name = Billing.StringDecoder.ReadString(34725);
            ctlVehicle.Text = Billing.StringDecoder.ReadString(16931);
            ctlVehicle.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            ctlVehicle.Click += new global::System.EventHandler(customUIRadFormCtlOrder_Click);
            //
            // ctlBackupPage
            //
            ctlBackupPage.AccessibleDescription = Billing.StringDecoder.ReadString(34756);
            ctlBackupPage.AccessibleName = Billing.StringDecoder.ReadString(34756);
            ctlBackupPage.AutoEllipsis = false;
            ctlBackupPage.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            ctlBackupPage.IsSelected = false;
            ctlBackupPage.Items.AddRange(new global::Telerik.WinControls.RadItem[]{reportTabGroup});
            ctlBackupPage.Name = Billing.StringDecoder.ReadString(34783);
            ctlBackupPage.Text = Billing.StringDecoder.ReadString(34804);
            ctlBackupPage.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            //
            // reportTabGroup
            //
            reportTabGroup.AccessibleDescription = Billing.StringDecoder.ReadString(34827);
            reportTabGroup.AccessibleName = Billing.StringDecoder.ReadString(34827);
            reportTabGroup.Items.AddRange(new global::Telerik.WinControls.RadItem[]{ctlBackup, ctlRestore});
            reportTabGroup.Margin = new System.Windows.Forms.Padding(0);
            reportTabGroup.MaxSize = new System.Drawing.Size(0, 0);
            reportTabGroup.MinSize = new System.Drawing.Size(0, 0);
            reportTabGroup.Name = Billing.StringDecoder.ReadString(34836);
            reportTabGroup.Text = Billing.StringDecoder.ReadString(34827);
            //
            // ctlBackup
            //
            ctlBackup.AccessibleDescription = Billing.StringDecoder.ReadString(6369);
            ctlBackup.AccessibleName = Billing.StringDecoder.ReadString(6369);
            ctlBackup.Image = global::Billing.BitmapResources.invoice_new;
            ctlBackup.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            ctlBackup.Name = Billing.StringDecoder.ReadString(34873);
            ctlBackup.Text = Billing.StringDecoder.ReadString(6369);
            ctlBackup.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            ctlBackup.Click += new global::System.EventHandler(ctlBackup_Click_1);
            //
            // ctlRestore
            //
            ctlRestore.AccessibleDescription = Billing.StringDecoder.ReadString(16796);
            ctlRestore.AccessibleName = Billing.StringDecoder.ReadString(16796);
            ctlRestore.Image = global::Billing.BitmapResources.invoice_new;
            ctlRestore.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            ctlRestore.Name = Billing.StringDecoder.ReadString(34894);
            ctlRestore.Text = Billing.StringDecoder.ReadString(16796);
            ctlRestore.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            ctlRestore.Click += new global::System.EventHandler(ctlRestore_Click_1);
            //
            // ribbonBarMenuConfig
            //
            ribbonBarMenuConfig.AccessibleDescription = Billing.StringDecoder.ReadString(34923);
            ribbonBarMenuConfig.AccessibleName = Billing.StringDecoder.ReadString(34923);
            ribbonBarMenuConfig.Name = Billing.StringDecoder.ReadString(34923);
            ribbonBarMenuConfig.Text = Billing.StringDecoder.ReadString(34923);
            //
            // ctlUI
            //
            ctlUI.AccessibleDescription = Billing.StringDecoder.ReadString(34948);
            ctlUI.AccessibleName = Billing.StringDecoder.ReadString(34948);
            ctlUI.Items.AddRange(new global::Telerik.WinControls.RadItem[]{radMenuHeaderItem2, radMenuButtonItem1, radMenuButtonItem2, radMenuSeparatorItem1});
            ctlUI.Name = Billing.StringDecoder.ReadString(34948);
            ctlUI.Text = Billing.StringDecoder.ReadString(34948);
            //
            // radMenuHeaderItem2
            //
            radMenuHeaderItem2.AccessibleDescription = Billing.StringDecoder.ReadString(34985);
            radMenuHeaderItem2.AccessibleName = Billing.StringDecoder.ReadString(34985);
            radMenuHeaderItem2.Name = Billing.StringDecoder.ReadString(34985);
            radMenuHeaderItem2.Text = Billing.StringDecoder.ReadString(34985);
            //
            // radMenuButtonItem1
            //
            radMenuButtonItem1.AccessibleDescription = Billing.StringDecoder.ReadString(35022);
            radMenuButtonItem1.AccessibleName = Billing.StringDecoder.ReadString(35022);
            radMenuButtonItem1.ButtonElement.AccessibleDescription = Billing.StringDecoder.ReadString(35022);
            radMenuButtonItem1.ButtonElement.AccessibleName = Billing.StringDecoder.ReadString(35022);
            radMenuButtonItem1.Name = Billing.StringDecoder.ReadString(35022);
            radMenuButtonItem1.Text = Billing.StringDecoder.ReadString(35022);
            //
            // radMenuButtonItem2
            //
            radMenuButtonItem2.AccessibleDescription = Billing.StringDecoder.ReadString(35059);
            radMenuButtonItem2.AccessibleName = Billing.StringDecoder.ReadString(35059);
            radMenuButtonItem2.ButtonElement.AccessibleDescription = Billing.StringDecoder.ReadString(35059);
            radMenuButtonItem2.ButtonElement.AccessibleName = Billing.StringDecoder.ReadString(35059);
            radMenuButtonItem2.Name = Billing.StringDecoder.ReadString(35059);
            radMenuButtonItem2.Text = Billing.StringDecoder.ReadString(35059);
            //
            // radMenuSeparatorItem1
            //
            radMenuSeparatorItem1.AccessibleDescription = Billing.StringDecoder.ReadString(35096);
            radMenuSeparatorItem1.AccessibleName = Billing.StringDecoder.ReadString(35096);
            radMenuSeparatorItem1.Name = Billing.StringDecoder.ReadString(35096);
            radMenuSeparatorItem1.Text = Billing.StringDecoder.ReadString(35096);
            //
            // restoreFormsLayoutBtn
            //
            restoreFormsLayoutBtn.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            restoreFormsLayoutBtn.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            restoreFormsLayoutBtn.Image = global::Billing.BitmapResources.reload_rotate;
            restoreFormsLayoutBtn.ImageHorizontalAlignment = global::Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            restoreFormsLayoutBtn.ImageSize = new System.Drawing.Size(20, 20);
            restoreFormsLayoutBtn.Location = new System.Drawing.Point(559, 3);
            restoreFormsLayoutBtn.Name = Billing.StringDecoder.ReadString(35139);
            restoreFormsLayoutBtn.Size = new System.Drawing.Size(139, 76);
            restoreFormsLayoutBtn.TabIndex = 22;
            restoreFormsLayoutBtn.Text = Billing.StringDecoder.ReadString(35182);
            restoreFormsLayoutBtn.TextHorizontalAlignment = global::Janus.Windows.EditControls.TextAlignment.Far;
            restoreFormsLayoutBtn.VisualStyle = global::Janus.Windows.UI.VisualStyle.VS2005;
            restoreFormsLayoutBtn.Click += new global::System.EventHandler(restoreFormsLayoutBtn_Click);
            //
            // MainForm
            //
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Billing.BitmapResources.AmlakGray;
            this.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(982, 595);
            this.Controls.Add(ribbonBarBackstageView);
            this.Controls.Add(buttonsPanel);
            this.Controls.Add(mainSplitLeftPanel);
            this.Controls.Add(ribbonBar);
            this.Controls.Add(statusStrip);
            this.Controls.Add(leftRebar);
            this.Controls.Add(rightRebar);
            this.Controls.Add(topRebar);
            this.Controls.Add(bottomRebar);
            this.Font = new System.Drawing.Font(Billing.StringDecoder.ReadString(353), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Billing.StringDecoder.ReadString(35241))));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(990, 600);
            this.Name = Billing.StringDecoder.ReadString(35262);
            this.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Billing.StringDecoder.ReadString(33613);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(Form1_FormClosing);
            this.Load += new global::System.EventHandler(Form1_Load);
            this.Shown += new global::System.EventHandler(Form1_Shown);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            buttonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(captionMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bottomRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(reportMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(leftRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rightRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(topRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mainSplitLeftPanel)).EndInit();
            ((System.Windows.Forms.Control)(mainSplitLeftPanel)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(mainSplitLeftPanelContainer)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(mainSplitLeftPanelContainer)).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).EndInit();
            ((System.Windows.Forms.Control)(uiGroupBox1)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(reportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonBarBackstageView)).EndInit();
            ((System.Windows.Forms.Control)(ribbonBarBackstageView)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(configurationPage)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            base.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
