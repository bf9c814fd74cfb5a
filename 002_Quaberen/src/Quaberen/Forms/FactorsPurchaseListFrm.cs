/*
 * A list of purchase invoices built in code, using one data context for the form's whole lifetime.
 * LoadList refills the grid when the form opens, on every change of the search text and after each
 * edit dialog closes. ShowColumns runs after each refill and hides all but five columns. Editing
 * passes the current invoice and the same context to purchaseFrm, and the context is disposed with
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Quaberen.Entities;

namespace Quaberen.Forms
{
    /// <summary>
    /// The list of purchase invoices: search by supplier and open one for editing.
    /// </summary>
    public class FactorsPurchaseListFrm : Form
    {
        /// <summary>
        /// This context is shared with purchaseFrm, so the invoice being edited stays tracked by
        /// the context that loaded it.
        /// </summary>
        private readonly DataContext dataContext = new DataContext();
        private readonly GridEX listGrid = new GridEX();
        private readonly TextBox searchBox = new TextBox();
        private readonly Button editBtn = new Button();

        public FactorsPurchaseListFrm()
        {
            Text = "فاکتورهای خرید";
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(800, 500);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            searchBox.Width = 200;
            editBtn.Text = "ویرایش";
            bar.Controls.AddRange(new Control[] { new Label { Text = "فروشنده", AutoSize = true }, searchBox, editBtn });
            listGrid.Dock = DockStyle.Fill;
            Controls.Add(listGrid);
            Controls.Add(bar);
            // Each text change runs a new database query, with no delay or minimum length.
            searchBox.TextChanged += (s, e) => LoadList(searchBox.Text);
            editBtn.Click += editBtn_Click;
            listGrid.RowDoubleClick += (s, e) => editBtn_Click(s, e);
            LoadList("");
        }

        /// <summary>Shows the purchases whose supplier name holds the text, newest first.</summary>
        internal List<PurchaseInvoice> LoadList(string supplier)
        {
            // Person is included so each invoice's linked person comes back with the same query.
            IQueryable<PurchaseInvoice> purchases = dataContext.Purchases.Include(p => p.Person);
            if (!string.IsNullOrWhiteSpace(supplier))
                purchases = purchases.Where(p => p.Saler.Contains(supplier) || p.Person.FullName.Contains(supplier));
            var list = purchases.OrderByDescending(p => p.IssueDate).ToList();
            listGrid.DataSource = list;
            ShowColumns();
            return list;
        }

        /// <summary>Only the invoice's number, date, supplier, type and total are shown, with their captions.</summary>
        private void ShowColumns()
        {
            var captions = new Dictionary<string, string>
            {
                { "Code", "شماره" }, { "IssueDate", "تاریخ" }, { "Saler", "فروشنده" }, { "FactorType", "نوع" }, { "TotalPrice", "مبلغ کل" }
            };
            foreach (GridEXColumn column in listGrid.RootTable.Columns)
            {
                // A column whose key has no caption in the dictionary is hidden, so a new
                // PurchaseInvoice property stays out of view until a caption is added here.
                column.Visible = captions.ContainsKey(column.Key);
                if (column.Visible)
                    column.Caption = captions[column.Key];
            }
        }

        private void editBtn_Click(object sender, EventArgs e)
        {
            // The result is null when no row is current or when the row's data is not a
            // PurchaseInvoice, and both cases return early.
            var purchase = listGrid.CurrentRow == null ? null : listGrid.CurrentRow.DataRow as PurchaseInvoice;
            if (purchase == null)
                return;
            using (var frm = new purchaseFrm(purchase, dataContext))
                frm.ShowDialog(this);
            // The list reloads after the dialog closes, whatever its result, so changes made
            // through the shared context show in the list.
            LoadList(searchBox.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                dataContext.Dispose();
            base.Dispose(disposing);
        }
    }
}
