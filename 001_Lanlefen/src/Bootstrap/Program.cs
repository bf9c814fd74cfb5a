/*
 * Starts the desktop application. It exits early if another process with the same name is running,
 * and otherwise shows a splash form on a separate STA thread with its own message loop. The main
 * thread then does the startup work: it reads the connection type, registers Persian message box
 * texts, sets up AutoMapper maps, migrates the database and preloads the report and chart
 * libraries, revealing a splash label after each step. Finally it runs the main form, whose Load
 * event closes the splash by marshalling Close onto the splash thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics; 
using System.Threading;
using System.Windows.Forms; 
using Lanlefen;
using Lanlefen.Entities;
using Lanlefen.OldEntities;
using Lanlefen.Util;
using AutoMapper;
using System.Windows.Forms.DataVisualization.Charting;
using Lanlefen.TrialMaker;


namespace Bootstrap
{
    internal static class Program
    {
        public static MainForm MainForm;

        /// <summary>
        ///     The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();

            // This check runs before the splash thread starts, so a second instance exits without
            // opening any window besides the message box.
            if (!checkProcess())
            {
                Application.Exit();
                return;
            }
            Application.SetCompatibleTextRenderingDefault(false);


            // Application.Run blocks, so the splash gets its own STA thread; its message loop
            // keeps the splash responsive while the main thread does the slow startup work.
            var _splashThread = new Thread(ShowSplash);
            _splashThread.SetApartmentState(ApartmentState.STA);
            _splashThread.Start();


            try
            {
                // If the setting cannot be read, ConnType keeps its initializer value "MySQL".
                ConnType = Lanlefen.Properties.Settings.Default.ConnType;
            }
            catch
            {
            }


            PersianMessageBox.MessageBoxManager.RegisterPersian();


            // Each Old* entity type is mapped onto its current counterpart, with members paired by
            // matching names.
            Mapper.CreateMap<OldConfig, Config>();


            Mapper.CreateMap<OldPerson, Person>();


            Mapper.CreateMap<OldStuff, Stuff>();

            Mapper.CreateMap<OldSale, Sale>();


            Mapper.CreateMap<OldArticle, Article>();


            // Same-type maps let Mapper.Map copy the members of one Config, Sale or Article
            // instance into another.
            Mapper.CreateMap<Config, Config>();
            Mapper.CreateMap<Sale, Sale>();
            Mapper.CreateMap<Article, Article>();

            Thread.Sleep(500);
            // These calls run on the main thread against the form owned by the splash thread; each
            // label shown marks the step about to run.
            SplashScreen.InvokeEx(f => f.stepLb1.Visible = true);
            SplashScreen.InvokeEx(f => f.checkDatabaseLb.Visible = true);

            // This runs while the database-check label is shown, and the main form is only created
            // after it returns.
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);

            SplashScreen.InvokeEx(f => f.stepLb2.Visible = true);
            SplashScreen.InvokeEx(f => f.printLb.Visible = true);

            InitStimulsoftPrint();
            SplashScreen.InvokeEx(f => f.stepLb3.Visible = true);
            SplashScreen.InvokeEx(f => f.readDataLb.Visible = true);

            InitStaticChart();
            string zz = new CheckHardwareID().GetHID();
            MainForm = new MainForm();

            // The splash stays open until the main form raises Load.
            MainForm.Load += CloseSplash;

            Application.Run(MainForm);
        }

        private static void InitStaticChart()
        {
            // Constructing a throwaway Chart loads the charting assembly during startup rather
            // than when the first chart is opened.
            new Chart();
        }

        private static void CloseSplash(object sender, EventArgs e)
        {
            if (SplashScreen == null) return;
            // Close must run on the splash thread that owns the form, so it goes through Invoke;
            // the field is then cleared so a later Load does nothing.
            SplashScreen.Invoke(new Action(SplashScreen.Close));
            SplashScreen.Dispose();
            SplashScreen = null;
        }

        private static void InitStimulsoftPrint()
        {
            try
            {
                // Each object is created and discarded only so that the reporting library's
                // assemblies load and their type initializers run while the splash is visible; any
                // exception is written to the console and startup continues.
                var report = new Stimulsoft.Report.StiReport();
                var report_Page = new Stimulsoft.Report.Components.StiPage();
                var stiText = new Stimulsoft.Report.Components.StiText(new Stimulsoft.Base.Drawing.RectangleD(0d, 0d, 1d, 0.5d));
                new Stimulsoft.Report.Dictionary.StiVariable("", "Count", "Count", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false);
                var stiImage = new Stimulsoft.Report.Components.StiImage();
                var previewForm = new Stimulsoft.Report.Render.StiPreviewForm();
                var printerSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
                var buttonItem = new Stimulsoft.Controls.Win.DotNetBar.ButtonItem();
                var allSidesBorder = new Stimulsoft.Base.Drawing.StiBorder();
                var numberFormatService = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // ignored
            }
        }

        
        private static bool checkProcess()
        {
            // The count includes the current process, so more than one match means another process
            // with the same name is running.
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                MessageBox.Show("نرم افزار در حال اجرا است", "پیغام سیستم", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return false;
            }
            return true;
        }
        #region SplashScreen
        /// <summary>
        /// This field is written by the splash thread in ShowSplash, then read and cleared by the
        /// main thread.
        /// </summary>
        public static SplashForm SplashScreen = null;
        public static string ConnType = "MySQL";
        static void ShowSplash()
        {
            SplashScreen = new SplashForm();
            SplashScreen.versionLb.Text = Application.ProductVersion;
            Application.Run(SplashScreen);
        }
        #endregion
    }
}
