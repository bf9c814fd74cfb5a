using System;
using System.IO;
using System.Net;
using Newtonsoft.Json.Linq;

namespace Quaberen.Util
{
    public class UrlServiceManager : IDisposable
    {
        private bool disposed;
        private JObject json;
        public UrlServiceManager()
        {
            SetJson();
        }

        /// <summary>
        /// Any failure while fetching or parsing, network or malformed JSON, is swallowed and
        /// leaves json null. Later lookups then give an empty string rather than throwing.
        /// </summary>
        private void SetJson()
        {
            try
            {
                // The address is a setting; it points at this machine.
                var request = WebRequest.Create(Quaberen.Properties.Settings.Default.UrlServiceAddress);
                request.Method = "GET";
                using (var webResponse = request.GetResponse())
                using (var webStream = webResponse.GetResponseStream())
                {
                    var data = new StreamReader(webStream).ReadToEnd();
                    json = JObject.Parse(data);

                }
            }
            catch (Exception)
            {
                json = null;
            }
        }

        public string GetServiceUrl(UrlServieName seriviceName)
        {
            string url = "";
            // When json is null, indexing it throws. That is caught, so the method returns an
            // empty string; a name the list lacks gives null.
            try
            {
                var name = seriviceName.ToString();
                url = (string)json[name];
            }
            catch
            {
                url = string.Empty;
            }
            return url;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed) return;
            if (disposing && json != null)
                json = null;

            disposed = true;
        }
    }
}
