/*
 * Starts the desktop application: it quits if another process with the same name is running, then
 * shows a splash form on its own STA thread while the main thread does the startup work. That work
 * is reading the connection type, registering AutoMapper maps, checking or migrating the database,
 * and preloading report and UI control types, with splash labels revealed step by step through
 * InvokeEx. MainForm then runs on the main thread, and its Load handler closes the splash. The
 * static Splash and MainForm fields are shared between the two threads.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Quaberen;
using Quaberen.Util;
using log4net;
using PersianMessageBox;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Telerik.WinControls.Localization;
using Quaberen.Entities;
using Quaberen.OldEntities;
using AutoMapper;
using com.cpp.UI;
using Quaberen.ImportFromLanlefen.OldClassicEntities;
using Quaberen.TtmsUtil;
using Config = Quaberen.Entities.Config;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Render;
using System.Diagnostics;
using Stimulsoft.Report.Components.TextFormats;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Windows.Forms.DataVisualization.Charting;

namespace Inventory
{
    static partial class Bootstrap
    {
        private static string _applicationName;

        private static string _applicationTitle;

        private static string _applicationLicenseName;

        /// <summary>
        /// Assigned on the splash thread and read on the main thread only after splashReady is
        /// signalled. It is reset to null once MainForm has closed it.
        /// </summary>
        public static SplashForm Splash = null;

        /// <summary>
        /// Stays Mysql when reading the ConnType setting throws, because that exception is
        /// swallowed in Main.
        /// </summary>
        public static string ConnectionType = PublicCollection.Connection.Mysql;

        /// <summary>
        /// The logger is named after the declaring type, Bootstrap.
        /// </summary>
        public static ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static BaseInfo CurrentInfo;

        public static string ApplicationName
        {
            get
            {
                return _applicationName;
            }
            set
            {
                _applicationName = value;
            }
        }
        public static string ApplicationTitle
        {
            get
            {
                return _applicationTitle;
            }
            set
            {
                _applicationTitle = value;
            }
        }

        public static string ApplicationLicenseName
        {
            get
            {
                return _applicationLicenseName;
            }
            set
            {
                _applicationLicenseName = value;
            }
        }

        public static string CurrentUserName
        {
            get
            {
                return _currentUserName;
            }
            set
            {
                _currentUserName = value;
            }
        }

        public static MainForm MainForm;
        private static string _currentUserName;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // With a duplicate instance, Main exits before any title, splash or database work
            // happens.
            if (!CheckForPreviousInstance())
            {
                Application.Exit();
                return;
            }
            Application.SetCompatibleTextRenderingDefault(false);

            ApplicationTitle = "عصانا";
            ApplicationName = "Quaberen";
            Logger.Info("Starting " + ApplicationName);

            ApplicationTitle = "عصانا3";
            ApplicationName = "Quaberen";
            // With ApplicationName "Quaberen" this yields "Quaberen License".
            ApplicationLicenseName = string.Format("{0} License", ApplicationName);




            // The event starts unsignalled and is set only from the splash form's HandleCreated
            // event.
            var splashReady = new ManualResetEvent(false);
            var splashThread = new Thread(new ThreadStart(() =>
                {
                    Splash = new SplashForm();
                    Splash.HandleCreated += (s, a) => splashReady.Set();
                    Application.Run(Splash);
                }));
            // WinForms forms and their message loop need a single-threaded apartment, so the state
            // is set before Start.
            splashThread.SetApartmentState(ApartmentState.STA);
            splashThread.Start();
            try
            {
                ConnectionType = Quaberen.Properties.Settings.Default.ConnType;
            }
            catch (Exception)
            {
                //ignore
            }
            MessageBoxManager.RegisterPersian();
            // Every map is registered through the static Mapper before any code here maps objects.
            // Members marked Ignore are left unchanged on the destination object rather than
            // copied.
            IMappingExpression<OldConfig,Config > oldConfig= Mapper.CreateMap<OldConfig, Config>();
            Mapper.CreateMap<OldPerson, Person>();
            var oldStuffConfig =Mapper.CreateMap<OldStuff, Stuff>();
            var oldSaleConfig =Mapper.CreateMap<OldSale, Sale>();
            var oldArticleConfig =Mapper.CreateMap<OldArticle, Article>();
            var oldPurchaseInvoiceConfig =Mapper.CreateMap<OldPurchaseInvoice, PurchaseInvoice>();
            var oldPurchaseArticleConfig =Mapper.CreateMap<OldPurchaseArticle, PurchaseArticle>();
            IMappingExpression<ClassicConfig, Quaberen.Entities.Config> classicConfig = Mapper.CreateMap<ClassicConfig, Config>()
                .ForMember(c => c.Logo, d => d.Ignore());
            var classicPerson = Mapper.CreateMap<ClassicPerson, Person>();
            var classicStuff = Mapper.CreateMap<ClassicStuff, Stuff>();
            var classicSale = Mapper.CreateMap<ClassicSale, Sale>();
            var clssicArticle = Mapper.CreateMap<ClassicArticle, Article>();
        
        
            var configConfig =Mapper.CreateMap<Config, Config>();
            // The same-type maps ignore the navigation members Person, Stuff and StuffUnit, so
            // copying onto an existing entity keeps its current references.
            var saleSale = Mapper.CreateMap<Sale, Sale>()
                .ForMember(c => c.Person, a => a.Ignore());            var articleArticle = Mapper.CreateMap<Article, Article>()
                .ForMember(c => c.Stuff, a => a.Ignore())
                .ForMember(c => c.StuffUnit, a => a.Ignore());
        
            var purchaseInvoicePurchaseInvoice = Mapper.CreateMap<PurchaseInvoice, PurchaseInvoice>()
                .ForMember(c => c.Person, a => a.Ignore());
            var purchaseArticlePurchaseArticle = Mapper.CreateMap<PurchaseArticle, PurchaseArticle>()
                .ForMember(c => c.Stuff, a => a.Ignore())
                .ForMember(c => c.StuffUnit, a => a.Ignore());
            Mapper.CreateMap<Person, Person>();
            // This wait lets the splash thread assign Splash and create its handle before the first
            // InvokeEx call uses it.
            splashReady.WaitOne();
            Splash.InvokeEx(f => f.stepLb1.Visible = true);


            Splash.InvokeEx(f => f.checkDatabaseLb.Visible = true);
            // The migration runs on both branches. When no connection is available,
            // DatabaseTools.CheckMySqlService is called first.
            if (MigrateAndSeedDbIfSchemaIsOutdated.ConnectionAvailable())
                MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            else
            {
                DatabaseTools.CheckMySqlService();
                MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            }

            Splash.InvokeEx(f => f.stepLb2.Visible = true);
            Splash.InvokeEx(f => f.printLb.Visible = true);
            LoadStiReport();


            Splash.InvokeEx(f => f.stepLb3.Visible = true);
            Splash.InvokeEx(f => f.readDataLb.Visible = true);
            LoadNeededObject();
            LoadTtmsCities();

            MainForm = new MainForm();
            // The handler runs on the main thread but the splash belongs to the splash thread, so
            // Close is marshalled through Invoke. Closing the form ends the Application.Run call
            // on that thread. Setting Splash to null makes any later Load event return at once,
            // and when no handle exists the splash is left untouched.
            MainForm.Load += ((s, a) =>
                {
                    if (Splash == null) return;
                    if (Splash.IsHandleCreated)
                    {
                        Splash.Invoke((Action)(Splash.Close));
                        Splash.Dispose();
                        Splash = null;
                    }
                });
            Application.Run(MainForm);
        }

        private static void LoadTtmsCities()
        {
            TTmsCities.LoadData();
        }

        /// <summary>
        /// Each object is created only so that its type and assembly are loaded while the splash is
        /// showing, and the instances are then discarded. The one lasting effect is installing
        /// GridStringProvider as the grid localization provider.
        /// </summary>
        private static void LoadNeededObject()
        {
            var tempChart = new Chart();
            var tmp = new RadRibbonForm();
            var tmp1 = new TableViewDefinition();
            var tmp2 = new RadGridView();
            var tmp6 = new RadPageView();
            var tmp6_1 = new RadPageViewPage();
            var tmp3 = new GridEX();
            var tmp4 = new Janus.Windows.EditControls.UIButton();
            var tmp5 = new UITab();
            var localizationProvider3 = new GridStringProvider();
            RadGridLocalizationProvider.CurrentProvider = localizationProvider3;
        }
        /// <summary>
        /// Report types are constructed in the same discard-after-creating way. Any exception is
        /// written to the console and swallowed, so a report library failure does not stop startup.
        /// </summary>
        static void LoadStiReport()
        {
            try
            {
                var tempRpt = new StiReport();
                var tempPage = new StiPage();
                var text = new StiText(new RectangleD(0, 0, 1, 0.5));
                var tempVar = new StiVariable("", "", "", "", typeof(string), "", false, StiVariableInitBy.Value, false);
                var tempImage = new StiImage();
                var stipreview = new StiPreviewForm();
                var settings = new StiPrinterSettings();
                var tElem14 = new ButtonItem();
                var x = new StiBorder();
                var tempNumberFormatOptions = new StiNumberFormatService();
        
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp);
            }
        }
        private static bool CheckForPreviousInstance()
        {
            // The count includes the current process, so more than one means another match exists.
            // Matching is by process name only, so any other process with the same name also
            // blocks startup.
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                // The dialog uses right-to-left reading and alignment, and the returned result is
                // not used.
                DialogResult foundInstance = MessageBox.Show("نرم افزار عصانا درحال اجرا می باشد.", "عصانا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return false;
            }

            return true;
        }
    }

    
}
