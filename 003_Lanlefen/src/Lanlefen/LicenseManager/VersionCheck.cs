using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Net;
using System.IO;
using Inventory;

namespace Quaberen.LicenseManager
{
    public class VersionCheck
    {
        private string localVersion;
        private bool newVersionAvailable;
        private string myVersion;
        private string myUpdateUrl;
        private bool showTip;
        private string tip;
        private string url;
        private readonly string UrlCheckVersion = EncodedStrings.ReadString(42641);

        public VersionCheck()
        {
            localVersion = Application.ProductVersion;
            NewVersionAvailable = false;
            // The check runs inside the constructor, so creating an instance blocks until the
            // request finishes or fails.
            CheckVersion();
        }

        public bool NewVersionAvailable
        {
            get
            {
                return newVersionAvailable;
            }
            set
            {
                newVersionAvailable = value;
            }
        }

        public string Version
        {
            get
            {
                return myVersion;
            }
            set
            {
                myVersion = value;
            }
        }

        public string UpdateUrl
        {
            get
            {
                return myUpdateUrl;
            }
            set
            {
                myUpdateUrl = value;
            }
        }

        /// <summary>
        /// True when the version answer carries a tip text to show.
        /// </summary>
        public bool ShowTip
        {
            get
            {
                return showTip;
            }
            set
            {
                showTip = value;
            }
        }

        /// <summary>
        /// Tip text from the version answer ("Tip"), or null.
        /// </summary>
        public string Tip
        {
            get
            {
                return tip;
            }
            set
            {
                tip = value;
            }
        }

        /// <summary>
        /// Address that goes with the tip ("Url"), or null.
        /// </summary>
        public string Url
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }

        private void CheckVersion()
        {
            try
            {
                WebRequest request = WebRequest.Create(UrlCheckVersion);
                request.Method = EncodedStrings.ReadString(42476);
                string json_object_as_string = "";

                using (WebResponse response = request.GetResponse())
                {
                    using (Stream dataStream = response.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(dataStream);
                        json_object_as_string = reader.ReadToEnd();
                        JObject DeserializedJsonObject = JObject.Parse(json_object_as_string);
                        // The key names must match the JSON keys exactly. A missing Version key
                        // throws at Trim and lands in the catch.
                        Version = (string)DeserializedJsonObject["Version"];
                        UpdateUrl = (string)DeserializedJsonObject["UpdateUrl"];
                        Tip = (string)DeserializedJsonObject["Tip"];
                        Url = (string)DeserializedJsonObject["Url"];
                        ShowTip = !string.IsNullOrEmpty(Tip);

                        // The versions are compared as numbers when both parse, else as culture-aware
                        // text. Only a remote value sorting strictly after the installed one raises
                        // the flag; equal or earlier values clear it.
                        System.Version localParsed, remoteParsed;
                        if (System.Version.TryParse(localVersion, out localParsed) && System.Version.TryParse(Version.Trim(), out remoteParsed)
                            ? localParsed < remoteParsed
                            : string.Compare(localVersion, Version.Trim()) < 0)
                        {
                            NewVersionAvailable = true;
                        }
                        else
                        {
                            NewVersionAvailable = false;
                        }
                    }
                }
            }
            catch
            {
                Version = localVersion;
                NewVersionAvailable = false;
                ShowTip = false;
            }

        }
    }
}
