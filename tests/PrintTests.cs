using System;
using System.Data;
using System.Linq;
using StimulPrintFramework;
using StimulPrintFramework.Print;
using Xunit;

namespace Tests
{
    [Collection("database")]
    public class PrintTests
    {
        [Fact]
        public void Explore()
        {
            var table = new DataTable();
            table.Columns.Add(new DataColumn("LeadColumn", typeof(string)) { Caption = "LeadColumn" });
            table.Columns["LeadColumn"].ExtendedProperties.Add("Caption", "");
            foreach (var c in new[] { Tuple.Create("StuffName", "نام کالا", typeof(string)), Tuple.Create("Quantity", "تعداد", typeof(decimal)), Tuple.Create("UnitPrice", "قیمت واحد", typeof(decimal)), Tuple.Create("Price", "مبلغ کل", typeof(decimal)) })
            {
                var col = new DataColumn(c.Item1, c.Item3) { Caption = c.Item2 };
                col.ExtendedProperties.Add("Caption", "");
                table.Columns.Add(col);
            }
            table.Rows.Add("", "Pencil", 2m, 1500m, 3000m);
            table.Rows.Add("", "Notebook", 3m, 4000m, 12000m);
            var frm = new FastPrintFrm("IssueFrm", "فاکتور فروش", table, null, null, true);
            frm.PrintType = PrintType.Factor;
            frm.Sale = new Sale { Id = "17", s_result_price = 15000m, s_t_price = 15000m };
            frm.CustomerPerson = new CustomerPerson { per_full_name = "Ali Customer" };
            frm.CurrentCompany = new CurrentCompany { com_Name = "Test Company" };
            frm.FactorParameters = new FactorParameters { FooterNote = "Thanks note" };
            frm.SaleConfig = new SaleConfig();
            var report = frm.GetReport();
            Assert.NotNull(report);
            foreach (var p in report.RenderedPages) foreach (var i in p.Items) Console.WriteLine(i);
        }
    }
}
