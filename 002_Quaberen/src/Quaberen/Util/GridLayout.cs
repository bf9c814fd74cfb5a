/*
 * Saves, loads and deletes GridEX layouts as XML files named after a key. The files live in a
 * folder named after the product plus " Grids" under the local application data folder. Save
 * creates the folder when needed and overwrites an existing file, while Load and DeleteAll swallow
 * every error, so a missing file or folder leaves the grid as it was.
 */
using Janus.Windows.GridEX;
using System;
using System.IO;
using System.Windows.Forms;

namespace Quaberen.Util
{
    public static class GridLayout
    {
        private static readonly string _appName = Application.ProductName + " Grids";
        public static void Save(GridEX GridEX1, string fileName)
        {
            string appDirectoryPath = null;
            appDirectoryPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            appDirectoryPath = Path.Combine(appDirectoryPath, _appName);
            if (!Directory.Exists(appDirectoryPath))
            {
                Directory.CreateDirectory(appDirectoryPath);
            }
            // FileMode.Create replaces an older layout of the same name.
            var fs = new FileStream(Path.Combine(appDirectoryPath, fileName + ".xml"), FileMode.Create);
            GridEX1.SaveLayoutFile(fs);
            fs.Close();

        }
        public static void Load(GridEX GridEX1, string fileName)
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), _appName), fileName + ".xml"), FileMode.Open);
                GridEX1.LoadLayoutFile(fs);
                fs.Close();
            }
            catch { }
        }
        public static void DeleteAll()
        {
            try
            {
                string[] layoutFiles = Directory.GetFiles(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), _appName));

                // Deletes every file in the folder, not only the .xml layouts.
                Array.ForEach(layoutFiles, file => File.Delete(file));
            }
            catch { }
        }
    }
}
