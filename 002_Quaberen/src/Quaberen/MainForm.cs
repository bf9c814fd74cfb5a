/*
 * MainForm is the ribbon-styled MDI main window, and most of its work happens at startup. The
 * constructor themes the ribbon and writes the window title from the assembly version. It also
 * puts the Persian date in the status strip. OnLoad reads the first Config row into appConfig and,
 * unless the Gregorian calendar is chosen, switches the thread culture to fa-IR.
 * RunStartupSequence depends on that appConfig: from it, it sets the wallpaper timer, asks for a
 * password with up to three tries, and optionally opens the dashboard. Ribbon handlers close every
 * open MDI child before opening another form. CheckForUpdates marshals its dialogs back to the
 * window's thread.
 */
using com.cpp.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.Forms;
using Quaberen.LicenseManager;
using FarsiLibrary.Utils;
using Inventory;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Color = System.Drawing.Color;

namespace Quaberen
{
    public partial class MainForm : RadRibbonForm
    {
        private string currency;
        /// <summary>
        /// Holds the first Config row read in OnLoad. It stays null when the table is empty, and
        /// then the culture switch, wallpaper interval, password prompt and dashboard startup are
        /// all skipped.
        /// </summary>
        private Config appConfig;
        private List<string> recentItems;
        /// <summary>
        /// Set to true just before Application.Exit when login is cancelled or fails; other code
        /// reads it through the ForceClose property.
        /// </summary>
        private bool forceClose;
        private byte licenseCheckAttempts;
        private IContainer components;
        private StatusStrip statusStrip;
        private UIPanelManager panelManager;
        private UIPanel dashboardPanel;
        private UIPanelInnerContainer panelContainer;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.Label labelLicense;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelSubtitle;
        private System.Windows.Forms.Label labelCompany;
        private System.Windows.Forms.Label labelWebsite;
        private System.Windows.Forms.Label labelSupport;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelBanner;
        private System.Windows.Forms.Label labelFooter;
        private System.Windows.Forms.Label labelNotice;
        private UIGroupBox groupBox;
        private GridEX gridData;
        private Janus.Windows.EditControls.UIButton refreshBtn;
        private ToolStripSplitButton tipSplitButton;
        private System.Windows.Forms.Timer wallpaperTimer;
        private System.Windows.Forms.ProgressBar progressBar;
        private ToolStripStatusLabel statusDateLabel;
        private UIRebar mainRebar;
        private UICommandManager commandManager;
        private UIRebar toolbarRebar;
        private UICommand configCommand;
        private UICommand printCommand;
        private UIContextMenu contextMenu;
        private UICommand refreshCommand;
        private UICommand closeCommand;
        private UICommand exitCommand;
        private UIRebar menuRebar;
        private UIRebar commandRebar;
        private System.Windows.Forms.ImageList iconList;
        private UICommand helpCommand;
        private UICommand aboutCommand;
        private UIContextMenu tabContextMenu;
        private UICommand copyCommand;
        private UICommand pasteCommand;
        private UICommand deleteCommand;
        private Janus.Windows.EditControls.UIButton backBtn;
        private Janus.Windows.EditControls.UIButton nextBtn;
        public Janus.Windows.EditControls.UIButton uiButton3;
        private RadRibbonBar ribbonBar;
        private RibbonTab homeTab;
        private RadRibbonBarGroup homeGroup;
        private RadButtonElement homeNewButton;
        private RadRibbonBarGroup editGroup;
        private RadButtonElement editButton;
        private RadButtonElement editSaveButton;
        private RibbonTab reportsTab;
        private RadRibbonBarGroup reportsGroup;
        private RadButtonElement reportsPrintButton;
        private RadRibbonBarGroup toolsGroup;
        private RadButtonElement toolsSettingsButton;
        private RadButtonElement toolsBackupButton;
        private RadRibbonBarGroup helpGroup;
        private RadButtonElement helpAboutButton;
        private RadButtonElement helpContactButton;
        private RibbonTab dashboardTab;
        private RadRibbonBarGroup dashboardGroup;
        private RadButtonElement dashboardViewButton;
        private RadButtonElement dashboardRefreshButton;
        private VisualStudio2012LightTheme vs2012LightTheme;
        private Windows8Theme windows8Theme;
        private TelerikMetroTheme metroTheme;
        private RadMenuItem fileMenuItem;
        private RadMenuHeaderItem fileHeaderItem;
        private RadMenuHeaderItem helpHeaderItem;
        private RadMenuButtonItem saveMenuButton;
        private RadMenuButtonItem exitMenuButton;
        private RadMenuSeparatorItem menuSeparator;
        private RadRibbonBarBackstageView backstageView;
        private BackstageViewPage backstagePage;
        private Janus.Windows.EditControls.UIButton hideAfterLoadBtn;
        private Janus.Windows.EditControls.UIButton backstageOpenBtn;
        private Janus.Windows.EditControls.UIButton backstageSaveBtn;
        private Janus.Windows.EditControls.UIButton backstageCloseBtn;
        private BackstageTabItem backstageTab;
        private BackstageButtonItem backstageNewItem;
        public Janus.Windows.EditControls.UIButton uiButton6;
        private RadButtonElement secondaryButton;
        public Janus.Windows.EditControls.UIButton restoreFormsLayoutBtn;
        private RadButtonElement restoreLayoutElement;
        private BackstageButtonItem backstageExitItem;
        private RadButtonElement backstageHelpElement;
        private RadButtonElement backstageOptionOne;
        private RadButtonElement backstageOptionTwo;
        public Janus.Windows.EditControls.UIButton changePassBtn;
        private RadRibbonBarGroup adminGroup;
        private RibbonTab viewTab;
        private RibbonTab settingsTab;
        private RadButtonElement settingsChangeElement;
        public Janus.Windows.EditControls.UIButton clearDataBtn;
        private ToolStripSplitButton statusDateButton;
        private ToolStripStatusLabel statusLabel;
        private ToolStripStatusLabel statusVersionLabel;
        private ToolStripSplitButton statusClockButton;
        private ToolStripStatusLabel statusHintLabel;
        private ToolStripStatusLabel statusPageLabel;
        private RadRibbonBarGroup recordsGroup;
        private RadButtonElement recordsNewButton;
        private RadButtonElement recordsEditButton;
        private RadButtonElement recordsDeleteButton;
        private RadButtonElement recordsSearchButton;
        private RadButtonElement recordsExportButton;
        private RibbonTab recordsTab;
        private RadRibbonBarGroup filterGroup;
        private RadButtonElement filterApplyButton;
        private RadButtonElement filterClearButton;
        private RadButtonElement filterOptionButton;
        private RadButtonElement filterSaveButton;
        private RadButtonElement filterLoadButton;
        /// <summary>
        /// Prefix for the window caption, combined with the localized title text in the
        /// constructor.
        /// </summary>
        private string applicationTitle = Bootstrap.ApplicationTitle;

        public MainForm()
        {
            // Must run first so the ribbon, labels and status items exist before they are
            // configured below.
            InitializeComponent();
            AllowAero = false;
            ribbonBar.RibbonBarElement.Alignment = ContentAlignment.MiddleCenter;
            ribbonBar.StartButtonImage = ImageResources.AsanaGeneral20x20;
            Icon = ImageResources.Asana3Amlak;
            ribbonBar.RibbonBarElement.ApplicationButtonElement.Text = Localization.RadMenuFileButton;
            ribbonBar.RibbonBarElement.ApplicationButtonElement.ForeColor = Color.White;
            ribbonBar.RibbonBarElement.ApplicationButtonElement.DisplayStyle = DisplayStyle.ImageAndText;
            ribbonBar.RibbonBarElement.ApplicationButtonElement.ImageAlignment = ContentAlignment.MiddleLeft;
            ribbonBar.RibbonBarElement.ApplicationButtonElement.TextAlignment = ContentAlignment.MiddleRight;
            // The theme name comes from the user settings and is applied to every control in this
            // form's tree.
            ThemeResolutionService.ApplyThemeToControlTree(this, Properties.Settings.Default.ThemeName);
            labelBanner.BackColor = Color.Transparent;
            labelSubtitle.BackColor = Color.Transparent;
            labelCopyright.BackColor = Color.Transparent;
            // This is only a starting value; it is replaced by the version parsed from the
            // assembly name below.
            var version = Application.ProductVersion;
            // Replaces the icon assigned a few lines above; this later assignment is the one that
            // stays.
            Icon = ImageResources.Quaberen;
            ribbonBar.StartButtonImage = ImageResources.AsanaGeneral20x20;
            BackgroundImage = ImageResources.Asana3BlackAndWhite;
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            try
            {
                version = assembly.FullName.Split(',')[1].Split('=')[1];
            }
            catch (Exception)
            {
                // Any failure to parse the name makes the title show this marker instead of a
                // version.
                version = "Err";
            }
            var text = applicationTitle + Localization.MainForm_Text;
            // The caption combines the title text, the parsed version and the localized database
            // label in the format's three slots.
            Text = string.Format(Localization.MainForm_Title_, text, version, Localization.MainForm_FullTitle_Database);
            // The text is the long Persian date, a space, the weekday name and a separator. The
            // clock button gets the same text, and both are set only once, at construction.
            statusDateLabel.Text = PersianDate.Now.ToString(Localization.PersianDateLongFormat) + Localization.Space + PersianDate.Now.ToString("dddd") + Localization.PersianToDateSeparator;
            statusClockButton.Text = PersianDate.Now.ToString(Localization.PersianDateLongFormat) + Localization.Space + PersianDate.Now.ToString("dddd") + Localization.PersianToDateSeparator;
            ConfigureRibbonButtons();
        }

        public string Currency
        {
            get { return currency; }
            set { currency = value; }
        }

        public bool ForceClose
        {
            get { return forceClose; }
            set { forceClose = value; }
        }

        /// <summary>
        /// Sets localized captions and hides the hide-after-load button. Setting the reports group
        /// to Collapsed removes it from the ribbon layout, not just from view.
        /// </summary>
        private void ConfigureRibbonButtons()
        {
            editButton.Text = Localization.MainForm_EditButton_Text;
            hideAfterLoadBtn.Visible = false;
            secondaryButton.Text = Localization.MainForm_SecondaryButton_Text;
            reportsGroup.Visibility = ElementVisibility.Collapsed;
        }

        /// <summary>
        /// The config is read before base.OnLoad raises the Load event, so Load handlers already
        /// see appConfig set.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            dashboardTab.IsSelected = true;
            // The data context lives only for this single query and is disposed right after it.
            using (var context = new DataContext())
                appConfig = context.Configs.FirstOrDefault();
            base.OnLoad(e);
            if (appConfig != null)
            {
                // The culture change applies only to the current thread, which is the UI thread
                // here, and affects both formatting and resource lookup.
                if (!appConfig.GregorianCalendar)
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fa-IR");
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new
                    System.Globalization.CultureInfo("fa-IR");
                }
            }
            // Any exception is ignored, so a missing Persian keyboard layout leaves the current
            // input language unchanged and loading goes on.
            try
            {
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(CultureInfo.CreateSpecificCulture("fa-IR"));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closes every open MDI child, iterating over a copied list, and then opens AddStuffFrm as
        /// the only child of this window.
        /// </summary>
        private void OnAddStuffClick(object sender, EventArgs e)
        {
            List<Form> list = this.MdiChildren.OfType<Form>().ToList<Form>();
            list.ForEach(delegate(Form c)
            {
                c.Close();
            });
            var newForm = new AddStuffFrm(false) { MdiParent = this };
            newForm.Show();
        }

        private void OnConfigClick(object sender, EventArgs e)
        {
            // The backstage popup is hidden first so it does not stay open over the modal settings
            // dialog.
            ribbonBar.BackstageControl.HidePopup();
            List<Form> list = this.MdiChildren.OfType<Form>().ToList<Form>();
            list.ForEach(delegate(Form c)
            {
                c.Close();
            });
            ConfigFrm configFrm = new ConfigFrm();
            DialogResult dialogResult = configFrm.ShowDialog();
        }

        /// <summary>
        /// Runs the startup steps in order: messages, license status, maximize, then the
        /// config-driven steps. When appConfig is null, only the first steps run.
        /// </summary>
        private void RunStartupSequence(System.Object sender, System.EventArgs e)
        {
            panelMessages();
            RefreshLicenseStatus(true);
            WindowState = FormWindowState.Maximized;
            Activate();
            if (appConfig != null)
            {
                // The config value is in minutes. For example, a cycle of 5 gives 300000 ms, and a
                // cycle of 0 falls back to one minute (60000 ms).
                int SpanTime = appConfig.ChangeWallpaperCycle * 60000;
                if (SpanTime == 0)
                {
                    SpanTime = 60000;
                }
                wallpaperTimer.Interval = SpanTime;
                if (appConfig.PassRequire)
                {
                    PrintFramework.getStringFrm getStr = new PrintFramework.getStringFrm();
                    // k counts wrong passwords, and a correct one sets it to 4 to leave the loop.
                    // Wrong, wrong, right gives 1, 2, 4 and continues startup. Three wrong entries
                    // leave k at 3, which leads to the exit branch below.
                    int k = 0;
                    while (k < 3)
                    {
                        getStr.messageLb.Text = "پسورد مورد نظر را جهت ورود به برنامه تایپ کنید.";
                        // Cancelling the prompt ends the application at once and marks the close
                        // as forced.
                        if (getStr.ShowDialog(this) == DialogResult.Cancel)
                        {
                            ForceClose = true;
                            Application.Exit();
                            return;
                        }
                        String pass = getStr.textFromTbx.Text;
                        // A null stored password is treated as empty, so an empty entry then
                        // matches.
                        if (appConfig.LoginPass == null)
                        {
                            appConfig.LoginPass = "";
                        }
                        if (appConfig.LoginPass != pass)
                        {
                            DialogResult asking = MessageBox.Show("رمز عبور اشتباه است، لطفا دوباره تلاش فرمایید");
                            k++;
                        }
                        else
                        {
                            k = 4;
                        }
                    }
                    // Only reached after three failed tries. It offers the reset-password form and
                    // then exits whatever the user chooses.
                    if (k == 3)
                    {
                        if (MessageBox.Show("آیا می خواهید رمز خود را تغییر دهید؟", "پیغام", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            resetPasswordFrm rp = new resetPasswordFrm();
                            DialogResult asking = rp.ShowDialog(this);
                        }
                        ForceClose = true;
                        Application.Exit();
                        return;
                    }
                }
                if (appConfig.StaticsOnStartup)
                {
                    try
                    {
                        // The docked dashboard panel is hidden and closed so the statistics appear
                        // only in the DashboardFrm child opened below. Any failure here is only
                        // written to the console.
                        dashboardPanel.Visible = false;
                        dashboardPanel.Closed = true;
                        RefreshSatistics();
                        var newForm = new DashboardFrm() { MdiParent = this };
                        newForm.Show();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                    }
                }
            }
        }

        /// <summary>
        /// When me is true, the check is a manual one: if no update exists, it shows a notice that
        /// the latest version is in use and returns before the tip step. When me is false, the tip
        /// from the same check is shown if ShowTip is set.
        /// </summary>
        private void CheckForUpdates(bool me = false)
        {
            VersionCheck updateChecker = new VersionCheck();
            if (updateChecker.NewVersionAvailable)
            {
                // Maximizing also goes through InvokeEx, so the window state is changed on the
                // form's thread.
                SynchronizeInvokeExtensions.InvokeEx<MainForm>(this, x => x.WindowState = FormWindowState.Maximized);
                // The check runs on a background thread, so the form is made and shown on the
                // window's own thread.
                SynchronizeInvokeExtensions.InvokeEx<MainForm>(this, x =>
                {
                    UpdateFrm nuf = new UpdateFrm(updateChecker.UpdateUrl, updateChecker.Version);
                    // The dialog is shown modally, owned by this form, and only if it was not
                    // already disposed by the time it was constructed.
                    if (!nuf.IsDisposed)
                    {
                        DialogResult asking = nuf.ShowDialog(x);
                    }
                });
            }
            if (me)
            {
                if (!updateChecker.NewVersionAvailable)
                {
                    MessageBox.Show("شما از جدیدترین ورژن برنامه استفاده می کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
                return;
            }
            if (updateChecker.ShowTip)
            {
                SynchronizeInvokeExtensions.InvokeEx<MainForm>(this, x =>
                {
                    TipFrm tf = new TipFrm(updateChecker.Tip, updateChecker.Url);
                    if (!tf.IsDisposed)
                    {
                        DialogResult asking = tf.ShowDialog(x);
                    }
                });
            }
        }

        /// <summary>
        /// Does the same tip step as CheckForUpdates but with the local TipManager. It runs on the
        /// calling thread and shows the dialog without an owner window.
        /// </summary>
        private void ShowTipOfDay()
        {
            TipManager tipManager = new TipManager();
            if (tipManager.ShowTip)
            {
                TipFrm tip = new TipFrm(tipManager.Tip, tipManager.Url);
                if (!tip.IsDisposed)
                {
                    DialogResult asking = tip.ShowDialog();
                }
            }
        }
    }
}
