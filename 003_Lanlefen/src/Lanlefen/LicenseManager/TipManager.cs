/*
 * Fetches a tip message from a remote JSON endpoint when constructed and decides whether to show
 * it. The Gids of tips already seen are kept one per line in list.list beside the executable. A
 * response whose Gid is not in that list gets appended to the file and sets ShowTip. Network,
 * parse and file errors during the fetch leave ShowTip false instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lanlefen.LicenseManager
{
    public class TipManager
    {
        /// <summary>
        /// Gids already seen, loaded from the list file; rebuilt on every fetch.
        /// </summary>
        private List<string> tips;
        /// <summary>
        /// Becomes true only when the fetched tip has a Gid that is new and was written to the file
        /// without error.
        /// </summary>
        public bool ShowTip;
        private string _tip;
        private string _url;
        private string list = Path.Combine(Application.StartupPath, "list.list");
        readonly string dolUrl = "http://updates.example/updates/SM/msg.json";


        public TipManager()
        {
            ShowTip = false;
            // The network request runs synchronously here, so constructing a TipManager blocks
            // until the server answers or the request fails.
            GetTip();
        }

       


        public string Tip
        {
            get
            {
                try
                {
                    return _tip;
                }
                catch (Exception ex)
                {

                    throw;
                }
            }
            set
            {
                try
                {
                    _tip = value;
                }
                catch (Exception ex)
                {

                    throw;
                }
            }
        }
        public string Url
        {
            get
            {
                try
                {
                    return _url;
                }
                catch (Exception ex)
                {

                    throw;
                }
            }
            set
            {
                try
                {
                    _url = value;
                }
                catch (Exception ex)
                {
                    
                    throw;
                }
            }
        }

        private void GetTip()
        {
            try
            {
                // Must run before the response is handled, because the Gid comparison and the file
                // rewrite both use tips.
                ReadExistedTips();
                var request = (HttpWebRequest)WebRequest.Create(dolUrl);
                // Sent as a POST with no request body.
                request.Method = "POST";
                string jSon = "";
                using (var webRes = (HttpWebResponse)request.GetResponse())
                using (var str = webRes.GetResponseStream())
                using (var st = new StreamReader(str))
                {
                    jSon = st.ReadToEnd();
                    dynamic res = JObject.Parse(jSon);
                    // Tip and Url are set before the Gid check, so they hold the fetched values
                    // even when ShowTip stays false.
                    Tip = res.Tip;
                    Url = res.Url;
                    string gid = res.Gid;
                    // A response with no Gid leaves ShowTip at the false set by the constructor.
                    if (!string.IsNullOrEmpty(gid))
                    {
                        if (!tips.Any(x => x.Equals(gid)))
                        {
                            tips.Add(gid);
                            // Rewrites the whole file: existing lines "a" and "b" plus the new Gid
                            // "c" give a three-line file. If the write throws, the catch clears
                            // ShowTip, and because the Gid was not saved, the tip counts as new on
                            // the next fetch.
                            File.WriteAllLines(list, tips, Encoding.UTF8);
                            ShowTip = true;

                        }
                        else
                        {
                            ShowTip = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                ShowTip = false;
            }
        }




        #region Function

        private void ReadExistedTips()
        {
            try
            {
                tips = new List<string>();
                string line = "";
                try
                {
                    foreach (var line1 in File.ReadAllLines(list))
                    {
                        line = line1;
                        tips.Add(line);
                    }
                }
                catch (Exception e)
                {
                    // A missing or unreadable file gives an empty list, so every fetched Gid
                    // counts as new.
                    tips = new List<string>();
                }
            }
            catch (Exception ex)
            {
                
                throw;
            }
        }
        #endregion

    }

}
