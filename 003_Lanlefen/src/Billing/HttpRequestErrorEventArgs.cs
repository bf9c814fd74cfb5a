/*
 * Event data that pairs an HTTP request with the exception it produced.
 */
namespace Inventory 
{
 using System ;
 using System.Net ;

internal class HttpRequestErrorEventArgs : System.EventArgs {
    /// <summary>
    /// Only code in this assembly can set these fields, and handlers read them through the getters.
    /// </summary>
    internal System.Net.HttpWebRequest requestValue;
    internal System.Exception errorValue ;
	
	public HttpWebRequest Request {
	     get {return requestValue ;}
	}
 	public Exception Error {
	     get {return errorValue ;}
	     
	}
}
}
