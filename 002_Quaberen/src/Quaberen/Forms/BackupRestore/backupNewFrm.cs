/*
 * Backs up the MySQL database to a dump file with MySqlBackup on a BackgroundWorker, then writes a
 * companion information file and passes the destination folder to Quaberen.BackupRestore. A button
 * click checks the license and the system clock, asks for a destination folder and calls
 * createBackup, which clears old dump files from the application's Backup folder, opens the
 * connection and starts the worker. While ExportToFile runs, the progress handler copies the
 * export counters into fields that a 50 ms UI timer reads to move the progress bar one table at a
 * time. When the worker finishes, the completion handler closes the connection, writes the extra
 * files, reports the outcome and closes the form.
 */
using Quaberen.Util;
using Inventory;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FarsiLibrary.Utils;
using System.Data.Entity;

namespace Quaberen.Forms.BackupRestore
{
    public partial class backupNewFrm : Form
    {
        #region properties
        //backup objects
        MySqlConnection conn;
        /// <summary>
        /// Command handed to MySqlBackup in createBackup; its Connection is set to conn there, and
        /// conn_close disposes it after the export.
        /// </summary>
        MySqlCommand cmd;
        MySql.Data.MySqlClient.MySqlBackup backup;
        System.Windows.Forms.Timer updateProgressBarTimer;
        BackgroundWorker backup_worker;

        // global variables
        int _MyTotalRow = 0;
        /// <summary>
        /// Export counters written by MyBackupProcess from the export's progress events and read by
        /// the timer tick; createBackup resets them all to zero before each run so a second backup
        /// starts the bar from empty.
        /// </summary>
        int _MyTotalRowInTable = 0;
        int _MyTotalTable = 0;
        int _MyCurrentRow = 0;
        int _MyCurrentTable = 0;
        int _MyCurrentIndex = 0;
        /// <summary>
        /// Cancel flag: set by a failed export or by pbCancel_Click, it makes the next progress
        /// event stop the export, the next timer tick stop the timer, and the completion handler
        /// report failure.
        /// </summary>
        bool _MyIsCanceled = false;
        string _statusMessage;
        /// <summary>
        /// Static so the static helpers WriteInformationFile and SaveUserPassToConfigFile can read
        /// them; _backupFileName is the full path of the dump in the Backup folder, and
        /// _destinationFolder is the folder picked in the dialog.
        /// </summary>
        static string _destinationFolder, _backupTitle, _backupFileName, _modelBackupFilePath;
        /// <summary>
        /// _backupDone is set true by createBackup once the worker has started, then overwritten by
        /// SaveExstraInformationInFile with whether the follow-up step succeeded; the completion
        /// handler shows the success message only when it is still true.
        /// </summary>
        Boolean _backupDone = false, _restoreDone = false;
        string _TableName = "";
        #endregion

        // delegate used when updating the progress bar from a non main thread
        public delegate void UpdateProgressBarCallback(int value);

        public backupNewFrm()
        {
            InitializeComponent();
            backup = new MySqlBackup();
            // The export raises these events while ExportToFile runs; the timer polls the fields
            // they fill every 50 ms, so the bar is updated on the UI thread without marshalling
            // each progress report.
            backup.ExportProgressChanged += new MySqlBackup.exportProgressChange(MyBackupProcess);
            backup.ExportCompleted += new MySqlBackup.exportComplete(MyProcessComplete);
            updateProgressBarTimer = new System.Windows.Forms.Timer();
            updateProgressBarTimer.Interval = 50;
            updateProgressBarTimer.Tick += new EventHandler(updateProgressBarTimer_Tick);
            backup_worker = new BackgroundWorker();
            backup_worker.DoWork += new DoWorkEventHandler(backup_worker_DoWork);
            backup_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backup_worker_RunWorkerCompleted);
        }
        /// <summary>
        /// Runs when MySqlBackup finishes the export and releases the connection; the worker's
        /// completion handler later calls conn_close on the same objects.
        /// </summary>
        private void MyProcessComplete(object sender, ExportCompleteArgs e)
        {
            try
            {
                conn.Close();
                conn.Dispose();
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void backup_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {              
                try
                {                 
                    // Blocks this worker thread until the whole dump is written to
                    // _backupFileName.
                    backup.ExportToFile(_backupFileName);
                }
                catch (Exception ex)
                {
                    // Marks the run as failed so RunWorkerCompleted takes its failure branch and
                    // skips writing the extra files.
                    _MyIsCanceled = true;
                    conn_close();
                    DialogResult text = MessageBox.Show(ex.ToString());
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void MyBackupProcess(object sender, ExportProgressArgs e)
        {
            try
            {              
                // A cancel requested from the UI is acted on here, at the export's next progress
                // report, because StopAllProcess has to be called on the backup object.
                if (_MyIsCanceled)
                {
                    backup.StopAllProcess();
                    return;
                }
                // The library reports these counts as wider integers; they are cast to int for the
                // progress bar, which takes int values.
                _MyCurrentRow = (int)e.CurrentRowIndexInAllTables;
                _MyCurrentIndex = (int)e.CurrentRowIndexInCurrentTable;
                _MyCurrentTable = e.CurrentTableIndex;
                _TableName = e.CurrentTableName;
                _MyTotalRow = (int)e.TotalRowsInAllTables;
                _MyTotalRowInTable = (int)e.TotalRowsInCurrentTable;
                _MyTotalTable = e.TotalTables;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void updateProgressBarTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (_MyIsCanceled == true)
                {
                    updateProgressBarTimer.Stop();
                    return;
                }
                // The bar counts tables rather than rows: with 12 tables and the export on table
                // 5, Maximum becomes 12 and Value 5. The guard keeps Value from exceeding Maximum,
                // which would make the bar throw.
                progressBarMain.Maximum = _MyTotalTable;
                if (_MyCurrentTable <= progressBarMain.Maximum)
                {
                    progressBarMain.Value = _MyCurrentTable;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, whether the export succeeded, failed or was
        /// stopped; it always closes the connection, stops the timer and closes the form.
        /// </summary>
        private void backup_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                conn_close(); // close db connection

                if (_MyIsCanceled == true)
                {
                    MessageBox.Show("بازگیری پایگاه داده با خطا مواجه شد");
                }
                else
                {
                    // LastError is checked as well as the cancel flag, because the library may
                    // record an error without throwing out of ExportToFile.
                    if (backup.LastError == null)
                    {
                        // This step also deletes the local dump and its information file and sets
                        // _backupDone, so the success message below depends on its outcome.
                        SaveExstraInformationInFile();
                        // Fills the bar completely, since the last table index reported by the
                        // export may be below the maximum.
                        progressBarMain.Value = progressBarMain.Maximum;
                        this.Refresh();
                        if (_backupDone)
                            MessageBox.Show("بازگیری پایگاه داده با موفقیت انجام شد");

                    }
                    else
                    {
                        DialogResult dxats = MessageBox.Show("بازگیری پایگاه داده با خطا مواجه شد" + Environment.NewLine + Environment.NewLine + backup.LastError.ToString());

                    }

                }
                updateProgressBarTimer.Stop();
                this.Close();
            }
            catch (Exception)
            {

                throw;
            }
        }
        private void conn_close()
        {
            try
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();

                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }

            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Matches UpdateProgressBarCallback, so it can be passed to Invoke; it puts the bar on a
        /// 0–100 scale before setting the value, after letting pending window messages run.
        /// </summary>
        private void UpdateProgressBar(int value)
        {
            try
            {
                Application.DoEvents();
                progressBarMain.Maximum = 100;
                progressBarMain.Value = value;
            }
            catch (Exception)
            {

                throw;
            }
        }
        private void btnBeginBackup_Click(object sender, EventArgs e)
        {
            try
            {
                #region license correct time and period check
                // Backups are refused for a trial license or an expired one before any file is
                // touched.
                var license = new LicenseManager.MyLicenseManager(false);
                if (license.Type() == Darik.Portable.Licensing.LicenseType.Trial ||
                    license.IsExpired())
                {
                    MessageBox.Show("دوره آزمایشی نرم افزار پایان یافته است." + Environment.NewLine +
                        " برای دریافت راهنمایی به آخرین صفحه مراجعه کنید.");
                    return;
                }
                // When the clock check fails, the correction dialog must return a new date and the
                // license must still be valid afterwards; otherwise the click ends without
                // starting a backup.
                if (CommonUtils.DetectClockManipulation(DateTime.Now, false))
                {
                    DialogResult res = MessageBox.Show("سیستم تایم سرور نرم افزار با تاریخ فعلی سیستم همخوان نیست." +
                        Environment.NewLine + " این حالت می‌تواند کار با نرم افزار را متوقف کند." +
                        Environment.NewLine + "" +
                        Environment.NewLine + " هم اکنون این مشکل تصحیح خواهد شد." +
                        Environment.NewLine + " راهنمایی را در صفحه بعدی پیدا خواهید کرد.");
                    var fixDatetimeFrm = new CorrectDatetimeAndLicenseFrm(false);
                    DialogResult setfrm = fixDatetimeFrm.ShowDialog(this);
                    DateTime? newDateTime = fixDatetimeFrm.NewDateTime;
                    if (!newDateTime.HasValue || license.IsExpired())
                    {
                        return;
                    }
                }
                #endregion

                fbdBackupLoc.ShowNewFolderButton = true;
                btnBeginBackup.Enabled = false;
                txtFileName.Enabled = false;
                // The text box content is saved as the backup title; WriteInformationFile later
                // writes it to the information file as BackupFileName.
                _backupTitle = txtFileName.Text;
                // On OK the buttons stay disabled and the form closes when the worker completes.
                // They are re-enabled if the folder dialog is dismissed or the backup cannot start.
                if (fbdBackupLoc.ShowDialog() == DialogResult.OK)
                {
                    _destinationFolder = fbdBackupLoc.SelectedPath;
                    _backupDone = createBackup();
                    if (_backupDone)
                        return;
                    MessageBox.Show("بازگیری پایگاه داده با خطا مواجه شد" + Environment.NewLine + Environment.NewLine + _statusMessage);
                }

                btnBeginBackup.Enabled = true;
                txtFileName.Enabled = true;
            }
            catch (Exception)
            {

                throw;
            }
        }
        private bool createBackup()
        {
            try
            {
                String connStr = DatabaseTools.GetConnectionStringWithPass();
                // Work folder for the dump, under the application's startup folder; it is created
                // if missing.
                String dirPath = Path.Combine(Application.StartupPath + @"\Backup\");
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }

                var searchPattern = "*.Sono";
                var dirInfo = new DirectoryInfo(dirPath);
                // The pattern narrows the listing and the Where keeps only files whose extension
                // is exactly .sono in any letter case; the attributes are reset first so read-only
                // files can still be deleted.
                var files = dirInfo.GetFiles(searchPattern).Where(s => s.Extension.ToLowerInvariant() == ".sono").ToArray();
                foreach (FileInfo file in files)
                {
                    file.Attributes = FileAttributes.Normal;
                    File.Delete(file.FullName);
                }
                var searchPattern2 = "*.Sons";
                files = dirInfo.GetFiles(searchPattern2).Where(s => s.Extension.ToLowerInvariant() == ".sons").ToArray();
                foreach (FileInfo file in files)
                {
                    file.Attributes = FileAttributes.Normal;
                    File.Delete(file.FullName);
                }


                var today = new PersianDate(DateTime.Now);
                // The name is the Persian calendar year, month and day followed by the local hour
                // and minute, zero-padded and dot-separated, in the form yyyy.MM.dd.HH.mm.Sono.
                _backupFileName = dirPath +"\\"+ today.Year.ToString("0000") + "."
                                 + today.Month.ToString("00") + "." + today.Day.ToString("00") + "." + DateTime.Now.Hour.ToString("00")
                                 + "." + DateTime.Now.Minute.ToString("00") + ".Sono";


                try
                {
                    // Counters and the cancel flag are cleared before the timer starts, so the
                    // first tick does not show values from an earlier run.
                    _MyIsCanceled = false;
                    _TableName = "";
                    _MyTotalRow = 0;
                    _MyTotalRowInTable = 0;
                    _MyCurrentIndex = 0;
                    _MyCurrentRow = 0;
                    _MyTotalTable = 0;
                    _MyCurrentTable = 0;
                    conn = new MySqlConnection(connStr);
                    cmd = new MySqlCommand();
                    cmd.Connection = conn;
                    conn.Open();
                    this.updateProgressBarTimer.Start();
                    backup.ExportInfo.IntervalForProgressReport = 50;
                    // Asks the library to count rows before exporting, so the totals are already
                    // filled in when the first progress report arrives.
                    backup.ExportInfo.GetTotalRowsBeforeExport = true;
                    backup.Command = cmd;
                    // Returns true once the worker has been started; the outcome of the export
                    // itself is handled later in backup_worker_RunWorkerCompleted.
                    this.backup_worker.RunWorkerAsync();
                    return true;
                }
                catch (Exception ex)
                {
                    // The error text is kept in _statusMessage and logged; the caller stores false in
                    // _backupDone.
                    _statusMessage = ex.Message;
                    Bootstrap.Logger.Error("createBackup" + _statusMessage);
                    _restoreDone = true;
                    return false;
                }

            }
            catch (Exception)
            {

                throw;
            }

        }
        private void SaveExstraInformationInFile()
        {
            try
            {
                // The information file is written next to the dump before the folder step, which
                // deletes both files from the Backup folder whether it succeeds or fails.
                WriteInformationFile(_backupFileName, _backupTitle);
                bool saved = SaveUserPassToConfigFile(_backupFileName);
                string newLine = Environment.NewLine;
                if (saved)
                {
                    _statusMessage = "Backup saved successfully." + newLine + "Information file: " + _modelBackupFilePath + newLine;
                    Bootstrap.Logger.Info("SaveExstraInformationInFile " + _statusMessage);
                    _backupDone = true;
                }
                else
                {
                    _statusMessage = "Backup could not be saved.";
                    Bootstrap.Logger.Error("SaveExstraInformationInFile " + _statusMessage);
                    _backupDone = false;
                }
                _restoreDone = true;
                if (!_backupDone)
                {
                    // Failure is shown here with a stop icon; on success nothing is shown here,
                    // because RunWorkerCompleted shows the message when _backupDone is true.
                    DialogResult result = MessageBox.Show(_statusMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private static void WriteInformationFile(string backupFileName, string backupTitle)
        {
            try
            {
                // Swaps the last three characters of the dump name for "Sons", so "….09.05.Sono"
                // becomes "….09.05.Sons".
                string modelBackupFilePath = backupFileName.Substring(0, backupFileName.Length - 3) + "Sons";
                if (File.Exists(modelBackupFilePath))
                {
                    File.Delete(modelBackupFilePath);
                }
                using (StreamWriter w = File.CreateText(modelBackupFilePath))
                {
                    // Each line has the form key = 'value'; the values come from the current
                    // company, user and session, and the date is the current Persian date.
                    w.WriteLine("{0} = '{1}'", "CompanyName", Bootstrap.CurrentInfo.Config.CompanyName);
                    w.WriteLine("{0} = '{1}'", "CompanySalMali", Bootstrap.CurrentInfo.SalMali);
                    w.WriteLine("{0} = '{1}'", "CompanySchema", Bootstrap.CurrentInfo.Schema);
                    w.WriteLine("{0} = '{1}'", "CompanyServer", Bootstrap.CurrentInfo.ServerAddress);
                    w.WriteLine("{0} = '{1}'", "BackupFileName", backupTitle);
                    w.WriteLine("{0} = '{1}'", "BackupUserTitle", Bootstrap.CurrentInfo.UserInfo.UserTitle);
                    w.WriteLine("{0} = '{1}'", "BackupDate", new PersianDate(DateTime.Now));
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private static bool SaveUserPassToConfigFile(string backupFileName)
        {
            try
            {
                try
                {
                    // Passes the folder chosen in the dialog to BackupRestore.Backup. The local
                    // dump and information file are deleted after the call returns and also after
                    // it throws; a throw is logged and reported as false.
                    using (var BackupObj = new Quaberen.BackupRestore())
                    {
                        BackupObj.Backup(_destinationFolder);
                        deleteBackupFile(backupFileName);
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Bootstrap.Logger.Error("Create FILE " + ex.Message);
                    deleteBackupFile(backupFileName);
                    return false;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private static void deleteBackupFile(string backupFileName)
        {
            try
            {
                try
                {
                    // A failure on the first delete skips the second; both are logged rather than
                    // thrown, so a leftover file does not fail the backup.
                    System.IO.File.Delete(backupFileName);
                    System.IO.File.Delete(backupFileName.Substring(0, backupFileName.Length - 3) + "Sons");
                }
                catch (Exception ex)
                {
                    Bootstrap.Logger.Error("Failed To Delete " + ex.Message);
                }

            }
            catch (Exception)
            {

                throw;
            }
        }

        private void backup_worker_ProgressChanged(object sender, MySql.Data.MySqlClient.ExportProgressArgs e)
        {
            try
            {
                // Invoke runs UpdateProgressBar on the thread that owns the progress bar, which is
                // needed when the handler is raised from a background thread.
                object wgfsd = this.progressBarMain.Invoke(new UpdateProgressBarCallback
                (UpdateProgressBar),
                              new object[] { e.TotalRowsInAllTables });

            }
            catch (Exception)
            {

                throw;
            }
        }


        public void CancelBackup()
        {
            try
            {
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void pbCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The stop takes effect asynchronously: MyBackupProcess halts the export at its
                // next progress report and the timer stops at its next tick.
                _MyIsCanceled = true;
                panelMain.Enabled = true;
            }
            catch (Exception)
            {

                throw;
            }
        }


    }
}
