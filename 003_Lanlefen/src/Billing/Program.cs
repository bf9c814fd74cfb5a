/*
 * Starts the desktop billing application. It refuses to run a second copy and shows a splash form
 * on its own STA thread. The main thread then registers object maps, migrates the database,
 * preloads report and UI libraries and loads city data, revealing splash labels as each stage
 * finishes. The splash form is shared through a static field, and the main thread reaches it only
 * by invoking onto the splash thread. The main form's Load handler closes and releases the splash.
 * Most steps log and rethrow exceptions; failures while preloading report types are only written
 * to the console.
 */
using AutoMapper;
using PersianMessageBox;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Lanlefen;
using Lanlefen.Entities;
using Lanlefen.OldEntities;
using Lanlefen.Util;
using Newtonsoft.Json;
using Telerik.WinControls;
using com.cpp.UI.UIHelper;
using Janus.Windows.EditControls;
using System.Data.Entity;
using Lanlefen.TrialMaker;
using Lanlefen.TtmsUtil;

namespace Billing
{
    static class Program
    {
        public static MainForm MainWindow;

        private static ThreadStart _splashThreadStart;
        /// <summary>
        /// Created and run on the splash thread; other threads touch it only through Invoke or
        /// InvokeEx, and it is set back to null once the main form has loaded.
        /// </summary>
        public static SplashForm SplashWindow = null;
        /// <summary>
        /// Stays "v2" when reading the ConnType setting throws, because the catch below leaves the
        /// field unchanged.
        /// </summary>
        public static string ConnectionType = "v2";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Declared outside the try so the catch can pass the splash thread to the exception
            // log.
            Thread splashThread = null;
            try
            {
                #region Bootstrap
                Application.EnableVisualStyles();

                // Runs before the splash thread starts, so a duplicate launch only shows the
                // warning and exits without a splash.
                if (!IsInstanceUnique())
                {
                    Application.Exit();
                    return;
                }
                Application.SetCompatibleTextRenderingDefault(false); 
                #endregion

                if (_splashThreadStart == null)
                {
                    _splashThreadStart = new ThreadStart(StartSplash);
                }
                splashThread = new Thread(_splashThreadStart);
                // Windows Forms needs an STA thread for the splash form's own message loop.
                splashThread.SetApartmentState(ApartmentState.STA);
                splashThread.Start();

                try
                {
                    ConnectionType = Lanlefen.Properties.Settings.Default.ConnType;
                }
                catch
                {
                }

                PersianMessageBox.MessageBoxManager.RegisterPersian();

                
                #region Automapper

                // Maps each Old* entity type onto its current counterpart, and below maps a few
                // types onto themselves. All maps are registered here on the static Mapper before
                // the database step runs.
                Mapper.CreateMap<OldConfig, Config>();
                Mapper.CreateMap<OldPerson, Person>();
                Mapper.CreateMap<OldStuff, Stuff>();
                Mapper.CreateMap<OldSale, Sale>();
                Mapper.CreateMap<OldArticle, Article>();
                Mapper.CreateMap<OldPurchaseInvoice, PurchaseInvoice>();
                Mapper.CreateMap<OldPurchaseArticle, PurchaseArticle>();


                Mapper.CreateMap<Config, Config>();
                Mapper.CreateMap<Sale, Sale>();
                Mapper.CreateMap<Article, Article>();
                Mapper.CreateMap<Person, Person>();

                #endregion

                // SplashWindow is assigned on the splash thread, so the InvokeEx calls that follow
                // need that form to exist by the time this pause ends.
                Thread.Sleep(500);
                SplashWindow.InvokeEx(f => f.stepLb1.Visible = true);

                #region Check Database create and run migration ( if there is migration class )

                
                SplashWindow.InvokeEx(f => f.checkDatabaseLb.Visible = true);
                // Migrates and seeds the database while the splash shows the database-check label;
                // an exception here reaches the outer catch and ends startup.
                MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);

                SplashWindow.InvokeEx(f => f.stepLb2.Visible = true);
                SplashWindow.InvokeEx(f => f.printLb.Visible = true);

                WarmUpIDGen(); 
                #endregion

                SplashWindow.InvokeEx(f => f.stepLb3.Visible = true);
                SplashWindow.InvokeEx(f => f.readDataLb.Visible = true);

                
                CheckAssembliesVersion();

                LoadEtcFiles();
                

                var hid = new CheckHardwareID().GetHID();

                MainWindow = new MainForm();
                // The Load handler tears down the splash, so the splash stays visible until the
                // main form is about to appear.
                MainWindow.Load += FrmMainForm_Load;
                Application.Run(MainWindow);

            }
            catch (Exception ex)
            {
                // Logs with the splash thread as context, then rethrows so the failure is not
                // hidden.
                ex.LogException(splashThread);
                throw;
            }
        }

        private static void LoadEtcFiles()
        {
            try
            {
                TTmsCities.LoadData();
            }
            catch (Exception ex)
            {
                ex.LogException();
                throw;
            }
        }


        private static void CheckAssembliesVersion()
        {
            try
            {
                // Constructing one control from each library forces those assemblies to load now.
                // A missing or mismatched library then fails here, is logged and rethrown, and
                // stops startup before the main form opens.
                var chart = new System.Windows.Forms.DataVisualization.Charting.Chart();

                var ribbonForm = new Telerik.WinControls.UI.RadRibbonForm();
                var grid = new Janus.Windows.GridEX.GridEX();
                var uiButton = new Janus.Windows.EditControls.UIButton();
                var uiTab = new Janus.Windows.UI.Tab.UITab();

            }
            catch (Exception ex)
            {
                ex.LogException();
                throw;
            }
        }

        static void FrmMainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Returns at once when the splash is already gone, so a second Load does nothing.
                if (SplashWindow == null) return;

                // The splash form belongs to the splash thread, so Close is marshalled there;
                // closing it ends that thread's Application.Run.
                SplashWindow.Invoke(new Action(SplashWindow.Close));
                SplashWindow.Dispose();
                SplashWindow = null;
            }
            catch (Exception ex)
            {
                ex.LogException(sender, e);
                throw;
            }
        }

        /// <summary>
        /// Creates one instance of each Stimulsoft report, rendering and printing type so their
        /// libraries load during the splash.
        /// </summary>
        private static void WarmUpIDGen()
        {
            Exception warmUpException = null;
            try
            {
                try
                {
                    new Stimulsoft.Report.StiReport();
                    new Stimulsoft.Report.Components.StiPage();
                    new Stimulsoft.Report.Components.StiText(new Stimulsoft.Base.Drawing.RectangleD(0d, 0d, 1d, 0.5));
                    new Stimulsoft.Report.Dictionary.StiVariable("", StringDecoder.ReadString(119562),
                        StringDecoder.ReadString(119562), "", typeof(string), "", false,
                        Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false);
                    new Stimulsoft.Report.Components.StiImage();
                    new Stimulsoft.Report.Render.StiPreviewForm();
                    new Stimulsoft.Report.Print.StiPrinterSettings();
                    new Stimulsoft.Controls.Win.DotNetBar.ButtonItem();
                    new Stimulsoft.Base.Drawing.StiBorder();
                    new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService();
                }
                catch (Exception innerEx)
                {
                    warmUpException = innerEx;
                    Console.WriteLine(warmUpException);
                }
            }
            catch (Exception ex)
            {
                ex.LogException(warmUpException);
                throw;
            }
        }

        private static bool IsInstanceUnique()
        {
            Process[] sameProcessName = null;
            try
            {
                // The list includes the current process, so a length of one or less means no other
                // copy is running.
                sameProcessName = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
                if (sameProcessName.Length <= 1) return true;

                // Shows a right-to-left information box, then returns false so Main exits.
                var res = MessageBox.Show("برنامه بیش از یکبار باز نمی شود", "هشدار", MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return false;
            }
            catch (Exception ex)
            {
                ex.LogException(sameProcessName);
                throw;
            }
        }

        static void StartSplash()
        {
            try
            {
                SplashWindow = new SplashForm();
                // Shows the product version on the splash before its message loop starts.
                SplashWindow.versionLb.Text = Application.ProductVersion;
                Application.Run(SplashWindow);
            }
            catch (Exception ex)
            {
                ex.LogException();
                throw;
            }
        }
    }
}
