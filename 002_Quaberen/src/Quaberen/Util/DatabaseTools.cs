/*
 * Manages the local MySQL database the program uses. It reads the connection string from the
 * application config, makes sure a Windows service running a bundled mysqld is installed and
 * running, and can drop and recreate the database. When the service is missing, CheckMySqlService
 * picks a free port from 3306 to 3308, saves that port into the connection string, writes my.ini,
 * installs the service and then waits about 25 seconds for it to run. DeleteDataAndSetIncrement
 * drops the database and reruns migration and seeding, calling CheckMySqlService first when no
 * connection is available.
 */
using Inventory;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Quaberen.Util
{
    public static class DatabaseTools
    {


        /// <summary>
        /// Returns the connection string named myConnection with the fixed password fragment
        /// appended once. If the config has no such entry the result is an empty string, and the
        /// log line is written either way.
        /// </summary>
        public static string GetConnectionString()
        {
            string connectionString = string.Empty;
            ConnectionStringSettingsCollection Settings = ConfigurationManager.ConnectionStrings;
            if (Settings != null)
            {
                foreach (ConnectionStringSettings cs in Settings)
                {
                    if (cs.Name == "myConnection")
                    {
                        connectionString = cs.ConnectionString;

                        // This check stops a repeated call from appending the fragment a second
                        // time.
                        if (connectionString.Contains("password=PASSWORD_PART_2"))
                            break;
                        connectionString += "password=PASSWORD_PART_2";

                        break;
                    }
                }
            }
            Bootstrap.Logger.Info("Get Connection String");
            return connectionString;
        }
        /// <summary>
        /// Inserts the first password fragment right after "password="; Replace changes every
        /// occurrence, so a string holding that key twice gets the fragment twice.
        /// </summary>
        public static string GetConnectionStringWithPass()
        {
            return GetConnectionString().Replace("password=", "password=PASSWORD_PART_1");

        }

        /// <summary>
        /// Errors from any step are only written to the console, so a caller cannot tell whether
        /// the service ended up running.
        /// </summary>
        public static void CheckMySqlService()
        {
            string serviceName = "MySQLQuaberen";
            string connectionString = GetConnectionString();
            try
            {
                if (ServiceTools.ServiceInstaller.GetServiceStatus(serviceName) == ServiceTools.ServiceState.NotInstalled)
                {
                    TcpTools tcp = new TcpTools();
                    int port = 3306;
                    // Takes the first available port among 3306, 3307 and 3308; if none is free,
                    // port stays 3306.
                    for (int i = 3306; i < 3309; i++)
                    {
                        if (tcp.IsAvailable(i))
                        {
                            port = i;
                            break;
                        }
                    }
                    // Only a literal "port=3306" is rewritten, so a config that names another port
                    // is left unchanged. Saving and refreshing the section lets later
                    // GetConnectionString calls read the new port.
                    connectionString = connectionString.Replace("port=3306", "port=" + port);
                    var cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    cfg.ConnectionStrings.ConnectionStrings["myConnection"].ConnectionString = connectionString;
                    cfg.Save(ConfigurationSaveMode.Full);
                    ConfigurationManager.RefreshSection("connectionStrings");

                    string baseBath = Path.Combine(Application.StartupPath, "mysqlDb");
                    string serverPath = Path.Combine(baseBath, "bin\\mysqld.exe");
                    string Datadir = Path.Combine(baseBath, "my.ini").Replace("\\", "/");
                    // my.ini is rewritten with the chosen port before the service is installed and
                    // started.
                    CreateMyIni(baseBath, port);

                    // Paths are given with forward slashes and wrapped in quotes so that folders
                    // with spaces stay whole on the command line; the data folder is
                    // MySQLAsana3Data under mysqlDb.
                    serverPath += string.Format(@" --basedir=""{0}"" --datadir=""{1}"" --console", baseBath.Replace("\\", "/"), Path.Combine(baseBath, "MySQLAsana3Data").Replace("\\", "/"));

                    ServiceTools.ServiceInstaller.InstallAndStart(serviceName, "MySql Service Quaberen", serverPath);
                    // Polls once a second and stops after 25 checks, about 25 seconds, without
                    // reporting whether the service reached the running state.
                    int serviceStartChecker = 0;

                    while (ServiceTools.ServiceInstaller.GetServiceStatus(serviceName) != ServiceTools.ServiceState.Run)
                    {
                        Thread.Sleep(1000);

                        serviceStartChecker++;

                        if (serviceStartChecker == 25)
                            break;
                    }
                }
                else
                    if (ServiceTools.ServiceInstaller.GetServiceStatus(serviceName) != ServiceTools.ServiceState.Run)
                {
                    // A service that is installed but stopped is only started, keeping its
                    // existing port and config, with the same 25-check wait.
                    ServiceTools.ServiceInstaller.StartService(serviceName);
                    int serviceStartChecker = 0;
                    while (ServiceTools.ServiceInstaller.GetServiceStatus(serviceName) != ServiceTools.ServiceState.Run)
                    {
                        Thread.Sleep(1000);

                        serviceStartChecker++;

                        if (serviceStartChecker == 25)
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(err);
            }

        }
        /// <summary>
        /// Rewrites my.ini with the given port and paths only when the file already exists;
        /// otherwise nothing is written. When OSVersion returns "32", an innodb_use_native_aio=0
        /// line is added.
        /// </summary>
        private static void CreateMyIni(string baseBath, int port)
        {
            string path = Path.Combine(baseBath, "my.ini");
            string basedir = baseBath.Replace("\\", "/") + "/";
            string datadir = Path.Combine(baseBath, "MySQLAsana3Data").Replace("\\", "/");

            if (File.Exists(path))
            {
                string os = "";
                if (OSVersion() == "32")
                {
                    os = "innodb_use_native_aio=0\r\n";
                }
                string myIni = string.Format("[mysqld]\r\nport={0}\r\nbasedir={1}\r\ndatadir={2}\r\nsort_buffer_size=1024k\r\ncharacter-set-server=utf8mb4\r\n{3}max_allowed_packet=32M", port, basedir, datadir, os);

                File.WriteAllText(path, myIni);
            }
        }
        /// <summary>
        /// Maps the platform and the major and minor version numbers to a name. Win32NT with major
        /// 5 and a nonzero minor returns "32", and any version not listed, including NT 6 and
        /// later, returns an empty string.
        /// </summary>
        public static string OSVersion()
        {
            string osReturn = "";
            OperatingSystem os = Environment.OSVersion;
            PlatformID pid = os.Platform;
            switch (pid)
            {
                case PlatformID.Win32NT:
                    switch (os.Version.Major)
                    {
                        case 3:
                            osReturn = "Windows NT 3.51";
                            break;
                        case 4:
                            osReturn = "Windows NT 4.0";
                            break;
                        case 5:
                            if (os.Version.Minor == 0)
                                osReturn = "Windows 2000";
                            else
                                osReturn = "32";
                            break;
                    }
                    break;
                case PlatformID.Win32Windows:
                    int minor = os.Version.Minor;
                    switch (minor)
                    {
                        case 0:
                            osReturn = "Windows 95";
                            break;
                        case 10:
                            minor = os.Version.Revision;
                            if (minor.ToString() == "2222A")
                            {
                                osReturn = "Windows 98 Second Edition";
                            }
                            else
                            {
                                osReturn = "Windows 98";
                            }
                            break;
                        case 90:
                            osReturn = "Windows Me";
                            break;
                    }
                    break;
            }
            return osReturn;
        }

        /// <summary>
        /// Drops the whole database named by GetDbName, waits five seconds, then migrates and seeds
        /// it again, starting the MySQL service first when no connection is available. Any
        /// exception is logged with all nested messages, and the method returns false.
        /// </summary>
        public static bool DeleteDataAndSetIncrement()
        {
            using (var ctx = new DataContext())
            {
                try
                {
                    ctx.Database.ExecuteSqlCommand($"DROP DATABASE `{MigrateAndSeedDbIfSchemaIsOutdated.GetDbName()}`");
                    Thread.Sleep(5000);

                    if (MigrateAndSeedDbIfSchemaIsOutdated.ConnectionAvailable())
                    {
                        MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
                    }
                    else
                    {
                        CheckMySqlService();
                        MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
                    }
                    return true;

                }
                catch (Exception ex)
                {
                    string msg = ExtentionTools.GetaAllErrorMessages(ex);
                    Bootstrap.Logger.Error($"Delete All Data !!!! - {msg}");
                    return false;
                }
            }
        }
    }
}
