using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Inventory;
using Janus.Windows.GridEX;
using Quaberen;
using Quaberen.Entities;
using Quaberen.Forms;
using Quaberen.Util;
using Stimulsoft.Report;
using Stimulsoft.Report.Render;
using StimulPrintFramework;
using StimulPrintFramework.Print;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Printing an invoice: the table the invoice form exports from its grid, printed by the quick print
    /// window, and a change made in the print settings window showing in its preview.
    /// </summary>
    [Collection("database")]
    public class PrintTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>The invoice form's grid holding two lines, exported as PrintFactor exports it.</summary>
        private static DataTable InvoiceTable()
        {
            var sale = new Quaberen.Entities.Sale
            {
                Code = "17",
                Customer = "Ali Customer",
                Articles = new ObservableListSource<Article>
                {
                    new Article { StuffName = "Pencil", Quantity = 2, UnitPrice = 1500 },
                    new Article { StuffName = "Notebook", Quantity = 3, UnitPrice = 4000 }
                }
            };
            using (var context = new DataContext())
            using (var form = new IssueFrm(sale, context))
            {
                var grid = Field<GridEX>(form, "articlesGrid");
                grid.DataSource = sale.Articles;
                return ExportHelper.ExportGridToDataTable(grid);
            }
        }

        [Fact]
        public void InvoiceReportHoldsTheInvoiceValues()
        {
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            DataTable table = InvoiceTable();
            foreach (DataColumn c in table.Columns) Console.WriteLine(c.ColumnName + " | " + c.Caption + " | " + c.DataType);
            var frm = new FastPrintFrm("IssueFrm", "فاکتور فروش", table, null, null, false)
            {
                PrintType = PrintType.Factor,
                Sale = new StimulPrintFramework.Sale { Id = "17", s_t_price = 15000, s_result_price = 15000 },
                SaleConfig = new SaleConfig(),
                CustomerPerson = new CustomerPerson { per_full_name = "Ali Customer" },
                CurrentCompany = new CurrentCompany { com_Name = "Test Company" },
                FactorParameters = new FactorParameters { FooterNote = "Thanks note" }
            };
            StiReport report = frm.GetReport();
            foreach (var p in report.RenderedPages) foreach (var i in p.Items) Console.WriteLine(i);
            List<string> texts = report.RenderedPages.SelectMany(p => p.Texts).ToList();
            foreach (string value in new[] { "Test Company", "Pencil", "Notebook", "2", "3", "1500", "4000", "3000", "12000", "15000" })
                Assert.Contains(texts, t => t.Contains(value));
            Assert.Contains(texts, t => t.Contains("Ali Customer"));
        }

        [Fact]
        public void ColumnHiddenInPrintSettingsIsLeftOutOfThePreview()
        {
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "\\PrintFileService"));
            DataTable table = InvoiceTable();
            using (var settings = new PrintSettingFrm("IssueFrm", "فاکتور فروش", table, new StimulPrintFramework.Sale { Id = "17" }, null, new SaleConfig(),
                null, null, new CustomerPerson(), new CurrentCompany { com_Name = "Test Company" }, new FactorParameters(), "", 0, null, null))
            {
                DataTable columns = Field<DataSet>(settings, "settingsDataSet").Tables["ColumnProperties"];
                columns.Select("ColName = 'StuffName'")[0]["IsVisible"] = false;

                StiReport shown = null;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var preview = Application.OpenForms.OfType<StiPreviewForm>().FirstOrDefault();
                    if (preview == null) return;
                    timer.Stop();
                    shown = preview.Report;
                    preview.Close();
                };
                timer.Start();
                settings.GetType().GetMethod("PrintPreview", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(settings, new object[] { 1 });
                timer.Dispose();

                List<string> texts = shown.RenderedPages.SelectMany(p => p.Texts).ToList();
                foreach (var t in texts) Console.WriteLine(t);
                Assert.Contains(texts, t => t.Contains("1500"));
                Assert.DoesNotContain(texts, t => t.Contains("Pencil"));
            }
        }
    }
}
