/*
 * Dumps the current MySQL database to a .sql file in a Backup folder under the application's
 * startup directory, writes a companion .pro info file beside it, then calls BackupRestore.Backup
 * with the export folder given to the constructor and deletes both local files. BackupAndZip is
 * the entry point: it clears old .zip and .sql files, names and exports the dump, and runs
 * ZipAndDel only when the export reports no error. ZipAndDel reports back through the
 * OperationResult and LastError fields, which BackupAndZip reads for its return value. The dump
 * path and export folder are static fields, so all instances share them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.IO;
using FarsiLibrary.Utils;
using Inventory;

namespace Quaberen.Util
{
    public class BackupMySqlData : object
    {
        private MySqlConnection _conn;
        private MySqlCommand _cmd;
        private MySqlBackup _mb;

        private int _TotalRecord = 0;
        private int _TotalFinished = 0;
        private int _TotalNotYet = 0; 
        private int _TotalRestored = 0;
        private int _TotalCanceled = 0;
        private int _TotalFailed = 0;
        private bool Canceled = false;
        public delegate void UpdateProgressBarCallback(int value);

        private string _DbDumpFileTemp = "";

        private static string DbPass;
        private static string _zipExportFolder;

        private static string FullFileAddress;
        private static string FullFileNameInfo;
        private bool OperationResult = false;
        private string LastError;
        private int SelectedFileSize = 0;
        private int SelectedFileDate = 0;
        private bool Finished = false;


        public BackupMySqlData(string _zipExportFolder)
        {
            // The folder is stored statically, so constructing another instance replaces it for
            // every instance.
            BackupMySqlData._zipExportFolder = _zipExportFolder;
            // One MySqlBackup is reused across calls, and BackupAndZip reads its LastError after
            // each export.
            _mb = new MySqlBackup();
        }
        public bool BackupAndZip()
        {
            var connectionString = DatabaseTools.GetConnectionStringWithPass();
            // Path.Combine gets a single argument here, so the folder is simply the startup path
            // plus "\Backup".
            var path = Path.Combine(Application.StartupPath + @"\Backup");
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);

            string zipExt = @"*.zip";
            var dir = new DirectoryInfo(path);

            // The extension check keeps only exact ".zip" files, case-insensitively, because a
            // three-letter search pattern on Windows can also match longer extensions.
            foreach (var f in dir.GetFiles(zipExt).Where(f => f.Extension.ToLowerInvariant() == ".zip"))
            {
                // Clearing attributes such as read-only lets File.Delete succeed; this cleanup
                // runs before the try block, so its exceptions leave the method.
                f.Attributes = FileAttributes.Normal;
                File.Delete(f.FullName);
            }

            string sqlExt = @"*.sql";
            foreach (var f in dir.GetFiles(sqlExt).Where(f => f.Extension.ToLowerInvariant() == ".sql"))
            {
                f.Attributes = FileAttributes.Normal;
                File.Delete(f.FullName);
            }

            var today = new PersianDate(DateTime.Now);
            // The hour and minute are not zero-padded: at 9:07 the time part is "97".
            FullFileAddress = path + @"\Asana_" + today.Year + "." + today.Month + "." + today.Day + "." + DateTime.Now.Hour + DateTime.Now.Minute + ".sql";

            bool isDone;
            try
            {
                // The counters and temporary name are reset before every run.
                Canceled = false;
                _DbDumpFileTemp = "";
                _TotalRecord = 0;
                _TotalFinished = 0;
                _TotalNotYet = 0;
                _TotalRestored = 0;
                _TotalCanceled = 0;
                _TotalFailed = 0;
                _conn = new MySqlConnection(connectionString);
                _cmd = new MySqlCommand();
                _cmd.Connection = _conn;
                _conn.Open();
                // The interval is in milliseconds, and counting rows before the export lets
                // progress reports carry totals.
                _mb.ExportInfo.IntervalForProgressReport = 50;
                _mb.ExportInfo.GetTotalRowsBeforeExport = true;
                // The command's connection must already be open when ExportToFile runs, which is
                // why Open comes first.
                _mb.Command = _cmd;
                _mb.ExportToFile(FullFileAddress);
                _conn.Close();
                _conn.Dispose();
                // Zipping runs only when the export recorded no error, and the method returns
                // true only when the archive was produced.
                if (_mb.LastError == null)
                {
                    ZipAndDel();
                }
                isDone = _mb.LastError == null && OperationResult;
            }
            catch (Exception ex)
            {
                // Any exception from the export or the zip step makes the method return false and
                // is logged with its message.
                LastError = ex.Message;
                Bootstrap.Logger.Error("تهیه پشتیبان خودکار با مشکل مواجه شده است." + LastError);
                Finished = true;
                isDone = false;
            }

            return isDone;
        }
        private void ZipAndDel()
        {
            string NewLine = null;
            // The .pro info file is written next to the dump before CreateZipFromDbDump runs.
            CreateDbInfo(FullFileAddress, DbPass);

            var isSuccess = CreateZipFromDbDump(FullFileAddress);

            NewLine = Environment.NewLine;

            if (isSuccess)
            {
                // On success LastError holds an informational message, not an error.
                LastError =
                    @"مسیر فایل پشتیبان: " + NewLine +
                    "نام فایل: " + FullFileNameInfo + NewLine;
                Bootstrap.Logger.Info("تهیه پشتیبان خودکار با موفقیت انجام گردید. " + LastError);
                OperationResult = true;
            }
            else
            {
                LastError = "تهیه پشتیبان خودکار با مشکل مواجه شده است.";
                Bootstrap.Logger.Error("تهیه پشتیبان خودکار با موفقیت انجام گردید. " + LastError);
                OperationResult = false;
            }

            Finished = true;
        }
        private static void CreateDbInfo(string fileFullName, string dbPass)
        {
            string DbDumpFileLocation = null;
            // The path is found by dropping the last three characters, so "Asana_….97.sql" becomes
            // "Asana_….97.pro". This relies on a three-letter extension.
            DbDumpFileLocation = fileFullName.Substring(0, fileFullName.Length - 3) + "pro";

            if (File.Exists(DbDumpFileLocation))
            {
                File.Delete(DbDumpFileLocation);
            }

            try
            {
                // Each line has the form "key;value;", with keys taken from ConstantValues.
                using (var sW = File.CreateText(DbDumpFileLocation))
                {
                    sW.WriteLine("{0};{1};", ConstantValues.CompanyName, Bootstrap.CurrentInfo.Config.CompanyName);
                    sW.WriteLine("{0};{1};", ConstantValues.SalMali, Bootstrap.CurrentInfo.SalMali);
                    sW.WriteLine("{0};{1};", ConstantValues.DatabaseSchema, Bootstrap.CurrentInfo.Schema);
                    sW.WriteLine("{0};{1};", ConstantValues.ServerAddress, Bootstrap.CurrentInfo.ServerAddress);
                    sW.WriteLine("{0};{1};", ConstantValues.DbPass, dbPass);
                    sW.WriteLine("{0};{1};", ConstantValues.UserName, Bootstrap.CurrentInfo.UserInfo.UserTitle);
                    // The catch block below swallows any write failure, so the backup goes on
                    // without the info file.
                    sW.WriteLine("{0};{1};", ConstantValues.CrDate, new PersianDate(DateTime.Now));
                }
            }
            catch
            {
            }
        }

        private static bool CreateZipFromDbDump(string fileFullName)
        {
            Exception ex;
            try
            {
                // The dump and info file are deleted whether Backup succeeds or throws, so neither
                // stays in the Backup folder.
                using (var ziplib = new BackupRestore())
                {
                    ziplib.Backup(_zipExportFolder);
                    DeleteSource(fileFullName);
                    return true;
                }
            }
            catch (Exception exp)
            {
                ex = exp;
                Bootstrap.Logger.Error("تهیه پشتیبان خودکار با مشکل مواجه شده است."+ex.Message);
                DeleteSource(fileFullName);
                return false;
            }
        }
        private static void DeleteSource(string fileFullName)
        {
            Exception e = null;
            try
            {
                File.Delete(fileFullName);
                // The .pro name uses the same three-character suffix rule; if the first delete
                // throws, the second is not attempted.
                File.Delete(fileFullName.Substring(0, fileFullName.Length - 3) + "pro");
            }
            catch (Exception ex)
            {
                e = ex;
                Bootstrap.Logger.Error("تهیه پشتیبان خودکار با مشکل مواجه شده است." + e.Message);
            }
        }
    }
}
