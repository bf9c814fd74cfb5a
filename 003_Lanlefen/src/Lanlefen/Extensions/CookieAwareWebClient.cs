/*
 * A WebClient that shares one CookieContainer across its requests, so cookies from one response
 * are sent with later calls.
 */
using System;
using System.Net;

namespace Quaberen.Extensions
{
  public class CookieAwareWebClient : WebClient
  {    
    public CookieAwareWebClient()
      : base()
    {
        CookieContainer = new CookieContainer();
    }

    public CookieContainer CookieContainer { get; set; }

    protected override WebRequest GetWebRequest(Uri address)
    {
      WebRequest result = base.GetWebRequest(address);
      // Only HTTP requests take cookies; other request types pass through unchanged.
      if (result is HttpWebRequest)
      {
        (result as HttpWebRequest).CookieContainer = CookieContainer;
      }
      return result;
    }
  }
}
