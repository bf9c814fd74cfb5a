using System.Linq;
using System.Net.NetworkInformation;

namespace Quaberen.Util
{
    /// <summary>
    /// Port check used before the database service is set up.
    /// </summary>
    public class TcpTools
    {
        /// <summary>
        /// True when nothing on this machine listens on or is connected through the port.
        /// </summary>
        public bool IsAvailable(int port)
        {
            IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();
            if (properties.GetActiveTcpListeners().Any(x => x.Port == port))
                return false;
            if (properties.GetActiveTcpConnections().Any(x => x.LocalEndPoint.Port == port))
                return false;
            return true;
        }
    }
}
