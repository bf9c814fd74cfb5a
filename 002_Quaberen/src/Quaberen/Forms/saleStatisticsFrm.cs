/*
 * Shows sales totals for today, the past week and the past month, plus the fifteen best-selling
 * item and unit pairs, all read from a DataContext. The constructor loads nothing; figures appear
 * only when UpdateSatistics runs, either from the Refresh button or from another caller. That
 * method disables Refresh, shows the marquee bar, runs four query blocks that each have their own
 * try, writes results to the labels and grid through InvokeEx, and restores the controls in
 * finally. A failure inside one block leaves that block's output as it was and lets the later
 * blocks run.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using com.cpp.UI;
using Quaberen.Entities;
namespace Quaberen.Forms
{
    public partial class saleStatisticsFrm : Form
    {
        public saleStatisticsFrm()
        {
            // InitializeComponent also wires the two Click handlers below and sets cmdExit as the
            // CancelButton, so Esc reaches cmdExit_Click too.
            this.InitializeComponent();
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refreshing runs synchronously inside the click handler, so the form waits until
            // every query has finished.
            this.UpdateSatistics();
        }

        public void UpdateSatistics()
        {
            // Format string shared by all three labels and the sale count.
            var Information = Inventory.EncodedStrings.ReadString(60343);
            try
            {
                // Form Operationg started...
                SynchronizeInvokeExtensions.InvokeEx(this, new Action<saleStatisticsFrm>(@saleStatisticsFrm => @saleStatisticsFrm.btnRefresh.Enabled = false));
                SynchronizeInvokeExtensions.InvokeEx(this, new Action<saleStatisticsFrm>(@saleStatisticsFrm => @saleStatisticsFrm.pbrOprationgNotice.Enabled = true));
                SynchronizeInvokeExtensions.InvokeEx(this, new Action<saleStatisticsFrm>(@saleStatisticsFrm => @saleStatisticsFrm.pbrOprationgNotice.Visible = true));

                // One context serves all four query blocks and is disposed before finally
                // re-enables Refresh.
                using (var db = new DataContext())
                {
                    decimal sumOFDaySale = 0;
                    decimal countOFDaySale = 0;
                    decimal sumOFWeekSale = 0;
                    decimal sumOFMonthSale = 0;
                    try
                    {
                        // The window runs from today's midnight through tomorrow's midnight, with
                        // both ends included by the >= and <= below.
                        var dayForSumAndCount = DateTime.Today.AddDays(1);
                        var sales3 = db.Sales.Where(s => s.IssueDate >= DateTime.Today && s.IssueDate <= dayForSumAndCount &&
                        s.FactorType == FactorType.Sale);

                        // Any(), the foreach and Count() each run the query again. The totals are
                        // summed row by row in memory rather than in the database.
                        if (sales3 != null)
                            if (sales3.Any())
                            foreach (var item in sales3)
                                sumOFDaySale += item.TotalPrice;
                        // The count is held as a decimal only so it can use the same format string
                        // as the prices.
                        countOFDaySale = sales3.Count();

                        SynchronizeInvokeExtensions.InvokeEx(this.lblTotalPriceDay, new Action<Label>(c => c.Text = sumOFDaySale.ToString(Information)));
                        SynchronizeInvokeExtensions.InvokeEx(this.lblSaleCountDay, new Action<Label>(c => c.Text = countOFDaySale.ToString(Information)));
                    }
                    catch
                    {
                        sumOFDaySale = 0;
                        countOFDaySale = 0;
                    }

                    // If this block throws, lblTotalPriceWeek keeps whatever text it had before,
                    // and the month block still runs.
                    try
                    {
                        // AddDays(-7) with an exclusive end at tomorrow covers eight calendar days
                        // including today. For example, if today is the 10th, the range runs from
                        // the 3rd 00:00 up to but not including the 11th 00:00.
                        var day1 = DateTime.Today.AddDays(-7);
                        var day2 = DateTime.Today.AddDays(1);
                        var sales2 = db.Sales.Where(s => s.IssueDate < day2 && s.IssueDate >= day1 &&
            s.FactorType == FactorType.Sale);
                        if (sales2 != null)
                            if (sales2.Count() > 0)
                            foreach (var item in sales2)
                                sumOFWeekSale += item.TotalPrice;

                        SynchronizeInvokeExtensions.InvokeEx(this.lblTotalPriceWeek, new Action<Label>(c => c.Text = sumOFWeekSale.ToString(Information)));

                    }
                    catch
                    {
                        sumOFWeekSale = 0;
                    }

                    try
                    {
                        // The same pattern over thirty days back gives 31 calendar days including
                        // today.
                        var day1 = DateTime.Today.AddDays(-30);
                        var day2 = DateTime.Today.AddDays(1);
                        var sales = db.Sales.Where(s => s.IssueDate < day2 && s.IssueDate >= day1 &&
            s.FactorType == FactorType.Sale);
                        if (sales != null)
                            if (sales.Count() > 0)
                            foreach (var item in sales)
                                sumOFMonthSale += item.TotalPrice;
                        SynchronizeInvokeExtensions.InvokeEx(this.lblTotalPriceMonth, new Action<Label>(c => c.Text = sumOFMonthSale.ToString(Information)));
                    }
                    catch
                    {
                        sumOFMonthSale = 0;
                    }
                    try
                    {
                        // Every article row is loaded into memory, and all filtering and grouping
                        // below run in LINQ to Objects. An article whose Sale is null throws here,
                        // and the catch then empties the grid.
                        var articles = db.Articles.ToList();
                        // Groups are ranked by their summed Count before Take keeps the top 15.
                        // The same StuffName with two units gives two rows.
                        var datasource = articles.Where(article => article.Sale.FactorType == FactorType.Sale)
                                      .GroupBy(article => new { article.StuffName, article.Unit })
                                      .Select(group => new { Name = group.Key.StuffName, Count = group.Sum(item => item.Quantity), Unit = group.Key.Unit })
                                      .OrderByDescending(item => item.Count).Take(15).ToList();


                        // Each anonymous row exposes Name, Count and Unit. OrderByDescending is
                        // stable, so pairs with equal counts keep the order in which their groups
                        // first appeared.
                        SynchronizeInvokeExtensions.InvokeEx(this.dgvTopSellState, new Action<GridEX>(dgvTopSellState => dgvTopSellState.DataSource = datasource));

                    }
                    catch
                    {
                        SynchronizeInvokeExtensions.InvokeEx(this.dgvTopSellState, new Action<GridEX>(dgvTopSellState => dgvTopSellState.DataSource = null));
                    }
                }
            }
            catch
            {
                // Reached only when something outside the inner try blocks fails, such as creating
                // the context or the opening InvokeEx calls. Every output is cleared so no stale
                // figures remain.
                SynchronizeInvokeExtensions.InvokeEx(this.lblTotalPriceDay, new Action<Label>(c => c.Text = ""));
                SynchronizeInvokeExtensions.InvokeEx(this.lblSaleCountDay, new Action<Label>(c => c.Text = ""));
                SynchronizeInvokeExtensions.InvokeEx(this.lblTotalPriceWeek, new Action<Label>(c => c.Text = ""));
                SynchronizeInvokeExtensions.InvokeEx(this.lblTotalPriceMonth, new Action<Label>(c => c.Text = ""));
                SynchronizeInvokeExtensions.InvokeEx(this.dgvTopSellState, new Action<GridEX>(dgvTopSellState => dgvTopSellState.DataSource = null));
            }
            finally
            {
                // All operations ended...
                SynchronizeInvokeExtensions.InvokeEx(this.btnRefresh, new Action<Button>(@Button => @Button.Enabled = true));
                // Runs on success and on failure alike, so Refresh is always enabled again and the
                // marquee bar hidden.
                SynchronizeInvokeExtensions.InvokeEx(this.pbrOprationgNotice, new Action<ProgressBar>(@ProgressBar => @ProgressBar.Enabled = false));
                SynchronizeInvokeExtensions.InvokeEx(this.pbrOprationgNotice, new Action<ProgressBar>(@ProgressBar => @ProgressBar.Visible = false));
            }
        }
        #region Clean Up
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components that have no parent control, so it is
            // released here along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
