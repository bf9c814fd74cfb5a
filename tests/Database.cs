/*
 * Drops the configured database and runs the startup migrate-and-seed, then checks the seeded row
 * counts and that a second run adds no rows. A second test saves a sale with two lines, then
 * reads, changes and deletes it, each step in a fresh DataContext. DropDatabase is shared with the
 * other database test classes so that each of their tests starts from an empty server.
 */
using System.Linq;
using MySql.Data.MySqlClient;
using Quaberen;
using Quaberen.Entities;
using Quaberen.Util;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The database start as Main runs it: MigrateAndSeedDb on the MariaDB that App.config names.
    /// </summary>
    [Collection("database")]
    public class DatabaseStartTests
    {
        /// <summary>
        /// Every database test calls this first, in this class and in the other test classes, so
        /// the migration always has to create the database from nothing.
        /// </summary>
        internal static void DropDatabase()
        {
            var builder = new MySqlConnectionStringBuilder(DatabaseTools.GetConnectionStringWithPass());
            var name = builder.Database;
            // Connecting with the database named fails once it no longer exists, so the connection
            // opens to the server alone and the kept name is used in the DROP.
            builder.Database = "";
            using (var connection = new MySqlConnection(builder.ConnectionString))
            {
                connection.Open();
                using (var command = new MySqlCommand("DROP DATABASE IF EXISTS `" + name + "`", connection))
                    command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void EmptyDatabaseGetsSchemaAndSeedOnceAndSecondStartChangesNothing()
        {
            DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            // The counts from the first run are kept so the second run can be compared with them.
            int configs, people, units, users, settings;
            using (var context = new DataContext())
            {
                configs = context.Configs.Count();
                people = context.People.Count();
                units = context.StuffUnits.Count();
                users = context.UserInfos.Count();
                settings = context.TtmsSettings.Count();
                Assert.Equal(1, configs);
                Assert.True(people >= 1);
                Assert.True(units > 0);
                Assert.Equal(1, users);
                Assert.True(settings > 0);
            }
            // The schema is current now, so this run must leave every count as it was; a seed that
            // inserted its rows again would raise them.
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            using (var context = new DataContext())
            {
                Assert.Equal(configs, context.Configs.Count());
                Assert.Equal(people, context.People.Count());
                Assert.Equal(units, context.StuffUnits.Count());
                Assert.Equal(users, context.UserInfos.Count());
                Assert.Equal(settings, context.TtmsSettings.Count());
            }
        }

        [Fact]
        public void QueriesAndChangesOfTheKindTheFormsRunRoundTrip()
        {
            DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            using (var context = new DataContext())
            {
                var person = context.People.First();
                // TotalPrice 250 matches the two lines below: 2×50 + 3×50 = 100 + 150.
                var sale = new Sale { Code = "T-1", IssueDate = System.DateTime.Today, Person = person, Config = context.Configs.First(), FactorType = FactorType.Sale, TotalPrice = 250 };
                sale.Articles.Add(new Article { StuffCode = "A", StuffName = "کالای یک", Quantity = 2, UnitPrice = 50 });
                sale.Articles.Add(new Article { StuffCode = "B", StuffName = "کالای دو", Quantity = 3, UnitPrice = 50 });
                context.Sales.Add(sale);
                context.SaveChanges();
            }
            using (var context = new DataContext())
            {
                // A new context, so the lines come from the database through Include; Single
                // throws unless exactly one sale has this code.
                var sale = context.Sales.Include("Articles").Where(s => s.Code == "T-1").OrderByDescending(s => s.Id).Skip(0).Take(1).Single();
                Assert.Equal(2, sale.Articles.Count);
                Assert.Equal(250m, sale.Articles.Sum(a => a.Before));
                Assert.Equal("کالای یک", sale.Articles.OrderBy(a => a.StuffCode).First().StuffName);
                sale.TotalPrice = 300;
                context.SaveChanges();
            }
            using (var context = new DataContext())
            {
                var sale = context.Sales.Single(s => s.Code == "T-1");
                Assert.Equal(300m, sale.TotalPrice);
                // The two lines' quantities, 2 + 3 = 5, are queried straight from Articles by
                // SaleId.
                Assert.Equal(5m, context.Articles.Where(a => a.SaleId == sale.Id).Sum(a => a.Quantity));
                // The lines go in the same SaveChanges as their sale, so no article row is left
                // pointing to it.
                context.Articles.RemoveRange(context.Articles.Where(a => a.SaleId == sale.Id));
                context.Sales.Remove(sale);
                context.SaveChanges();
                Assert.False(context.Sales.Any(s => s.Code == "T-1"));
            }
        }
    }

    /// <summary>
    /// DisableParallelization keeps every test class in the "database" collection from running
    /// alongside other tests, since all of them drop and reseed the one database.
    /// </summary>
    [CollectionDefinition("database", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }
}
