using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Quaberen;
using Quaberen.Entities;
using Quaberen.Forms;
using Quaberen.TtmsUtil;
using Quaberen.Util;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Seasonal tax (TTMS) export and yearly settings (J14); backup, restore and delete-all (J16, J17).
    /// </summary>
    [Collection("database")]
    public class TaxAndBackupTests
    {
        private static void FreshDatabaseWithTwoSales()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            using (var context = new DataContext())
            {
                var person = context.People.First();
                var config = context.Configs.First();
                foreach (var code in new[] { "S-1", "S-2" })
                {
                    var sale = new Sale { Code = code, IssueDate = DateTime.Today, Person = person, Config = config, FactorType = FactorType.Sale };
                    sale.Articles.Add(new Article { StuffCode = "1", StuffName = "کالا", Quantity = 2, UnitPrice = 1000 });
                    context.Sales.Add(sale);
                }
                context.SaveChanges();
            }
        }

        /// <summary>
        /// The export's rows cannot be computed here: the season's first and last days are hidden
        /// texts, and the Access file needs the Windows-only Jet provider. The export must report
        /// that as an error the form shows, and the program must live on (the half-made
        /// OleDbConnection's finalizer used to end the process under Mono).
        /// </summary>
        [Fact]
        public void SeasonExportReportsTheMissingJetProviderAndTheProgramLivesOn()
        {
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            object report = null;
            using (var ttms = new TTmsTools())
                Assert.Throws<PlatformNotSupportedException>(() => ttms.FillTtms(Path.Combine(Path.GetTempPath(), "fasl.mdb"), 1394, 1, false, ref report));
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Null(report);
        }

        [Fact]
        public void SettingsFormSavesANewYearTypedIntoTheGrid()
        {
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            using (var context = new DataContext())
            {
                context.TtmsSettings.RemoveRange(context.TtmsSettings.Where(t => t.SalName == 1405));
                context.SaveChanges();
            }
            using (var form = new ttmsSettingFrm())
            {
                form.Show();
                var grid = (DataGridView)form.Controls.Find("settingsGrid", true).Single();
                ((Button)form.Controls.Find("newYearBtn", true).Single()).PerformClick();
                // What the grid does when the user types each value and presses Tab.
                var processKey = typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (var text in new[] { "1405", "1500000", "9", "1" })
                {
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = text;
                    grid.NotifyCurrentCellDirty(true);
                    processKey.Invoke(grid, new object[] { Keys.Tab });
                }
                ((Button)form.Controls.Find("saveBtn", true).Single()).PerformClick();
            }
            using (var context = new DataContext())
            {
                var saved = context.TtmsSettings.Single(t => t.SalName == 1405);
                Assert.Equal(1500000m, saved.Sagh10P);
                Assert.Equal(9d, saved.TaxP);
                Assert.Equal(1d, saved.TollP);
            }
        }

        /// <summary>
        /// Behind the licence gate: the dump-and-zip that BackupRestore.Backup and Restore run
        /// (schema = the connection's database), round-tripped through a deleted sale.
        /// </summary>
        [Fact]
        public void BackupThenRestoreBringsADeletedSaleBack()
        {
            FreshDatabaseWithTwoSales();
            string folder = Path.Combine(Path.GetTempPath(), "tax_backup_test");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            string zip = Path.Combine(folder, "backup.sql");
            using (var zipper = new ZipExtractor())
                zipper.BackupDataBase(zip, MigrateAndSeedDbIfSchemaIsOutdated.GetDbName(), folder, new[] { Path.Combine(folder, "AutoBackup") });
            Assert.True(File.Exists(zip));

            using (var context = new DataContext())
            {
                var sale = context.Sales.Single(s => s.Code == "S-2");
                context.Articles.RemoveRange(context.Articles.Where(a => a.SaleId == sale.Id));
                context.Sales.Remove(sale);
                context.SaveChanges();
            }
            using (var zipper = new ZipExtractor())
                zipper.RestoreDatabase(zip, MigrateAndSeedDbIfSchemaIsOutdated.GetDbName(), folder);

            using (var context = new DataContext())
            {
                Assert.Equal(new[] { "S-1", "S-2" }, context.Sales.OrderBy(s => s.Code).Select(s => s.Code).ToArray());
                Assert.Equal(1, context.Articles.Count(a => a.Sale.Code == "S-2"));
            }
        }

        /// <summary>The wipe that "delete all data" runs after its two questions.</summary>
        [Fact]
        public void DeleteAllDataEmptiesTheDatabaseAndSeedsItAgain()
        {
            FreshDatabaseWithTwoSales();
            Assert.True(DatabaseTools.DeleteDataAndSetIncrement());
            using (var context = new DataContext())
            {
                Assert.Equal(0, context.Sales.Count());
                Assert.Equal(0, context.Articles.Count());
                Assert.Equal(1, context.Configs.Count());
                Assert.Equal(1, context.UserInfos.Count());
                Assert.True(context.TtmsSettings.Any());
            }
        }
    }
}
