/*
 * Static helpers for licensing and time checks. Two methods build a target string and hand it to
 * the shell through Process.Start, showing a message box instead of throwing when the launch
 * fails. Two other methods look for signs that the system clock is wrong: one scans the Windows
 * System event log for entries written after a given day, the other asks daytime servers over TCP
 * port 13 for the current time. The methods share no state and can be called in any order.
 */
using Quaberen.LicenseManager;
using Darik.Portable.Licensing;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Quaberen.Util
{
    public static class CommonUtils
    {
        /// <summary>
        /// Builds the query string from the licence type: a trial licence sends a fixed trial
        /// marker, any other licence sends the customer's email, and both end with the cached
        /// hardware id. Every failure, including one from the licence manager, ends in a message
        /// box rather than an exception.
        /// </summary>
        public static void GotoModules()
        {
            MyLicenseManager licenseManager = null;
            string param = "";
            string uri;
            Customer customer = null;
            Win32Exception w = null;
            try
            {
                licenseManager = new MyLicenseManager(false);
                bool onlyTrial = licenseManager.Type() == LicenseType.Trial;
                param = "";
                if (!onlyTrial)
                {
                    customer = licenseManager.GetLicense().Customer;
                    param = "serial=this&email=" + customer.Email + "&hardwareid=";
                }
                else
                {
                    param = "serial=trial&hardwareid=";
                }
                uri = param + TrialMaker.HardwareID.CachedHardwareId;
                try
                {
                    Process.Start(uri);
                }
                catch (Win32Exception we)
                {
                    w = we;
                    // Only a Win32 error with this exact code is shown to the user; any other
                    // Win32Exception is swallowed without a message.
                    if (w.ErrorCode == -2147467259)
                    {
                        DialogResult ret = MessageBox.Show(w.Message);

                    }
                }
                catch (Exception ex)
                {
                    DialogResult ret = MessageBox.Show(ex.Message);
                }
            }
            catch (Exception err)
            {
                DialogResult ret = MessageBox.Show(err.Message);
            }

        }
        /// <summary>
        /// Looks up the renew service base URL, appends the id as one more path segment and opens
        /// the result with the shell; for example, base B and id 42 give B/42.
        /// </summary>
        public static void OpenRenewForm(string id)
        {
            string url = "";
            string param;

            UrlServiceManager ws = null;

            Win32Exception w = null;
            url = "";
            // The URL service is disposed before the launch, so only the resolved string outlives
            // the using block.
            using (ws = new UrlServiceManager())
            {
                url = ws.GetServiceUrl(UrlServieName.AsanaGeneralRenewFeature);
            }

            param = url + "/" + id;
            try
            {
                Process proc = Process.Start(param);
            }
            catch (Win32Exception we)
            {
                w = we;
                if (w.ErrorCode == -2147467259)
                {
                    DialogResult ret = MessageBox.Show(w.Message);
                }
            }
            catch (Exception ex)
            {
                DialogResult ret = MessageBox.Show(ex.Message);

            }
        }
        /// <summary>
        /// Returns true as soon as any System log entry has a written time after 23:59:59 on the
        /// threshold day, and false otherwise. For a threshold on day 5, any entry from day 6
        /// onward matches. The time-of-day part of thresholdTime is ignored.
        /// </summary>
        public static bool DetectClockManipulation(DateTime thresholdTime, bool del = false)
        {
            DateTime limit = new DateTime(thresholdTime.Year, thresholdTime.Month, thresholdTime.Day, 23, 59, 59);

            var logSystem = new EventLog("System");
            foreach (EventLogEntry entry in logSystem.Entries)
            {
                if (entry.TimeWritten > limit)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Asks up to five of the listed servers in turn and returns the first reply that parses,
        /// converted to local time; if no server answers in the expected form it returns
        /// DateTime.MinValue.
        /// </summary>
        public static DateTime GetFastestNISTDate()
        {
            DateTime ndate = DateTime.MinValue;
            string[] timeServers = { "time-a.nist.gov","time2.google.com", "time-b.nist.gov", "time-nw.nist.gov", "nist1-sj.glassey.com", "nist1-lnk.glassey.com", "utcnist2.colorado.edu", "nist-time-server.eoni.com", "nist1.symmetricom.com", "time.nist.gov" };
            var r = new Random();
            // Ordering by a random key shuffles the list, and Take(5) caps the attempts at five
            // servers per call.
            foreach (string server in timeServers.OrderBy(s => r.NextDouble()).Take(5))
            {
                try
                {
                    string date = string.Empty;
                    using (var reader = new System.IO.StreamReader(new TcpClient(server, 13).GetStream()))
                    {
                        date = reader.ReadToEnd();
                    }
                    if (!string.IsNullOrEmpty(date))
                    {
                        var parts = date.Split(' ');
                        // A reply is accepted only when its sixth space-separated field is UTC.
                        // Field 1 is read as a YY-MM-DD date with 2000 added to YY, so 24 becomes
                        // 2024, and field 2 as HH:MM:SS.
                        if (parts.Length >= 6 && parts[5] == "UTC")
                        {
                            var dateParts = parts[1].Split('-');
                            var timeParts = parts[2].Split(':');
                            var theUTCDate = new DateTime(Convert.ToInt32(dateParts[0]) + 2000, Convert.ToInt32(dateParts[1]), Convert.ToInt32(dateParts[2]), Convert.ToInt32(timeParts[0]), Convert.ToInt32(timeParts[1]), Convert.ToInt32(timeParts[2]));
                            ndate = theUTCDate.ToLocalTime();
                            break;
                        }
                    }
                }
                catch { }
            }
            return ndate;
        }
    }
}
