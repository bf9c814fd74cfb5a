/*
 * Thin synchronous wrappers over WebRequest. HttpGet returns the response body, and HttpPost sends
 * form-encoded parameters and returns the body. Both trim surrounding whitespace from the result
 * and rethrow any exception unchanged.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Quaberen.Util
{
    public class HttpTools
    {
        public HttpTools()
        {

        }
        public static string HttpGet(string URI)
        {
            try
            {
                WebRequest req = WebRequest.Create(URI);
                WebResponse resp = req.GetResponse();
                StreamReader sr = new StreamReader(resp.GetResponseStream());
                return sr.ReadToEnd().Trim();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public static string HttpPost(string URI, string Parameters)
        {
            byte[] bytes = null;
            WebResponse rsp = null;
            try
            {
                System.Net.WebRequest req = System.Net.WebRequest.Create(URI);
                req.ContentType = "application/x-www-form-urlencoded";
                req.Method = "POST";
                // Parameters must already be URL-encoded form data, because ASCII encoding turns
                // each non-ASCII character into '?'; ContentLength is set to the exact byte count
                // written next.
                bytes = System.Text.Encoding.ASCII.GetBytes(Parameters);
                req.ContentLength = bytes.Length;
                System.IO.Stream os = req.GetRequestStream();
                os.Write(bytes, 0, bytes.Length); //Push it out there
                os.Close();
                rsp = req.GetResponse();
                // A null response gives null instead of a body.
                if (rsp == null)
                    return null;
                System.IO.StreamReader sr = new System.IO.StreamReader(rsp.GetResponseStream());
                return sr.ReadToEnd().Trim();
            }
            catch (Exception ex)
            {
                throw;
            }

        }
    }
}
