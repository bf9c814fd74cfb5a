/*
 * Reads the IDs of tips already seen from a local file, then fetches the current tip as JSON from
 * a web service and exposes its text and link through Tip and Url. ShowTip becomes true only when
 * the service sends a non-empty TipId not in that file. The new ID is then added and the file
 * rewritten, so each tip is flagged once per user. Any failure in the fetch or parse leaves
 * ShowTip false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Quaberen.LicenseManager
{
    public class TipManager
    {
        /// <summary>
        /// Holds one seen tip ID per line of the tip file.
        /// </summary>
        private List<string> _Tips;
        public bool ShowTip;
        private string _Tip;
        private string _Url;
        /// <summary>
        /// Lives in the user's local application data folder, which is writable without admin rights.
        /// </summary>
        private string tipFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "tip");
        /// <summary>
        /// The tip service address is a setting; it points at this machine.
        /// </summary>
        private readonly string GetTipUrl = Quaberen.Properties.Settings.Default.TipServiceAddress;

        public TipManager()
        {
            this.ShowTip = false;
            // LoadTips runs synchronously, so constructing a TipManager waits on the network
            // request.
            LoadTips();
        }

        public string Tip
        {
            get { return _Tip; }
            set { _Tip = value; }
        }

        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }

        private void LoadTips()
        {
            try
            {
                // Must run before the lookup below, because _Tips is only created there.
                ReadStoredTips();

                WebRequest request = WebRequest.Create(GetTipUrl);
                request.Method = "GET";
                using (WebResponse response = request.GetResponse())
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        JObject durumBilgileri = JObject.Parse(new StreamReader(stream).ReadToEnd());

                        // Tip and Url are set whatever TipId holds, even when ShowTip ends up
                        // false.
                        Tip = (string)durumBilgileri["Tip"];
                        Url = (string)durumBilgileri["Url"];

                        string tipId = (string)durumBilgileri["TipId"];

                        // An empty or missing TipId leaves ShowTip at false, as set by the
                        // constructor.
                        if (!string.IsNullOrEmpty(tipId))
                        {
                            // Example: if the file holds "7", TipId "7" gives ShowTip false, while
                            // "8" rewrites the file as "7","8" and gives true.
                            if (!_Tips.Any(c => c.Equals(tipId)))
                            {
                                _Tips.Add(tipId);
                                File.WriteAllLines(tipFileName, _Tips, Encoding.UTF8);
                                ShowTip = true;
                            }
                            else
                            {
                                this.ShowTip = false;
                            }
                        }
                    }
                }
            }
            catch
            {
                this.ShowTip = false;
            }
        }

        private void ReadStoredTips()
        {
            _Tips = new List<string>();
            try
            {
                string[] lines = File.ReadAllLines(tipFileName);
                foreach (var line in lines)
                {
                    _Tips.Add(line);
                }
            }
            catch (Exception)
            {
                // A missing or unreadable file counts as no tips seen.
                _Tips = new List<string>();
            }
        }
    }
}
