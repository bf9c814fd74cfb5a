/*
 * Creates and restores zip backups of a MySQL schema. BackupDataBase dumps the schema with
 * MySqlBackup into rootFolder, zips that dump at the archive root along with the files of the
 * given folders, and then deletes the dump. RestoreDatabase extracts every file entry under
 * targetFolder, requires the entry named after the schema plus ".sql", creates the schema if it is
 * absent and imports that dump. Both methods start from DatabaseTools.GetConnectionStringWithPass
 * and change only the database name. Dispose only suppresses finalization.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using MySql.Data.MySqlClient;

namespace Quaberen.Util
{
    /// <summary>
    /// Backup file of the database: a zip holding a dump of the schema (made with MySqlBackup)
    /// and the files of the given folders. Restore unpacks it and runs the dump back into the
    /// schema. Failures are thrown to the caller.
    /// </summary>
    public class ZipExtractor : IDisposable
    {
        /// <summary>
        /// Dumps schema into rootFolder\schema.sql, zips that dump and the files of the existing
        /// folders (named relative to rootFolder) into zipFilePath, then deletes the dump.
        /// </summary>
        public void BackupDataBase(string zipFilePath, string schema, string rootFolder, string[] folders)
        {
            // This file name becomes the zip entry name, which is the name RestoreDatabase looks
            // for when given the same schema.
            string dumpPath = Path.Combine(rootFolder, schema + ".sql");
            try
            {
                var builder = new MySqlConnectionStringBuilder(DatabaseTools.GetConnectionStringWithPass());
                // Replaces whatever database the shared connection string names, so the dump
                // covers this schema.
                builder.Database = schema;
                using (var conn = new MySqlConnection(builder.ConnectionString))
                using (var cmd = new MySqlCommand())
                using (var backup = new MySqlBackup())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    backup.Command = cmd;
                    backup.ExportToFile(dumpPath);
                    // An error left in LastError is thrown here, so the caller sees it and the
                    // finally block still removes the dump.
                    if (backup.LastError != null)
                        throw backup.LastError;
                }

                using (var zipOutput = new ZipOutputStream(File.Create(zipFilePath)))
                {
                    zipOutput.SetLevel(9);
                    AddFile(zipOutput, Path.GetFileName(dumpPath), dumpPath);
                    foreach (string folder in folders)
                    {
                        // Folders that do not exist are skipped without error.
                        if (Directory.Exists(folder))
                            AddFolder(zipOutput, rootFolder, folder);
                    }
                    zipOutput.Finish();
                }
            }
            finally
            {
                // Runs after success or failure, so no dump file is left in rootFolder.
                if (File.Exists(dumpPath))
                    File.Delete(dumpPath);
            }
        }

        /// <summary>
        /// Unpacks zipFilePath into targetFolder and runs the dump schema.sql it holds into the
        /// schema (created when missing), then deletes the unpacked dump.
        /// </summary>
        public void RestoreDatabase(string zipFilePath, string schema, string targetFolder)
        {
            string dumpName = schema + ".sql";
            string dumpPath = null;
            using (var zipFile = new ZipFile(File.OpenRead(zipFilePath)))
            {
                // With IsStreamOwner set, closing the ZipFile also closes the FileStream opened
                // above.
                zipFile.IsStreamOwner = true;
                foreach (ZipEntry entry in zipFile)
                {
                    if (!entry.IsFile)
                        continue;
                    string fullPath = Path.GetFullPath(Path.Combine(targetFolder, entry.Name));
                    // Entries whose names resolve outside targetFolder, for example through "..",
                    // are skipped instead of extracted.
                    if (!fullPath.StartsWith(Path.GetFullPath(targetFolder), StringComparison.OrdinalIgnoreCase))
                        continue;
                    string directory = Path.GetDirectoryName(fullPath);
                    if (!string.IsNullOrEmpty(directory))
                        Directory.CreateDirectory(directory);
                    using (Stream input = zipFile.GetInputStream(entry))
                    using (FileStream output = File.Create(fullPath))
                    {
                        StreamUtils.Copy(input, output, new byte[4096]);
                    }
                    // Matched case-insensitively against the full entry name, so the dump is found
                    // only at the archive root, where BackupDataBase puts it.
                    if (string.Equals(entry.Name, dumpName, StringComparison.OrdinalIgnoreCase))
                        dumpPath = fullPath;
                }
            }
            // Checked after extraction, so the other files are already written when this throws.
            if (dumpPath == null)
                throw new FileNotFoundException(dumpName);

            try
            {
                var builder = new MySqlConnectionStringBuilder(DatabaseTools.GetConnectionStringWithPass());
                // Connects with no database because the schema may not exist yet; ChangeDatabase
                // below switches to it once it has been created.
                builder.Database = "";
                using (var conn = new MySqlConnection(builder.ConnectionString))
                using (var cmd = new MySqlCommand())
                using (var backup = new MySqlBackup())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    // IF NOT EXISTS keeps an existing schema instead of failing, so the import
                    // runs into it.
                    cmd.CommandText = "CREATE DATABASE IF NOT EXISTS `" + schema + "`";
                    cmd.ExecuteNonQuery();
                    conn.ChangeDatabase(schema);
                    backup.Command = cmd;
                    backup.ImportFromFile(dumpPath);
                    if (backup.LastError != null)
                        throw backup.LastError;
                }
            }
            finally
            {
                // The unpacked dump is removed whether or not the import succeeds; the other
                // extracted files stay in targetFolder.
                File.Delete(dumpPath);
            }
        }

        private static void AddFolder(ZipOutputStream zipOutput, string rootFolder, string folder)
        {
            foreach (string subFolder in Directory.GetDirectories(folder))
                AddFolder(zipOutput, rootFolder, subFolder);
            // Strips rootFolder's text and any leading separators to get the entry folder; for
            // example, root C:\App and folder C:\App\Images give Images.
            string relativeFolder = folder.Substring(rootFolder.Length).TrimStart('\\', '/');
            foreach (string file in Directory.GetFiles(folder))
                AddFile(zipOutput, relativeFolder + "/" + Path.GetFileName(file), file);
        }

        private static void AddFile(ZipOutputStream zipOutput, string entryName, string filePath)
        {
            var entry = new ZipEntry(entryName);
            // Each entry is stamped with the time of the backup, not with the file's own time.
            entry.DateTime = DateTime.Now;
            // Marks the entry name as Unicode, so Persian file names keep their characters in the
            // archive.
            entry.IsUnicodeText = true;
            zipOutput.PutNextEntry(entry);
            using (FileStream fileStream = File.OpenRead(filePath))
            {
                StreamUtils.Copy(fileStream, zipOutput, new byte[4096]);
            }
            zipOutput.CloseEntry();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
