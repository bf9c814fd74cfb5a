using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoMapper;
using ICSharpCode.SharpZipLib.Zip;
using MySql.Data.MySqlClient;
using Quaberen;
using Quaberen.Entities;
using Quaberen.OldEntities;
using Quaberen.Util;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The start on a database the older version left: the failed migration falls back to
    /// UpgradeDatabase, which dumps the database, builds it anew and copies the old records over.
    /// </summary>
    [Collection("database")]
    public class UpgradeTests
    {
        [Fact]
        public void OldDatabaseIsDumpedThenUpgradedAtStartKeepingPeopleProductsAndSale()
        {
            // The maps the upgrade uses, registered by the same CreateMap lines as Main (Main itself
            // goes on to open the splash and the main window, so it can't be called here).
            Mapper.CreateMap<OldConfig, Config>();
            Mapper.CreateMap<OldPerson, Person>();
            Mapper.CreateMap<OldStuff, Stuff>();
            Mapper.CreateMap<OldSale, Sale>();
            Mapper.CreateMap<OldArticle, Article>();
            Mapper.CreateMap<OldPurchaseInvoice, PurchaseInvoice>();
            Mapper.CreateMap<OldPurchaseArticle, PurchaseArticle>();

            DropOldCopies();
            DatabaseStartTests.DropDatabase();
            var started = DateTime.Now.AddSeconds(-1);

            // The older layout, made from the old entities through DataContextOld, its model kept
            // in the migration history under the program's key as the older version left it.
            new DbMigrator(new OlderVersionMigrations()).Update();
            Database.SetInitializer<DataContextOld>(null);
            using (var old = new DataContextOld())
            {
                var config = old.Configs.Add(new OldConfig { CompanyName = "شرکت قدیم", Currency = "ریال" });
                old.People.Add(new OldPerson { FullName = "علی رضایی", Mobile = "09120000001" });
                old.People.Add(new OldPerson { FullName = "مریم احمدی", Mobile = "09120000002" });
                var pen = old.Stuffs.Add(new OldStuff { Code = "P-1", Name = "خودکار", Unit = "عدد", SalePrice = 5000, IsVisible = true });
                old.Stuffs.Add(new OldStuff { Code = "P-2", Name = "دفتر", Unit = "عدد", SalePrice = 20000, IsVisible = true });
                old.Sales.Add(new OldSale
                {
                    Code = "S-7", Title = "فاکتور", IssueDate = new DateTime(2020, 5, 1), Customer = "مریم احمدی", Config = config,
                    Articles = new BindingList<OldArticle> { new OldArticle { StuffCode = "P-1", StuffName = "خودکار", Unit = "عدد", Quantity = 3, Fi = 5000, Stuff = pen } }
                });
                old.SaveChanges();
            }

            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);

            using (var context = new DataContext())
            {
                var people = context.People.Select(p => p.FullName).ToList();
                Assert.Contains("علی رضایی", people);
                Assert.Contains("مریم احمدی", people);
                Assert.Equal(new[] { "P-1", "P-2" }, context.Stuffs.OrderBy(s => s.Code).Select(s => s.Code).ToArray());
                var sale = context.Sales.Include("Articles").Include("Person").Single();
                Assert.Equal("S-7", sale.Code);
                Assert.Equal("مریم احمدی", sale.Person.FullName);
                Assert.Equal(15000m, sale.Articles.Single().Before);
            }
            // The dump was written first: it holds the older layout, not the new tables.
            // (The zip is named as BackupRestore names it, "date_time.sql".)
            var zip = new DirectoryInfo(Path.Combine(Application.StartupPath, "Backup")).GetFiles()
                .Where(f => f.LastWriteTime >= started).OrderByDescending(f => f.LastWriteTime).First().FullName;
            string dump;
            using (var file = new ZipFile(zip))
            using (var reader = new StreamReader(file.GetInputStream(file.Cast<ZipEntry>().Single(e => e.Name.EndsWith(".sql")))))
                dump = reader.ReadToEnd();
            Assert.Contains("مریم احمدی", dump);
            Assert.DoesNotContain("StuffUnits", dump);

            // The next start finds the upgraded database current and moves nothing aside again.
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            Assert.Single(OldCopies());
            using (var context = new DataContext())
                Assert.Equal(1, context.Sales.Count());
            DropOldCopies();
        }

        private sealed class OlderVersionMigrations : DbMigrationsConfiguration<DataContextOld>
        {
            public OlderVersionMigrations()
            {
                AutomaticMigrationsEnabled = true;
                ContextKey = "Quaberen.Migrations.Configuration";
                SetHistoryContextFactory("MySql.Data.MySqlClient", (connection, schema) => new MySqlHistoryContext(connection, schema));
            }
        }

        /// <summary>The databases the upgrade moved old tables into.</summary>
        private static List<string> OldCopies()
        {
            var builder = new MySqlConnectionStringBuilder(DatabaseTools.GetConnectionStringWithPass());
            var pattern = builder.Database + "\\_old\\_%";
            builder.Database = "";
            var names = new List<string>();
            using (var connection = new MySqlConnection(builder.ConnectionString))
            using (var command = new MySqlCommand("SELECT schema_name FROM information_schema.schemata WHERE schema_name LIKE @p", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@p", pattern);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        names.Add(reader.GetString(0));
            }
            return names;
        }

        private static void DropOldCopies()
        {
            var builder = new MySqlConnectionStringBuilder(DatabaseTools.GetConnectionStringWithPass()) { Database = "" };
            using (var connection = new MySqlConnection(builder.ConnectionString))
            {
                connection.Open();
                foreach (var name in OldCopies())
                    using (var command = new MySqlCommand("DROP DATABASE `" + name + "`", connection))
                        command.ExecuteNonQuery();
            }
        }
    }
}
