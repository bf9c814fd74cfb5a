/*
 * Prepares the MySQL database behind DataContext at startup and checks that it can be reached.
 * MigrateAndSeedDb first opens the context with no initializer. It then runs the Entity Framework
 * migrator when the schema is missing, is incompatible with the model or has pending migrations,
 * and when runUpgrade is true it falls back to UpgradeDatabase on failure. ConnectionAvailable
 * rewrites the "DataContext" connection string in the executable's config file, possibly adding a
 * port read from a local service's config file, saves and reloads that section, and then reports
 * whether a context can be initialized. Both methods clear the DataContext initializer before
 * touching the database.
 */
using System;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Windows.Forms;
using Inventory;

namespace Quaberen.Util
{
    static public class MigrateAndSeedDbIfSchemaIsOutdated
    {

        public static void MigrateAndSeedDb(bool runUpgrade = false)
        {    //check db exists
            // With the initializer set to null, opening the context cannot create or alter the
            // database by itself, so schema changes happen only through the DbMigrator below.
            Database.SetInitializer<DataContext>(null);
            try
            {
                using (var c = new DataContext())
                    c.Database.Initialize(false);
            }
            catch (Exception ex)
            {
                // The fixed message text is shown with the exception's own message on the next
                // line.
                MessageBox.Show("خطا در ارتباط با پایگاه داده" + Environment.NewLine + ex.Message);
                Application.ExitThread();
            }

            var configuration = new Migrations.Configuration();
            var migrator = new DbMigrator(configuration);
            try
            {
                // Update runs when there are pending migrations, or when the schema is missing or
                // older than the model (automatic migrations are not listed as pending).
                bool schemaOutdated;
                using (var c = new DataContext())
                    schemaOutdated = !c.Database.Exists() || !c.Database.CompatibleWithModel(false);
                if (schemaOutdated || migrator.GetPendingMigrations().Any())
                {
                    // Update applies every pending migration up to the latest one.
                    migrator.Update();

                }
            }
            catch (Exception)
            {
                // A failed migration falls back to UpgradeDatabase only when runUpgrade is true;
                // otherwise the error is rethrown.
                if (runUpgrade)
                {
                    using (var upgrade = new UpgradeDatabase())
                        upgrade.RunUpgrade();
                }
                else
                {
                    // A bare throw passes the original exception to the caller with its stack
                    // trace intact.
                    throw;
                }
            }


        }
        public static string GetDbName()
        {
            // Parses the current connection string with the MySQL builder and returns its Database
            // value; a string the builder cannot parse throws here.
            return new MySql.Data.MySqlClient.MySqlConnectionStringBuilder(DatabaseTools.GetConnectionString()).Database;
        }

        public static bool ConnectionAvailable()
        {
            var connected = true;
            // check connect

            #region Update Config File Connection String

            try
            {
                var connectionString = DatabaseTools.GetConnectionString();
                var dbName = GetDbName();
                // Segments are split on ';' and matched case-sensitively, so a key written only as
                // "Source" does not match; then the method throws, and the catch below logs it.
                var conSplit = connectionString.Split(new[] { ";" }, StringSplitOptions.None);
                var dataSource = "source";
                var dataSourceFound = false;
                // The first segment containing "source" is kept as the data source.
                foreach (var item in conSplit)
                {
                    if (item.Contains("source"))
                    {
                        dataSource = item;
                        dataSourceFound = true;
                        break;
                    }
                }
                if (dataSourceFound == false)
                {
                    throw new Exception("آدرس دیتا بیس یافت نشد");
                }
                // Only the exact text "data source=localhost " with its trailing space is
                // replaced; any other spelling leaves the string as it was.
                connectionString = connectionString.Replace("data source=localhost ", "source=" + dbName);
                //check service

                #region check service

                try
                {
                    // Any exception in this block is written to the console and then ignored, so
                    // the connection string keeps its port text unchanged.
                    var serviceImage = ServiceTools.ServiceInstaller.GetServiceImagePath(@"MySqlFarsiBackUp");
                    var serviceImageAddressArray = serviceImage.Split(new[] { "\"" }, StringSplitOptions.RemoveEmptyEntries);
                    var serviceImageAddress = serviceImageAddressArray[1].Split('"')[1].Replace('/', '\\');
                    var config = new ConfigFileReader(serviceImageAddress);
                    // The port is read from the config file found at the service image path, with
                    // 3306 passed to GetConfigValue as the default.
                    var port = config.GetConfigValue("port", "=", 3306);
                    connectionString = connectionString.Replace("port=", "port=" + port);
                }
                catch (Exception e)
                {

                    Console.WriteLine(e);

                }

                #endregion

                var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                // Indexing a name the collection lacks returns null, so the assignment throws and
                // the outer catch logs the error.
                configuration.ConnectionStrings.ConnectionStrings["DataContext"].ConnectionString = connectionString;
                configuration.Save(ConfigurationSaveMode.Full);
                // RefreshSection drops the cached section, so the next read through
                // ConfigurationManager gets the saved string and not the value loaded at startup.
                ConfigurationManager.RefreshSection(configuration.ConnectionStrings.SectionInformation.SectionName);
            }
            catch (Exception ex)
            {
                // Errors are only logged with the "-200-" prefix; the method still goes on to test
                // the connection with whichever string is in effect.
                Bootstrap.Logger.Error(string.Concat("-200-:", ExtentionTools.GetaAllErrorMessages(ex)));

            }

            #endregion

            // The method clears the initializer itself, so it does not depend on MigrateAndSeedDb
            // having run first.
            Database.SetInitializer<DataContext>(null);
            try
            {
                using (var c = new DataContext())
                    c.Database.Initialize(false);
            }
            catch
            {
                // Any exception while initializing, whatever its cause, counts as no connection.
                connected = false;
            }

            return connected;
        }

      
 
    }

 
}
