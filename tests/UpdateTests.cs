using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Quaberen;
using Quaberen.LicenseManager;
using Quaberen.Properties;
using TipServer;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The update check the start runs and the tip of the day. The version service's address is a
    /// hidden string, so the check can reach no server; the tip service's address is a setting, so
    /// TipManager is tried against the stand-in serving at that setting.
    /// </summary>
    [Collection("database")]
    public class UpdateAndTipTests
    {
        [Fact]
        public void ATipIsShownOnceForANewIdAndNotAgainForTheSameId()
        {
            WithTipService(service =>
            {
                service.Tip = "فاکتور را با F2 ذخیره کنید";
                service.Url = "http://127.0.0.1/help/save";
                service.TipId = "12";
                var first = new TipManager();
                Assert.True(first.ShowTip);
                Assert.Equal(service.Tip, first.Tip);
                Assert.Equal(service.Url, first.Url);

                // The id is now in the tip file: the same tip is not shown a second time.
                Assert.False(new TipManager().ShowTip);
            });
        }

        [Fact]
        public void WithTheTipServiceDownNoTipIsShown()
        {
            WithTipService(service =>
            {
                service.TipId = "12";
                service.Dispose();
                Assert.False(new TipManager().ShowTip);
            });
        }

        [Fact]
        public void StartUpdateCheckWithItsHiddenAddressFindsNoUpdateAndShowsNothing()
        {
            var check = new VersionCheck();
            Assert.False(check.NewVersionAvailable);
            Assert.False(check.ShowTip);
            Assert.Equal(Application.ProductVersion, check.Version);

            // What the background thread after the login runs: it returns without opening a form.
            using (var form = new MainForm())
            {
                int open = Application.OpenForms.Count;
                typeof(MainForm).GetMethod("CheckForUpdates", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { false });
                Assert.Equal(open, Application.OpenForms.Count);
            }
        }

        /// <summary>
        /// Runs the stand-in tip service on a free port, points the program's TipServiceAddress
        /// setting at it and starts from an empty tip file (TipManager's own file name); the file
        /// and the setting are put back afterwards.
        /// </summary>
        private static void WithTipService(System.Action<TipService> body)
        {
            string tipFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "tip");
            Directory.CreateDirectory(Path.GetDirectoryName(tipFile));
            string kept = File.Exists(tipFile) ? File.ReadAllText(tipFile) : null;
            File.Delete(tipFile);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string address = "http://127.0.0.1:" + port + "/tip/GetTip";
            object setting = Settings.Default["TipServiceAddress"];
            Settings.Default["TipServiceAddress"] = address;
            try
            {
                using (var service = new TipService(address))
                    body(service);
            }
            finally
            {
                Settings.Default["TipServiceAddress"] = setting;
                File.Delete(tipFile);
                if (kept != null)
                    File.WriteAllText(tipFile, kept);
            }
        }
    }
}
