using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using AutoMapper;
using Janus.Windows.GridEX;
using Quaberen.Entities;

namespace Quaberen.Forms
{
    /// <summary>
    /// The list of sales invoices: search by customer, open one for editing, or make a return of it.
    /// </summary>
    public class FactorsListFrm : Form
    {
        private readonly DataContext dataContext = new DataContext();
        private readonly GridEX listGrid = new GridEX();
        private readonly TextBox searchBox = new TextBox();
        private readonly Button editBtn = new Button();
        private readonly Button returnBtn = new Button();

        public FactorsListFrm()
        {
            Text = "فاکتورهای فروش";
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(800, 500);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            searchBox.Width = 200;
            editBtn.Text = "ویرایش";
            returnBtn.Text = "مرجوعی";
            bar.Controls.AddRange(new Control[] { new Label { Text = "مشتری", AutoSize = true }, searchBox, editBtn, returnBtn });
            listGrid.Dock = DockStyle.Fill;
            Controls.Add(listGrid);
            Controls.Add(bar);
            searchBox.TextChanged += (s, e) => LoadList(searchBox.Text);
            editBtn.Click += editBtn_Click;
            returnBtn.Click += returnBtn_Click;
            listGrid.RowDoubleClick += (s, e) => editBtn_Click(s, e);
            LoadList("");
        }

        /// <summary>Shows the sales whose customer name holds the text, newest first.</summary>
        internal List<Sale> LoadList(string customer)
        {
            IQueryable<Sale> sales = dataContext.Sales.Include(s => s.Person);
            if (!string.IsNullOrWhiteSpace(customer))
                sales = sales.Where(s => s.Customer.Contains(customer) || s.Person.FullName.Contains(customer));
            var list = sales.OrderByDescending(s => s.IssueDate).ToList();
            listGrid.DataSource = list;
            ShowColumns();
            return list;
        }

        /// <summary>Only the invoice's number, date, customer, type and total are shown, with their captions.</summary>
        private void ShowColumns()
        {
            var captions = new Dictionary<string, string>
            {
                { "Code", "شماره" }, { "IssueDate", "تاریخ" }, { "Customer", "مشتری" }, { "FactorType", "نوع" }, { "TotalPrice", "مبلغ کل" }
            };
            foreach (GridEXColumn column in listGrid.RootTable.Columns)
            {
                column.Visible = captions.ContainsKey(column.Key);
                if (column.Visible)
                    column.Caption = captions[column.Key];
            }
        }

        private Sale CurrentSale
        {
            get { return listGrid.CurrentRow == null ? null : listGrid.CurrentRow.DataRow as Sale; }
        }

        private void editBtn_Click(object sender, EventArgs e)
        {
            var sale = CurrentSale;
            if (sale == null)
                return;
            using (var frm = new IssueFrm(sale, dataContext))
                frm.ShowDialog(this);
            LoadList(searchBox.Text);
        }

        /// <summary>A return of the chosen sale, opened as a new invoice for the user to store.</summary>
        private void returnBtn_Click(object sender, EventArgs e)
        {
            var sale = CurrentSale;
            if (sale == null)
                return;
            using (var frm = new IssueFrm(MakeReturn(sale), true))
                frm.ShowDialog(this);
            LoadList(searchBox.Text);
        }

        /// <summary>
        /// A new invoice of the return type with the sale's details and a copy of each line. The
        /// copies keep the customer, goods and units by their ids only: the sale's own entities
        /// belong to this list's data context, and the invoice form stores the return in its own.
        /// </summary>
        internal static Sale MakeReturn(Sale sale)
        {
            var returnSale = Mapper.Map<Sale>(sale);
            returnSale.Id = 0;
            returnSale.FactorType = FactorType.ReturnSale;
            returnSale.Articles = new ObservableListSource<Article>();
            foreach (var article in sale.Articles)
            {
                var line = Mapper.Map<Article>(article);
                line.Id = 0;
                line.SaleId = 0;
                // The copy would still point at the sale's own entities, so the return's lines
                // would belong to the original sale and to this list's context.
                line.Sale = null;
                line.Stuff = null;
                line.StuffUnit = null;
                returnSale.Articles.Add(line);
            }
            return returnSale;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                dataContext.Dispose();
            base.Dispose(disposing);
        }
    }
}
