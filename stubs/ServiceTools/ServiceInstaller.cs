// Stand-in for ServiceTools' ServiceInstaller (Windows service control helper; not served): only the members this program calls.
namespace ServiceTools
{
    public enum ServiceState
    {
        NotInstalled,
        Run
    }

    /// <summary>
    /// Asks the Windows service manager about services. There is no Windows service manager here
    /// (the database server is started on its own), so every service reads as not installed and
    /// the install/start calls change nothing.
    /// </summary>
    public static class ServiceInstaller
    {
        public static ServiceState GetServiceStatus(string serviceName)
        {
            return ServiceState.NotInstalled;
        }

        /// <summary>The command line the service runs; null, as no service is installed.</summary>
        public static string GetServiceImagePath(string serviceName)
        {
            return null;
        }

        public static void InstallAndStart(string serviceName, string displayName, string fileName)
        {
        }

        public static void StartService(string serviceName)
        {
        }
    }
}
