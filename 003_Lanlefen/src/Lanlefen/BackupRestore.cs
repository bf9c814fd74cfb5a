/*
 * Backs up and restores the application's data by archiving two database files from the startup
 * folder and extracting a chosen archive back into that folder. Backup and Restore each pick a
 * file through a dialog held as a field, call Billing.ZipArchiver, and show failures in a message
 * box instead of throwing them. Restore closes the application after a successful extract. The
 * instance owns both dialogs and releases them in Dispose, so it should be disposed after use.
 */
using FarsiLibrary.Utils;
using System;
using System.Windows.Forms;

namespace Lanlefen
{
    public class BackupRestore : IDisposable
    {
        private readonly SaveFileDialog saveContractDialog = new SaveFileDialog();
        private readonly OpenFileDialog openContractDialog = new OpenFileDialog();

        public BackupRestore()
        {
        }


        #region [Method]

        /// <summary>
        /// An empty backuppath shows the save dialog and, after archiving, a success message; a
        /// non-empty path skips both, leaves res at OK and writes straight to that path.
        /// </summary>
        public void Backup(string backuppath = "")
        {
            try
            {
                saveContractDialog.Filter = SharedClassProject.Headers.typeBackFile;
                // The default name has the form "Backup <Persian date> (<hour>-<minute>).rar",
                // with the closing parenthesis coming from the time format; any slashes in the
                // date become dashes, since a slash cannot appear in a Windows file name.
                saveContractDialog.FileName = String.Format("Backup {0}.rar", PersianDate.Now.ToString("yyyy-MM-dd").Replace('/', '-') + " (" + DateTime.Now.ToString("HH-mm)"));
                DialogResult res = DialogResult.OK;
                if (String.IsNullOrEmpty(backuppath))
                    res = saveContractDialog.ShowDialog();
                if (res == DialogResult.OK)
                {
                    try
                    {
                        string FullName = saveContractDialog.FileName;
                        if (!String.IsNullOrEmpty(backuppath))
                            FullName = backuppath;
                        string CurentDirectory = Application.StartupPath; ;
                        string db = System.IO.Path.Combine(Application.StartupPath, "AsanaAmlakDB.sqlite");
                        string af = System.IO.Path.Combine(Application.StartupPath, "AsanaAmlak2.sdf");
                        using (Billing.ZipArchiver zipArchiver = new Billing.ZipArchiver())
                        {
                            string[] fil = new string[] { db, af };
                            zipArchiver.CompressFiles(FullName, "", CurentDirectory, fil);
                            if (String.IsNullOrEmpty(backuppath))
                            {
                                DialogResult result = MessageBox.Show("عملیات پشتیبانگیری با موفقیت انجام شد" + Environment.NewLine + FullName);
                            }
                        }
                    }
                    catch (Exception auxEx)
                    {
                        DialogResult result = MessageBox.Show(auxEx.Message);
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public void Restore()
        {
            try
            {
                openContractDialog.Filter = SharedClassProject.Headers.typeBackFile;

                DialogResult res = openContractDialog.ShowDialog();
                if (res == DialogResult.OK)
                {
                    // The confirmation defaults to No (Button2) and uses right-to-left layout; any
                    // answer but Yes leaves the data untouched.
                    if (MessageBox.Show("برای عملیات بازیابی ، بایستی نرم افزار بسته شود", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        try
                        {
                            string FullName = openContractDialog.FileName;
                            string CurentDirectory = Application.StartupPath; ;
                            using (Billing.ZipArchiver zipArchiver = new Billing.ZipArchiver())
                                zipArchiver.ExtractFiles(FullName, "", CurentDirectory);
                            DialogResult result = MessageBox.Show("عملیات بازیابی با موفقیت انجام شد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            // Exit runs only after a successful extract; a failure jumps to the
                            // catch below, which shows the error and keeps the application
                            // running.
                            Application.Exit();
                        }
                        catch (Exception auxEx)
                        {
                            DialogResult result = MessageBox.Show(auxEx.Message);
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }


        #endregion

        #region [IDisposable]

        public void Dispose()
        {
            try
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Guards Dispose(bool) so that repeated Dispose calls release the dialogs only once.
        /// </summary>
        private bool disposed = false;
        protected virtual void Dispose(bool disposing)
        {
            try
            {
                if (!this.disposed)
                {
                    // The dialogs are released only on an explicit Dispose, when disposing is
                    // true, and not on a call with disposing false.
                    if (disposing)
                    {
                        saveContractDialog.Dispose();
                        openContractDialog.Dispose();
                    }
                    disposed = true;
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
