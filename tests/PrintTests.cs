using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
    public class PrintTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Two invoice lines as the invoice form's grid export gives them (ExportHelper.ExportGridToDataTable): a
        /// LeadColumn, then one column per shown grid column, named by its key, with its caption.
        /// </summary>
        private static DataTable InvoiceTable()
        {
            var table = new DataTable();
            foreach (var c in new[] { Tuple.Create("LeadColumn", "LeadColumn", typeof(string)), Tuple.Create("StuffName", "نام کالا", typeof(string)),
                Tuple.Create("Quantity", "تعداد", typeof(decimal)), Tuple.Create("UnitPrice", "قیمت واحد", typeof(decimal)), Tuple.Create("Price", "مبلغ کل", typeof(decimal)) })
            {
                var column = new DataColumn(c.Item1, c.Item3) { Caption = c.Item2 };
                column.ExtendedProperties.Add("Caption", "");
                table.Columns.Add(column);
            }
            table.Rows.Add("", "Pencil", 2m, 1500m, 3000m);
            table.Rows.Add("", "Notebook", 3m, 4000m, 12000m);
            return table;
        }

        /// <summary>An invoice's discount or expense table, as the invoice form hands them over.</summary>
        private static DataTable Extras()
        {
            var table = new DataTable();
            table.Columns.Add("ExtraType", typeof(string));
            table.Columns.Add("ExtraPrice", typeof(decimal));
            return table;
        }

        /// <summary>The print settings window for a sales invoice of the two lines above.</summary>
        private static PrintSettingFrm NewSettingsForm()
        {
            return new PrintSettingFrm("IssueFrm", "فاکتور فروش", InvoiceTable(), new StimulPrintFramework.Sale { Id = "17" }, null, new SaleConfig(),
                Extras(), Extras(), new CustomerPerson(), new CurrentCompany { com_Name = "Test Company" }, new FactorParameters(), "", 0, null, null);
        }

        [Fact]
        public void InvoiceReportHoldsTheInvoiceValues()
        {
            DataTable table = InvoiceTable();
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
            List<string> texts = report.RenderedPages.SelectMany(p => p.Texts).ToList();
            foreach (string value in new[] { "Test Company", "Pencil", "Notebook", "2", "3", "1500", "4000", "3000", "12000", "15000" })
                Assert.Contains(texts, t => t.Contains(value));
            Assert.Contains(texts, t => t.Contains("Ali Customer"));
            // The line values print as text cells, not as barcodes, and a number cell holds the value alone.
            Assert.Contains(report.RenderedPages.SelectMany(p => p.Items), i => i.Text == "Pencil" && i.Component.GetType() == typeof(Stimulsoft.Report.Components.StiText));
            Assert.Contains(report.RenderedPages.SelectMany(p => p.Items), i => i.Text == "3000");
        }

        /// <summary>The report the settings form's preview shows; an error box shown instead fails the test.</summary>
        private static StiReport Preview(PrintSettingFrm settings)
        {
            // The folder whose absence LoadSettings reports once in a message (an installed program has it).
            Directory.CreateDirectory(Application.StartupPath + "\\PrintFileService");
            StiReport shown = null;
            string error = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        var preview = open as StiPreviewForm;
                        if (preview != null)
                            shown = preview.Report;
                        else
                            error = "a message instead of the preview";
                        open.Close();
                    }
                };
                timer.Start();
                PeopleFormTests.Call(settings, "PrintPreview", 1);
            }
            Assert.Null(error);
            return shown;
        }

        /// <summary>A new column whose own extended properties hold the caption pair gets both captions in its settings row.</summary>
        [Fact]
        public void NewColumnTakesTheCaptionPairOfItsExtendedProperties()
        {
            var source = new DataTable();
            DataColumn column = source.Columns.Add("Price", typeof(decimal));
            column.ExtendedProperties.Add("ExProCaption1", "مبلغ");
            column.ExtendedProperties.Add("ExProCaption2", "ریال");
            var settings = new Quaberen.PrintFramework.PrintSettingDataSet();
            Inventory.ReportBuilder.SyncColumnProperties(source, ref settings);
            DataRow added = settings.Tables["ColumnProperties"].Rows[0];
            Assert.Equal(new object[] { "مبلغ", "ریال" }, new[] { added["ColCaption"], added["ColCaption2"] });
        }

        [Fact]
        public void ColumnHiddenInPrintSettingsIsLeftOutOfThePreview()
        {
            using (var settings = NewSettingsForm())
            {
                DataTable columns = Field<DataSet>(settings, "settingsDataSet").Tables["ColumnProperties"];
                columns.Select("ColName = 'StuffName'")[0]["IsVisible"] = false;

                List<string> texts = Preview(settings).RenderedPages.SelectMany(p => p.Texts).ToList();
                Assert.Contains(texts, t => t.Contains("1500"));
                Assert.DoesNotContain(texts, t => t.Contains("Pencil"));
            }
        }

        /// <summary>
        /// Two column groups whose members alternate are each printed side by side under one caption,
        /// not as a failed print.
        /// </summary>
        [Fact]
        public void AlternatingColumnGroupsPrintEachGroupTogether()
        {
            using (var settings = NewSettingsForm())
            {
                DataTable columns = Field<DataSet>(settings, "settingsDataSet").Tables["ColumnProperties"];
                string[] names = { "StuffName", "Quantity", "UnitPrice", "Price" };
                for (int i = 0; i < names.Length; i++)
                    columns.Select("ColName = '" + names[i] + "'")[0]["ColCaption2"] = i % 2 == 0 ? "Goods" : "Money";

                List<StiRenderedItem> items = Preview(settings).RenderedPages.SelectMany(p => p.Items).ToList();
                Assert.Equal(new[] { "Goods", "Money" }, items.Where(i => i.Text == "Goods" || i.Text == "Money").Select(i => i.Text).OrderBy(t => t));
                List<string> order = items.Where(i => names.Any(n => i.Component.Name == n + "_H")).OrderBy(i => i.Rect.X).Select(i => i.Component.Name).ToList();
                Assert.Equal(1, Math.Abs(order.IndexOf("StuffName_H") - order.IndexOf("UnitPrice_H")));
                Assert.Equal(1, Math.Abs(order.IndexOf("Quantity_H") - order.IndexOf("Price_H")));
            }
        }

        /// <summary>With fonts chosen by language, a number column prints in the Persian font with its decimals after a point.</summary>
        [Fact]
        public void NumberColumnPrintsInThePersianFontChosenByLanguage()
        {
            using (var settings = NewSettingsForm())
            {
                DataSet data = Field<DataSet>(settings, "settingsDataSet");
                data.Tables["CommonSetting"].Rows[0]["UseFontByLanguage"] = true;
                data.Tables["CommonSetting"].Rows[0]["FontNamePersian"] = "DejaVu Serif";
                data.Tables["ColumnProperties"].Select("ColName = 'Price'")[0]["DecLen"] = 2;

                StiRenderedItem price = Preview(settings).RenderedPages.SelectMany(p => p.Items).First(i => i.Component.Name == "Price_V");
                Assert.Equal("3000.00", price.Text);
                Assert.Equal("DejaVu Serif", ((Stimulsoft.Report.Components.StiText)price.Component).Font.Name);
            }
        }

        /// <summary>
        /// A header theme saved from the settings form (SaveAllData) is listed by its open command and
        /// loaded back into a new settings form with its columns and texts.
        /// </summary>
        [Fact]
        public void HeaderThemeSavedInTheSettingsFormOpensAgain()
        {
            Directory.CreateDirectory(Application.StartupPath + "\\PrintFileService");
            string themes = Path.Combine(Application.StartupPath, "HeaderThemes");
            Directory.CreateDirectory(themes);
            var listed = new List<string>();
            try
            {
                using (var settings = NewSettingsForm())
                {
                    Field<Control>(settings, "DriverTextBox").Text = "Blue";
                    DataSet data = Field<DataSet>(settings, "settingsDataSet");
                    data.Tables["ColumnProperties"].Select("ColName = 'StuffName'")[0]["IsVisible"] = false;
                    data.Tables["CommonSetting"].Rows[0]["FooterNote"] = "Blue note";
                    settings.GetType().GetMethod("SaveAllData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(settings, null);
                }
                using (var settings = NewSettingsForm())
                using (var timer = new Timer { Interval = 200 })
                {
                    // The list is answered as a user would; any other dialog (an error shown) is closed.
                    bool picked = false;
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        {
                            var list = open as ListFilesFrm;
                            if (list == null || picked)
                            {
                                open.Close();
                                continue;
                            }
                            picked = true;
                            var files = Field<ListBox>(list, "_listFiles");
                            listed.AddRange(files.Items.Cast<string>());
                            files.SelectedItem = "Blue";
                            list.BeginInvoke((Action)Field<Button>(list, "_okBtn").PerformClick);
                        }
                    };
                    timer.Start();
                    settings.GetType().GetMethod("BrowseAndOpenFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(settings, new object[] { null, EventArgs.Empty });

                    Assert.Equal(new[] { "Blue" }, listed);
                    Assert.Equal("Blue", Field<Control>(settings, "DriverTextBox").Text);
                    DataSet data = Field<DataSet>(settings, "settingsDataSet");
                    Assert.Equal(false, data.Tables["ColumnProperties"].Select("ColName = 'StuffName'")[0]["IsVisible"]);
                    Assert.Equal("Blue note", data.Tables["CommonSetting"].Rows[0]["FooterNote"]);
                }
            }
            finally
            {
                Directory.Delete(themes, true);
            }
        }
    }
}
