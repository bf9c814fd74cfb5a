/*
 * Tests the sales statistics against a freshly seeded database. Each data test first drops and
 * re-seeds the database, then adds sales on known days so every expected figure can be worked out
 * by hand. Private form fields and handlers are reached by reflection through Field and GetMethod,
 * so renaming any of them breaks these tests at run time, not at compile time.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Inventory;
using Quaberen;
using Quaberen.Entities;
using Quaberen.Util;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The statistics of sales: the main window's statistics panel and the dashboard form, from
    /// sales kept in MariaDB.
    /// </summary>
    [Collection("database")]
    public class DashboardTests
    {
        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, so the
        /// call throws NullReferenceException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>A sale of one article line, issued at the given day.</summary>
        private static void AddSale(DateTime day, string stuff, decimal quantity, decimal total)
        {
            // This needs a seeded database, since it takes the first person and config. A quantity
            // of zero throws DivideByZeroException when the unit price is computed.
            using (var context = new DataContext())
            {
                var sale = new Sale { Code = stuff + day.Day, IssueDate = day, Person = context.People.First(), Config = context.Configs.First(), FactorType = FactorType.Sale, TotalPrice = total };
                sale.Articles.Add(new Article { StuffCode = stuff, StuffName = stuff, Unit = "عدد", Quantity = quantity, UnitPrice = total / quantity });
                context.Sales.Add(sale);
                context.SaveChanges();
            }
        }

        private static void StartWithTwoSales()
        {
            // Leaves two sales of قند: today 2 for 100, and ten days back 5 for 250.
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            AddSale(DateTime.Today, "قند", 2, 100);
            AddSale(DateTime.Today.AddDays(-10), "قند", 5, 250);
        }

        [Fact]
        public void PanelShowsDayWeekAndMonthTotalsAndCountsAndRefreshesAfterANewSale()
        {
            StartWithTwoSales();
            // These private static Bootstrap steps run before the MainForm is constructed.
            foreach (var step in new[] { "LoadStiReport", "LoadNeededObject" })
                typeof(Bootstrap).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            var format = EncodedStrings.ReadString(60343);
            using (var form = new MainForm())
            {
                var refresh = typeof(MainForm).GetMethod("refreshBtn_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                // The handler is called with a null sender. The second call, after a new sale,
                // checks that the panel reads the database again.
                refresh.Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal(1m.ToString(format), Field<Label>(form, "labelSupport").Text);
                AddSale(DateTime.Today, "چای", 1, 50);
                refresh.Invoke(form, new object[] { null, EventArgs.Empty });
                // Worked numbers: today's total is 100 + 50 = 150, and today's count goes from 1
                // to 2. labelCompany's 150 leaves out the sale from ten days back, while
                // labelLicense's 400 = 100 + 250 + 50 includes it.
                Assert.Equal(150m.ToString(format), Field<Label>(form, "labelFooter").Text);
                Assert.Equal(2m.ToString(format), Field<Label>(form, "labelSupport").Text);
                Assert.Equal(150m.ToString(format), Field<Label>(form, "labelCompany").Text);
                Assert.Equal(400m.ToString(format), Field<Label>(form, "labelLicense").Text);
                // Each grid row's Name and Count are read by reflection. قند's count is the
                // quantity 2 + 5 = 7.
                var top = ((IEnumerable)Field<Janus.Windows.GridEX.GridEX>(form, "gridData").DataSource).Cast<object>()
                    .Select(r => r.GetType().GetProperty("Name").GetValue(r) + ":" + ((decimal)r.GetType().GetProperty("Count").GetValue(r)).ToString("0")).ToArray();
                Assert.Equal(new[] { "قند:7", "چای:1" }, top);
            }
        }

        [Fact]
        public void DashboardChartsShowTheWeeksDailyTotalsAndTheTopItems()
        {
            StartWithTwoSales();
            AddSale(DateTime.Today, "چای", 1, 50);
            using (var form = new DashboardFrm())
            {
                form.Show();
                var daily = Field<Chart>(form, "chartDailySales").Series[0].Points;
                var top = Field<Chart>(form, "chartTopStuff").Series["Series1"].Points;
                var progress = Field<ProgressBar>(form, "progressBar1");
                // Pumps messages for up to 60 seconds until both charts have points and the
                // progress bar is hidden. If that never happens, the asserts below fail instead of
                // hanging.
                var until = DateTime.Now.AddSeconds(60);
                while ((top.Count == 0 || daily.Count == 0 || progress.Visible) && DateTime.Now < until)
                    Application.DoEvents();
                Assert.Equal(new[] { 150.0 }, daily.Select(p => p.YValue).ToArray());
                // قند's 350 is its total 100 + 250.
                Assert.Equal(new[] { "قند:350", "چای:50" }, top.Select(p => p.AxisLabel + ":" + p.YValue).ToArray());
            }
        }

        /// <summary>
        /// The dashboard loads on a worker thread; closing it before that ends (as opening the
        /// dashboard again or another child form does) must not end the program: the worker's call
        /// into the closed form must not throw unhandled.
        /// </summary>
        [Fact]
        public void ClosingTheDashboardWhileItLoadsLeavesTheProgramRunning()
        {
            // No database setup runs here. The form is closed right after Show, and the 5-second
            // message pump gives the worker's calls time to arrive.
            var form = new DashboardFrm();
            form.Show();
            form.Close();
            var until = DateTime.Now.AddSeconds(5);
            while (DateTime.Now < until)
                Application.DoEvents();
            Assert.True(form.IsDisposed);
        }
    }
}
