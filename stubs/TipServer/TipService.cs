// Stand-in for the maker's tip-of-the-day service (a server, not served here): answers GET at one address on this machine with the tip it is told to serve, as the JSON object TipManager parses ("Tip", "Url", "TipId").
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;

namespace TipServer
{
    /// <summary>
    /// Listens at one address (e.g. http://127.0.0.1/tip/GetTip) and answers each GET there with the
    /// current tip. A field left null is left out of the answer.
    /// </summary>
    public class TipService : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;

        public string Tip { get; set; }
        public string Url { get; set; }
        public string TipId { get; set; }

        public TipService(string address)
        {
            listener.Prefixes.Add(address.EndsWith("/") ? address : address + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                byte[] body = Encoding.UTF8.GetBytes(Answer());
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        /// <summary>The JSON object with the fields that are set.</summary>
        public string Answer()
        {
            var fields = new List<string>();
            Add(fields, "Tip", Tip);
            Add(fields, "Url", Url);
            Add(fields, "TipId", TipId);
            return "{" + string.Join(",", fields) + "}";
        }

        private static void Add(List<string> fields, string name, string value)
        {
            if (value == null)
                return;
            var s = new StringBuilder("\"" + name + "\":\"");
            foreach (char c in value)
            {
                if (c == '"' || c == '\\') s.Append('\\').Append(c);
                else if (c < ' ') s.AppendFormat("\\u{0:x4}", (int)c);
                else s.Append(c);
            }
            fields.Add(s.Append('"').ToString());
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
