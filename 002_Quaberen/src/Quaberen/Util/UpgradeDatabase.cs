/*
 * Upgrades an installation's MySQL database from an older schema. RunUpgrade makes sure a Backup
 * folder sits beside the executable and has BackupMySqlData dump and zip the current data there.
 * It then probes for a Configs table, and when that succeeds it moves the old tables into a
 * separate dated database, rebuilds and seeds the schema, and has CopyDatabaseFromOldTables read
 * the moved tables through DataContextOld and map them with AutoMapper into the new DataContext.
 * Customers and suppliers that exist only as names on sales and purchase invoices become Person
 * rows through AddNewPersonToDb.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoMapper;
using Quaberen.Entities;
using Quaberen.OldEntities;
using Inventory;
using MySql.Data.MySqlClient;

namespace Quaberen.Util
{
    public class UpgradeDatabase : IDisposable
    {
        /// <summary>
        /// Guards Dispose(bool) so the BackupRestore field is released at most once, however often
        /// Dispose is called.
        /// </summary>
        private bool _isDisposed;
        private BackupRestore _backupRestore = new BackupRestore();
        public UpgradeDatabase()
        {

        }

        public void RunUpgrade()
        {
            // The folder must exist before the backup below writes into the same Backup path.
            CreateBackupDir();
            // This connection string includes the password. It is used both to probe for old
            // tables and to build the connection string of the dated database.
            var originalDbConnectionStr = DatabaseTools.GetConnectionStringWithPass();
            var d = new BackupMySqlData(Path.Combine(Application.StartupPath, "Backup"));
            // A failed backup is only logged, and the upgrade still goes on.
            if (!d.BackupAndZip())
            {
                Bootstrap.Logger.Error("Backup و فشرده سازی پایگاه داده با مشکل مواجه شده است.");
            }

            // True only when a query on Configs runs on the current database, which is taken as
            // the sign that data from the older version is present.
            if (CheckExistanceOldDatabase(originalDbConnectionStr))
            {
                // The older version's tables stand where the new schema goes: they are moved into
                // a database of their own (as the older version's data file was copied aside), the
                // database is built anew, and the records are copied over from the moved tables.
                var oldDbConnectionStr = MoveOldTablesAside(originalDbConnectionStr);
                MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(false);
                // Gets the connection string of the dated database, so reads go to the moved
                // tables while writes go through DataContext's own connection.
                CopyDatabaseFromOldTables(oldDbConnectionStr);
            }
        }

        /// <summary>
        /// Moves every table of the database into a new database named after it with "_old_" and
        /// the time, drops the emptied database, and returns a connection string to the new one.
        /// </summary>
        private static string MoveOldTablesAside(string connectionString)
        {
            var builder = new MySqlConnectionStringBuilder(connectionString);
            var dbName = builder.Database;
            var oldDbName = dbName + "_old_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            // Clearing the database makes the connection open with no default schema, so it is not
            // bound to the database that the statements below drop.
            builder.Database = "";
            using (var conn = new MySqlConnection(builder.ConnectionString))
            {
                conn.Open();
                var tables = new List<string>();
                // Only base tables are listed. Views in the schema are not moved and are removed
                // by the DROP DATABASE.
                using (var cmd = new MySqlCommand("SELECT table_name FROM information_schema.tables WHERE table_schema = @db AND table_type = 'BASE TABLE'", conn))
                {
                    // The schema name can be a parameter here. The later statements must splice
                    // identifiers in with backticks, because names cannot be parameters.
                    cmd.Parameters.AddWithValue("@db", dbName);
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                            tables.Add(reader.GetString(0));
                }
                // A database named "inv" becomes "inv_old_" followed by a 14-digit year-to-second
                // stamp. All tables move in one RENAME TABLE statement, which is left out when the
                // list is empty because an empty rename list is not valid SQL.
                var statements = new List<string> { "CREATE DATABASE `" + oldDbName + "` CHARACTER SET utf8mb4" };
                if (tables.Count > 0)
                    statements.Add("RENAME TABLE " + string.Join(", ", tables.Select(t => "`" + dbName + "`.`" + t + "` TO `" + oldDbName + "`.`" + t + "`")));
                statements.Add("DROP DATABASE `" + dbName + "`");
                // The statements run in list order on one connection. If one throws, the rest are
                // skipped and the exception leaves RunUpgrade, so a failed rename leaves the
                // source database beside the new empty one.
                foreach (var statement in statements)
                    using (var cmd = new MySqlCommand(statement, conn))
                        cmd.ExecuteNonQuery();
            }
            // Same server and credentials as the input, now pointed at the dated database.
            builder.Database = oldDbName;
            return builder.ConnectionString;
        }

        /// <summary>
        /// Only whether the query runs matters, and result stays true. Any exception (missing
        /// table, unreachable server, bad credentials) is logged and read as "no old database", so
        /// RunUpgrade skips the move and copy.
        /// </summary>
        private bool CheckExistanceOldDatabase(string connectionString)
        {
            try
            {
                bool result = true;
                string query = @"SELECT 1 FROM Configs";
                string connectionStringMySql = @connectionString;
                MySqlConnection conn = new MySqlConnection(connectionStringMySql);
                MySqlCommand cmd = new MySqlCommand(query, conn);

                conn.Open();
                var reader = cmd.ExecuteReader();

                // Rows are read through and discarded, since their content is never used.
                while (reader.Read())
                {
                }
                conn.Close();
                return result;
            }
            catch (Exception exc)
            {
                Bootstrap.Logger.Error("اطلاعات دیتابیس ورژن قبل خوانده نشد به دلیل مشخصات زیر: " + ExtentionTools.GetaAllErrorMessages(exc));
                return false;
            }
        }

        /// <summary>
        /// Reads every old table into memory and disposes the old context before writing anything.
        /// A failed People read leaves an empty list and copying continues. A failure in any of the
        /// other six reads stops the copy with nothing written and no message shown.
        /// </summary>
        private void CopyDatabaseFromOldTables(string oldDbConnectionString)
        {
            bool IsConnected = true;
            bool IsItemsExist = true;

            // The lists start empty, so a read that fails before assignment leaves an empty list
            // rather than null.
            List<OldConfig> listOldConfig = new List<OldConfig>();
            List<OldPerson> oldPeople = new List<OldPerson>();
            List<OldStuff> oldStuf = new List<OldStuff>();
            List<OldSale> oldSales = new List<OldSale>();
            List<OldArticle> oldArticles = new List<OldArticle>();
            List<OldPurchaseInvoice> oldPurchases = new List<OldPurchaseInvoice>();
            List<OldPurchaseArticle> oldPurchasesArticle = new List<OldPurchaseArticle>();

            // The moved tables are only read: no initializer creates or checks them.
            Database.SetInitializer<DataContextOld>(null);
            using (DataContextOld doc = new DataContextOld())
            {
                doc.Configuration.AutoDetectChangesEnabled = false;
                // Set before the first query so every read goes to the dated database.
                doc.Database.Connection.ConnectionString = oldDbConnectionString;
                //reading old tables
                try
                {
                    oldPeople =
                        doc.Database.SqlQuery<OldPerson>("select * from People").ToList();
                }
                catch
                {
                }
                try
                {
                    listOldConfig = doc.Database.SqlQuery<OldConfig>("select * from Configs").ToList();
                    oldStuf = doc.Database.SqlQuery<OldStuff>("select * from Stuffs").ToList();
                    oldSales =
                        doc.Database.SqlQuery<OldSale>("select * from Sales")
                            .ToList();
                    oldArticles =
                        doc.Database.SqlQuery<OldArticle>("select * from Articles").ToList();
                    oldPurchases =
                        doc.Database.SqlQuery<OldPurchaseInvoice>("select * from PurchaseInvoices").ToList();
                    oldPurchasesArticle =
                        doc.Database.SqlQuery<OldPurchaseArticle>("select * from PurchaseArticles").ToList();
                }
                catch
                {
                    IsItemsExist = false;
                }
            }//Dispose DataContextOld

            if (!IsItemsExist) return;
            using (DataContext dc = new DataContext())
            {
                try
                {
                    //move ConfigTable to new Database
                    if (listOldConfig.Count > 0)
                    {

                        // Marking the first row Modified makes SaveChanges issue an UPDATE against
                        // a row with the same Id in the new database. If no such row exists, the
                        // save throws and the catch below reports it.
                        var oldConf = Mapper.Map<Config>(listOldConfig[0]);
                        // Only the first config row gets these two values. StaticsOnStartup is
                        // turned on and ChangeWallpaperCycle is set to 5, while the other rows
                        // keep their mapped values.
                        oldConf.StaticsOnStartup = true;
                        oldConf.ChangeWallpaperCycle = 5;
                        dc.Entry(oldConf).State = System.Data.Entity.EntityState.Modified;
                        // Each row whose Id differs from the first is inserted. The first row is
                        // mapped again here but discarded, as it is already attached.
                        foreach (var item in listOldConfig)
                        {
                            var newUser = Mapper.Map<Config>(item);
                            if (item.Id != (listOldConfig[0]).Id)
                            {
                                dc.Configs.Add(newUser);
                            }

                        }


                    }

                    foreach (var item in oldPeople)
                    {
                        var oldPerson = Mapper.Map<Person>(item);
                        // People whose FullName equals this exact string are left out of the copy.
                        if (oldPerson.FullName != "علت ابطال")
                        {
                            dc.People.Add(oldPerson);
                        }

                    }

                    var user = dc.GetValidationErrors();

                    // This first save commits configs and people, so the FirstOrDefault name
                    // lookups below, which query the database, can find them.
                    var d = dc.SaveChanges();




                    foreach (var item in oldStuf)
                    {
                        var newStuff = Mapper.Map<Stuff>(item);
                        // Any queries saved rows only. It skips codes already in the database, but
                        // duplicate codes within oldStuf itself are all added, since this loop
                        // saves nothing.
                        if (!dc.Stuffs.Any(s => s.Code == newStuff.Code))
                        {
                            var stuff = dc.Stuffs.Add(newStuff);
                        }
                    }

                    foreach (var item in oldSales)
                    {
                        var oldData = Mapper.Map<Sale>(item);
                        //add articles
                        foreach (var item2 in oldArticles.Where(oa => oa.SaleId == oldData.Id).ToList())
                        {
                            var newArticle = Mapper.Map<Article>(item2);
                            oldData.Articles.Add(newArticle);
                        }
                        //find person by name
                        var customer = dc.People.FirstOrDefault(p => p.FullName == oldData.Customer);
                        if (customer != null)
                        {
                            oldData.PersonId = customer.Id;
                        }
                        else
                        {
                            oldData.PersonId = AddNewPersonToDb(oldData);
                        }

                        var d1 = oldData.PersonId;
                        // A PersonId of -1 keeps the record out of the batch.
                        if (oldData.PersonId != -1)
                        {
                            dc.Sales.Add(oldData);
                        }

                    }


                    foreach (var item in oldPurchases)
                    {
                        var oldData = Mapper.Map<PurchaseInvoice>(item);
                        //add articles
                        foreach (var item2 in oldPurchasesArticle.Where(oa => oa.CostId == oldData.Id).ToList())
                        {
                            var newArticle = Mapper.Map<PurchaseArticle>(item2);
                            oldData.Articles.Add(newArticle);
                        }
                        //find person by name
                        var saler = dc.People.FirstOrDefault(p => p.FullName == oldData.Saler);
                        if (saler != null)
                        {
                            oldData.PersonId = saler.Id;
                        }
                        else
                        {
                            oldData.PersonId = AddNewPersonToDb(oldData);
                        }
                        var d1 = oldData.PersonId;
                        if (oldData.PersonId != -1)
                        {
                            var purcharse = dc.Purchases.Add(oldData);
                        }
                    }

                    var validationResult = dc.GetValidationErrors();
                    // Stuffs, sales, purchases and their articles are written in one SaveChanges,
                    // so a failure here discards that whole batch. Configs and people from the
                    // first save, and persons already created by AddNewPersonToDb, stay in the
                    // database.
                    var x = dc.SaveChanges();

                }
                catch
                {
                    // Any exception from the lookups or either save ends in the single message box
                    // below.
                    IsConnected = false;

                }


                if (!IsConnected)
                    MessageBox.Show("اطلاعات از پایگاه داده ورژن قبل با مشکل مواجه شد و انتقال داده ها ممکن نشد");
            }
        }

        /// <summary>
        /// Builds a Person from the customer fields on the sale and saves it through its own
        /// DataContext, so it is committed before the caller's next name lookup. Returns the Id
        /// that SaveChanges filled in from the database.
        /// </summary>
        private static int AddNewPersonToDb(Sale oldData)
        {
            int result = -1;
            using (DataContext dc = new DataContext())
            {
                Person p = new Person
                {
                    FullName = oldData.Customer,
                    NationalCode = oldData.CustomerRegCode,
                    EconomyCode = oldData.CustomerEconomy,
                    Mobile = oldData.CustomerMobile,
                    Phone = oldData.CustomerPhone,
                    PostalCode = oldData.CustomerZipCode,
                    Address = oldData.CustomerAddress
                };

                var addP = dc.People.Add(p);
                var d = dc.SaveChanges();
                result = p.Id;
            }
            return result;
        }

        /// <summary>
        /// Same as the sale overload, using the supplier fields of a purchase invoice.
        /// </summary>
        private static int AddNewPersonToDb(PurchaseInvoice oldData)
        {
            int result = -1;
            using (DataContext dc = new DataContext())
            {
                Person p = new Person
                {
                    FullName = oldData.Saler,
                    NationalCode = oldData.SalerRegCode,
                    EconomyCode = oldData.SalerEconomy,
                    Mobile = oldData.SalerMobile,
                    Phone = oldData.SalerPhone,
                    PostalCode = oldData.SalerZipCode,
                    Address = oldData.SalerAddress
                };

                var addP = dc.People.Add(p);
                var d = dc.SaveChanges();
                result = p.Id;
            }
            return result;
        }

        /// <summary>
        /// Checks for the data file at Application.StartupPath joined directly to the relative
        /// path.
        /// </summary>
        private bool setting_database_configuration()
        {
            return File.Exists(Application.StartupPath + @"Asana\Data\Database.mdf");
        }

        /// <summary>
        /// File.Delete does not throw for a missing file, so false results only from an actual
        /// delete failure, such as the file being locked.
        /// </summary>
        private bool Kill_process_before_startup()
        {
            bool isSuccess = true;
            try
            {
                File.Delete(Application.StartupPath + @"Asana\Data\Database.mdf");
            }
            catch
            {
                isSuccess = false;
            }
            return isSuccess;
        }

        /// <summary>
        /// Copies the data file into a temp folder and into the backup folder, overwriting earlier
        /// copies. A missing source or target folder makes File.Copy throw, and the method then
        /// returns false.
        /// </summary>
        private bool Backup_Database__while_upgrade()
        {
            bool isSuccess = true;
            string newDatabasePath = null, backUpDatabasePath = null;
            try
            {
                string oldDatabasePath = Application.StartupPath +
                                         @"Asana\Data\Database.mdf";

                newDatabasePath = Application.StartupPath + @"tmp\3.0.3.510\database_old.mdf";
                backUpDatabasePath = Application.StartupPath +
                                     string.Format(@"Backup\db\3.0.3.510\{0}_database.mdf", DateTime.Today.Millisecond);
                File.Copy(oldDatabasePath, newDatabasePath, true);
                File.Copy(oldDatabasePath, backUpDatabasePath, true);
            }
            catch
            {
                isSuccess = false;
            }
            return isSuccess;
        }

        private void CreateBackupDir()
        {
            string backupPath = Path.Combine(Application.StartupPath, "Backup");
            if (!Directory.Exists(backupPath))
            {
                Directory.CreateDirectory(backupPath);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the BackupRestore only when called through Dispose(). The flag turns repeat
        /// calls into no-ops.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_isDisposed == false)
            {
                if (disposing)
                {
                    _backupRestore.Dispose();
                }

                _isDisposed = true;
            }
        }
    }
}
