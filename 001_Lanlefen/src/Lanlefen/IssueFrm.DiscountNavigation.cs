/*
 * Handles discount entry and record navigation for the sale issue form. A discount typed with a
 * trailing percent sign, in a grid cell or either total text box, is turned into an amount from
 * the ItemPriceTotal values. The previous and next buttons move the bound sale by Id, but first
 * ChangeSaveObjects checks the shared context for pending edits. Both the grid and the text boxes
 * use the same percent-to-amount formula, and any parse or conversion exception is swallowed so
 * the entry stays as typed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using Lanlefen.Entities;

namespace Lanlefen
{
    public partial class IssueFrm : Form
    {
        private void resultGridEX_CellEdited(object sender, Janus.Windows.GridEX.ParseEditValueEventArgs e)
        {
            string discountStr;
            string signStr;
            Janus.Windows.GridEX.GridEXRow row;
            decimal itemPriceTotal;
            decimal discount;

            // Only edits to the DiscountValue column are converted; other columns pass through
            // untouched.
            if (e.Column.Key == "DiscountValue")
            {
                try
                {
                    //calculate discount Percentage
                    discountStr = e.Value.ToString();
                    // An empty value makes Substring throw, which the catch below absorbs.
                    signStr = discountStr.Substring(discountStr.Length - 1, 1);
                    if (signStr == "%")
                    {
                        row = resultGridEX.GetRow();
                        row.BeginEdit();

                        discount = Convert.ToDecimal(discountStr.Substring(0, discountStr.Length - 1));
                        itemPriceTotal = Convert.ToDecimal(row.Cells["ItemPriceTotal"].Value);
                        // Example: "15%" on a row whose ItemPriceTotal is 400 gives 400 * 15 / 100
                        // = 60.
                        row.Cells["DiscountValue"].Value = itemPriceTotal * discount / 100;

                        row.EndEdit();
                    }
                }
                catch
                {

                }
            }
        }

        private void discountPercenTextBox_Validated(object sender, CancelEventArgs e)
        {
            string discountStr;
            Janus.Windows.GridEX.GridEXColumn itemPriceTotalColumn;
            decimal itemPriceTotalSum;
            decimal discount;

            discountStr = discountPercenTextBox.Text;
            // Contains finds a percent sign anywhere, but only the last character is stripped
            // below, so a sign that is not at the end makes the conversion fail and the text is
            // kept.
            if (discountStr.Contains("%"))
            {
                try
                {
                    itemPriceTotalColumn = resultGridEX.RootTable.Columns["ItemPriceTotal"];
                    itemPriceTotalSum = Convert.ToDecimal(resultGridEX.GetTotal(itemPriceTotalColumn, Janus.Windows.GridEX.AggregateFunction.Sum));
                    discount = Convert.ToDecimal(discountStr.Substring(0, discountStr.Length - 1));
                    // Example: a grid sum of 2,000,000 and "10%" yields 200,000. decimal.Round
                    // uses banker's rounding to a whole number, so 12.5 becomes 12.
                    discountPercenTextBox.DecimalValue = decimal.Round(itemPriceTotalSum * discount / 100);
                }
                catch
                {

                }             
            }
        }

        private void dicountValueTextBox_Validated(object sender, CancelEventArgs e)
        {
            string discountStr;
            Janus.Windows.GridEX.GridEXColumn itemPriceTotalColumn;
            decimal itemPriceTotalSum;
            decimal discount;

            discountStr = dicountValueTextBox.Text;
            if (discountStr.Contains("%"))
            {
                try
                {
                    itemPriceTotalColumn = resultGridEX.RootTable.Columns["ItemPriceTotal"];
                    itemPriceTotalSum = Convert.ToDecimal(resultGridEX.GetTotal(itemPriceTotalColumn, Janus.Windows.GridEX.AggregateFunction.Sum));
                    discount = Convert.ToDecimal(discountStr.Substring(0, discountStr.Length - 1));
                    // Same formula as the percent box above, but for the discount-value box.
                    dicountValueTextBox.DecimalValue = decimal.Round(itemPriceTotalSum * discount / 100);
                }
                catch
                {

                }
            }
        }

        private void prevButton_Click(object sender, EventArgs e)
        {
            // Must run before sale is reassigned, because it reloads or acts on the sale currently
            // shown.
            ChangeSaveObjects();

            try
            {
                // Orders descending so First picks the nearest lower Id; First throws when none
                // exists, which leads to the message box.
                sale = db.Sales.OrderByDescending(q => q.Id).First(q => q.Id < sale.Id);

                saleBindingSource.DataSource = sale;
                formText = sale.Code;

            }
            catch 
            {
                DialogResult result = MessageBox.Show("اولین رکورد است", "", MessageBoxButtons.OK);
            }
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            ChangeSaveObjects();

            try
            {
                // Takes the first sale the query returns with a larger Id; with none left, First
                // throws and the catch shows the message.
                sale = db.Sales.First(q => q.Id > sale.Id);

                saleBindingSource.DataSource = sale;
                formText = sale.Code;
            }
            catch
            {
                DialogResult result = MessageBox.Show("آخرین رکورد است", "", MessageBoxButtons.OK);
            }
        }

        private void ChangeSaveObjects()
        {
            DialogResult result;
            bool hasChangesRes;

            // DetectChanges runs first so HasChanges also sees edits made directly on tracked
            // entities.
            db.ChangeTracker.DetectChanges();
            hasChangesRes = db.ChangeTracker.HasChanges();

            if (hasChangesRes)
            {
                result = MessageBox.Show("تغییرات ذخیره نشده، آیا مایل به ادامه میباشید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                if (result == DialogResult.No)
                {
                    // Answering No reloads the sale and each of its articles from the database,
                    // discarding in-memory edits.
                    db.Entry<Sale>(sale).Reload();

                    foreach (Article a in sale.Articles)
                        db.Entry(a).Reload();
                }
                else
                    performClick(false, false);
            }
        }

        private void frmIssue_Load(object sender, EventArgs e)
        {
            config = db.Configs.FirstOrDefault();
            // ConfigId is set only when a Config row exists; otherwise the sale keeps its current
            // value.
            if (config != null)
                sale.ConfigId = config.Id;

            cmbGridDataBind();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
