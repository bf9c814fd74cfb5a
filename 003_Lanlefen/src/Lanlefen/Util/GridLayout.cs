/*
 * Saves and restores a Janus GridEX layout as an XML file in a GridLayout folder under the user's
 * local application data, one file per caller-chosen name. Save creates the folder when needed and
 * overwrites any earlier file of that name. Load and DeleteAll drop every error, so a missing file
 * or folder leaves the grid or folder as it was.
 */
using System;
using System.IO;
using Janus.Windows.GridEX;

namespace Lanlefen.Util
{
    public static class GridLayout
    {
        /// <summary>
        /// A relative name: each method places it under LocalApplicationData.
        /// </summary>
        private static readonly string LayoutDir = @"GridLayout";

        public static void Save(GridEX GridEX1, string fileName)
        {
            string dir = null;
            string address = null;
            FileStream fileStream = null;
            dir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            dir = Path.Combine(dir, LayoutDir);
            // Only Save creates the folder, so Load and DeleteAll on a fresh machine hit a missing
            // folder and end in their empty catch.
            if (!Directory.Exists(dir))
            {
                DirectoryInfo directoryInfo = Directory.CreateDirectory(dir);
            }
            // For example, fileName "Orders" gives GridLayout\Orders.xml under the local
            // application data folder.
            address = Path.Combine(dir, fileName + ".xml");
            // FileMode.Create replaces an existing layout file of the same name.
            fileStream = new FileStream(address, FileMode.Create);
            GridEX1.SaveLayoutFile(fileStream);
            fileStream.Close();
        }

        public static void Load(GridEX GridEX1, string fileName)
        {
            string dir = null;
            string address = null;
            FileStream fileStream = null;
            try
            {
                dir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                dir = Path.Combine(dir, LayoutDir);
                address = Path.Combine(dir, fileName + ".xml");
                // FileMode.Open throws when no layout was saved under this name; the catch below
                // then leaves the grid's current layout in place.
                fileStream = new FileStream(address, FileMode.Open);
                GridEX1.LoadLayoutFile(fileStream);
                fileStream.Close();
            }
            catch { }
        }

        public static void DeleteAll()
        {
            string dir = null;
            try
            {
                dir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                dir = Path.Combine(dir, LayoutDir);
                string[] files = Directory.GetFiles(dir);
                // Deletes every file in the folder, not only .xml layouts.
                Array.ForEach(files, file => File.Delete(file));
            }
            catch { }
        }
    }
}
