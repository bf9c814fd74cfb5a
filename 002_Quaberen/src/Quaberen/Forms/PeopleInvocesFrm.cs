/*
 * Shows every sale and purchase whose PersonId is this person's Id in a read-only grid, oldest
 * first. OnLoad calls LoadInvoices, which reads both tables in a short-lived DataContext and
 * merges them into InvoiceRow items. It then writes each row's Persian-calendar date, binds the
 * list, and shows the count and total below the grid. A failure is reported in a message box, and
 * the grid is left unbound.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;

namespace Quaberen.Forms
{
    /// <summary>
    /// Lists the sale and purchase invoices recorded for one person.
    /// </summary>
    public partial class PeopleInvocesFrm : Form
    {
        private readonly Person person;

        public PeopleInvocesFrm(Person person)
        {
            InitializeComponent();
            this.person = person;
            Text = "فاکتورهای " + (person.PreName + " " + person.FullName).Trim();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                LoadInvoices();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetaAllErrorMessages());
            }
        }

        private void LoadInvoices()
        {
            var calendar = new PersianCalendar();
            List<InvoiceRow> rows;
            using (DataContext db = new DataContext())
            {
                // ToList runs each query before Select, so the description lookup and the building
                // of rows happen in memory, not in the database query.
                var sales = db.Sales.Where(s => s.PersonId == person.Id).ToList()
                    .Select(s => new InvoiceRow { Kind = EnumUtil.GetDescription(s.FactorType), Code = s.Code, IssueDate = s.IssueDate, TotalPrice = s.TotalPrice });
                var purchases = db.Purchases.Where(p => p.PersonId == person.Id).ToList()
                    .Select(p => new InvoiceRow { Kind = EnumUtil.GetDescription(p.FactorType), Code = p.Code, IssueDate = p.IssueDate, TotalPrice = p.TotalPrice });
                // OrderBy is stable, so when a sale and a purchase share the same IssueDate, the
                // sale stays first.
                rows = sales.Concat(purchases).OrderBy(r => r.IssueDate).ToList();
            }
            foreach (var row in rows)
            {
                // Year, month and day are padded to 4, 2 and 2 digits, so Persian year 1402, month
                // 3, day 7 becomes 1402/03/07.
                row.Date = string.Format("{0:0000}/{1:00}/{2:00}", calendar.GetYear(row.IssueDate), calendar.GetMonth(row.IssueDate), calendar.GetDayOfMonth(row.IssueDate));
            }
            invoicesGrid.DataSource = rows;
            totalLabel.Text = string.Format("تعداد: {0}    جمع: {1:#,0}", rows.Count, rows.Sum(r => r.TotalPrice));
        }

        private void HandleCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>One line of the list.</summary>
        private sealed class InvoiceRow
        {
            public string Kind { get; set; }
            public string Code { get; set; }
            public string Date { get; set; }
            public decimal TotalPrice { get; set; }
            /// <summary>
            /// IssueDate is a field rather than a property, so grid binding does not offer it as a
            /// column; it only feeds sorting and the Date text.
            /// </summary>
            internal DateTime IssueDate;
        }
    }
}
