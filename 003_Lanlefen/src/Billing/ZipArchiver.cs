/*
 * Packs folder trees into a zip archive and unpacks archives into a target folder, using
 * SharpZipLib. CompressFiles opens the output stream and hands it to AddFolders. AddFolders walks
 * each folder depth-first and passes every file to AddFile, which streams it into a new entry.
 * Entry names come from cutting the root folder and one separator off each folder path.
 * ExtractFiles walks the archive's entries and writes only those whose resolved path stays inside
 * the target folder.
 */
namespace Inventory {
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

    internal class ZipArchiver : IDisposable {

        /// <summary>
        /// Each path in folders must start with rootFolder plus one separator, because AddFolders
        /// cuts rootFolder.Length + 1 characters to build entry names.
        /// </summary>
        public void CompressFiles(string zipFilePath, string password, string rootFolder, string[] folders)
        {
            ZipOutputStream zipOutput = null;
            zipOutput = new ZipOutputStream(File.Create(zipFilePath)); // Zip Target's file.

            zipOutput.SetLevel(9);  // زیپ کردن با بالاترین سطح فشرده سازی

            // A null or empty password leaves the entries unencrypted.
            if (!string.IsNullOrEmpty(password))
            {
                zipOutput.Password = password;
            }

            AddFolders(rootFolder, folders, zipOutput);

            zipOutput.SetComment("بایگانی اطلاعات در تاریخ " +
                                 DateTime.Now.ToString("yyyy/MM/dd") + ":" + DateTime.Now.ToString("HH:mm:ss"));
            // Finish writes the archive's closing records after every entry and the comment have
            // been added, and Close then releases the file.
            zipOutput.Finish();

            zipOutput.Close();
        }

        public void ExtractFiles(string zipFilePath, string password, string targetFolder)
        {
            ZipFile zipFile = null;
            FileStream fileStreamIn = null;
            byte[] buffer = null;
            Stream zipStream = null;
            string entryFileName = null, fullZipToPath = null;
            FileStream streamWriter = null;


            try
            {
                zipFile = null;
                fileStreamIn = File.OpenRead(zipFilePath);
                zipFile = new ZipFile(fileStreamIn);
                if (!string.IsNullOrEmpty(password))
                {
                    zipFile.Password = password;
                }
                // Directory entries are not written out; the folders they need are created from
                // the paths of the file entries.
                foreach (ZipEntry ze in zipFile)
                {
                    if (ze.IsFile)
                    {
                        entryFileName = ze.Name;
                        buffer = new byte[4096];

                        // Setup the output file for the current entry, making sure
                        // that all the entry structure is in place
                        fullZipToPath = Path.Combine(targetFolder, entryFileName);
                        // An entry whose name climbs out of the target, such as "..\x.txt",
                        // resolves outside targetFolder and is skipped without any error.
                        if (!IsInsideFolder(targetFolder, fullZipToPath))
                        {
                            continue;
                        }

                        // Get the stream of the current entry
                        zipStream = zipFile.GetInputStream(ze);

                        string directoryName = Path.GetDirectoryName(fullZipToPath);

                        // The check keeps Directory.CreateDirectory from being called with an
                        // empty name; existing folders are left as they are.
                        if (directoryName.Length > 0)
                        {
                            DirectoryInfo createdDirectory = Directory.CreateDirectory(directoryName);
                        }
                        // File.Create overwrites any file already at that path.
                        streamWriter = File.Create(fullZipToPath);
                        try
                        {
                            // De-Compress the file.
                            StreamUtils.Copy(zipStream, streamWriter, buffer);
                        }
                        finally
                        {
                            if (streamWriter != null)
                            {
                                streamWriter.Dispose();
                            }
                        }
                    }
                }
            }
            finally
            {
                if (zipFile != null)
                {
                    // Setting IsStreamOwner makes Close also release fileStreamIn, which is opened
                    // earlier in this method.
                    zipFile.IsStreamOwner = true; // Makes close also shut the underlying stream

                    zipFile.Close();
                }
            }
        }

        /// <summary>
        /// Both paths are made absolute first, so "." and ".." segments are resolved before
        /// comparing. An empty base folder means the current directory. The trailing separator
        /// stops a sibling folder from matching, for example "C:\out2\f" against base "C:\out". The
        /// match ignores case.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Recurses into each subfolder before adding the current folder's own files, so deeper
        /// entries are written first.
        /// </summary>
        private void AddFolders(string rootFolder, string[] folders, ZipOutputStream zipOutput)
        {
            string currentFolder;
            string[] subFolders;
            string fullpath;
            string[] subFolderList;
            // Relative folder name in ZIP file.
            string relativeFolder;
            ZipEntry ze;


            foreach (string folder in folders)
            {
                currentFolder = folder;
                subFolders = Directory.GetDirectories(currentFolder);

                foreach (string subFolder in subFolders)
                {
                    fullpath = subFolder;

                    subFolderList = new string[] { fullpath };
                    AddFolders(rootFolder,
                        subFolderList, zipOutput);
                } // endforeach (String subFolder in subFolders)



                // For example, rootFolder "C:\data" and folder "C:\data\a\b" give "a\b" followed
                // by the suffix from EncodedStrings.
                relativeFolder =
                    currentFolder.Substring(rootFolder.Length + 1) +
                    EncodedStrings.ReadString(51194);

                if (relativeFolder.Length > 1)
                {
                    ze = new ZipEntry(relativeFolder);
                    ze.DateTime = DateTime.Now;
                }
                foreach (string file in Directory.GetFiles(currentFolder))
                {
                    fullpath = file;
                    AddFile(zipOutput, relativeFolder, fullpath);
                } // endforeach (String file in Directory.GetFiles(currentFolder))
            } // endforeach (String folder in folders)
        }

        private void AddFile(ZipOutputStream zipOutput, string relativeFolder, string filePath)
        {
            int size;
            byte[] buffer;
            // Relative file name in ZIP file.
            string relativeFileName;
            ZipEntry ze;
            FileStream fileStream;



            buffer = new byte[4096];
            // When relativeFolder is one character or shorter, the folder part is dropped and the
            // file name alone becomes the entry name.
            relativeFileName = (relativeFolder.Length > 1
                ? relativeFolder
                : string.Empty) + Path.GetFileName(filePath);
            ze = new ZipEntry(relativeFileName);
            ze.DateTime = DateTime.Now;
            // Marks the entry name as Unicode so that non-ASCII file names are stored in UTF-8.
            ze.IsUnicodeText = true;
            zipOutput.PutNextEntry(ze);

            fileStream = File.OpenRead(filePath);
            try
            {
                do
                {
                    // The loop ends after a read returns 0, and the last Write call then passes
                    // zero bytes.
                    size = fileStream.Read(buffer, 0,
                        buffer.Length);
                    zipOutput.Write(buffer, 0, size);
                } while (size > 0);
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Dispose();
                }
            }
        }

        /// <summary>
        /// Holds no resources of its own, since each method opens and closes its own streams, so
        /// disposal only suppresses finalization.
        /// </summary>
        public void Dispose()

        {
            GC.SuppressFinalize(this);
        }
    }
}
