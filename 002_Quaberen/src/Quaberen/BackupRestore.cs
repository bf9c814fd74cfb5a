/*
 * Lets the user export the application's database to a .sql file and load one back, handing the
 * actual work to ZipExtractor with the database name from
 * MigrateAndSeedDbIfSchemaIsOutdated.GetDbName(). Backup either asks for the target through a save
 * dialog or, given a folder, writes a generated file name there with no dialogs at all. Restore
 * always asks for a file and a confirmation, then exits the application on success. Both report
 * exceptions in a message box instead of rethrowing, and the two dialogs live as long as the
 * instance.
 */
using System;
using System.Windows.Forms;
using Inventory;
using FarsiLibrary.Utils;
using System.IO;
using Quaberen.Util;

namespace Quaberen {
    public class BackupRestore : IDisposable {
        private bool _disposed;
        private readonly SaveFileDialog sfd = new SaveFileDialog();
        private readonly OpenFileDialog ofd = new OpenFileDialog();

        public BackupRestore() { }

        /// <summary>
        /// An empty backuppath means interactive mode; a non-empty one is treated as a folder.
        /// </summary>
        public void Backup(string backuppath = ""){
            var drslt = DialogResult.OK;
            var dtm = DateTime.Now;
            string filePath,backupFolder, autoBackupFolder, autoBackupFolderBin;

            sfd.Filter = @"فایل مشخصات بک آپ‌|*.sql";
            // The default name is the Persian date formatted yyyyMMdd, with any '/' turned into
            // '-', then '_' and the time as HHmmss, plus ".sql". It is reset on every call.
            sfd.FileName = string.Format("{0}.sql",
                PersianDate.Now.ToString("yyyyMMdd")
                    .Replace('/', '-') + "_" + dtm.ToString("HHmmss"));


            drslt = DialogResult.OK;
            if (string.IsNullOrEmpty(backuppath)) {
                drslt = sfd.ShowDialog();
            }
            if (drslt == DialogResult.OK) {
                try
                {
                    filePath = sfd.FileName;
                    if (!string.IsNullOrEmpty(backuppath))
                    {
                        // The dialog was not shown here, so FileName is still the bare generated
                        // name, giving backuppath\name.sql.
                        filePath = backuppath + @"\" + filePath;
                    }
                    backupFolder = Application.StartupPath;
                    autoBackupFolder = Path.Combine(Application.StartupPath, "AutoBackup");
                    autoBackupFolderBin = Path.Combine(Application.StartupPath, "AutoBackBin");

                    using (var msqlbackup = new ZipExtractor())
                    {
                        // The startup folder and its AutoBackup and AutoBackBin subfolders are
                        // passed along with the target file.
                        msqlbackup.BackupDataBase(filePath, MigrateAndSeedDbIfSchemaIsOutdated.GetDbName(), backupFolder, new string[] { autoBackupFolder, autoBackupFolderBin });
                        if (string.IsNullOrEmpty(backuppath))
                        {
                            drslt = MessageBox.Show("فایل پشتیبان در مسیر زیر ایجاد گردید" + Environment.NewLine + filePath);
                        }
                    }
               
                }
                catch (Exception exp)
                {
                    // Failures end here, so the caller cannot tell a failed backup from a
                    // successful one.
                    drslt = MessageBox.Show(exp.Message);
                }

            }
        }
        public void Restore(){
            string filepath, mysqlBinDir;
            ofd.Filter = @"فایل مشخصات بک آپ‌|*.sql";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                DialogResult rst =MessageBox.Show(
                    @"با اجرای این بکاپ، ممکن است اطلاعات جاری همین الان فرزندک از بین بروند و دادهٔ جدید که تهیه میكنید ، بین برود .
درصورت تمایل نسبت به اجرای این کار مطمعن هستید؟"
                    ,"توجه کنید"
                    ,MessageBoxButtons.YesNo
                    ,MessageBoxIcon.Warning
                    ,MessageBoxDefaultButton.Button2
                    ,MessageBoxOptions.RightAlign
                    |MessageBoxOptions.RtlReading);
                // The No button is the default, so pressing Enter cancels the restore.
                if (rst == DialogResult.Yes)
                {
                    try
                    {
                        filepath = ofd.FileName;

                        mysqlBinDir = Application.StartupPath;
                        using (var msqlbackup = new ZipExtractor())
                        {
                            msqlbackup.RestoreDatabase(filepath, MigrateAndSeedDbIfSchemaIsOutdated.GetDbName(), mysqlBinDir);

                        }
                        MessageBox.Show("اطلاعات بازگردانی گردید", "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        // The exit happens only after a successful restore; on an exception the
                        // application stays open.
                        Application.Exit();
                    }
                    catch (Exception exp)
                    {
                        DialogResult drslt = MessageBox.Show(exp.Message);
                    }

                }

            }
        }

        #region IDisposable Members

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _disposed flag makes repeated calls do nothing. The dialogs are released only when
        /// disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!_disposed) {
                if (disposing) {
                    sfd.Dispose();
                    ofd.Dispose();

                }
                _disposed = true;
            }
        }

        #endregion
    }
}
