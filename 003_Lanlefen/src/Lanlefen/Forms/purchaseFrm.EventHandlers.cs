/*
 * Handles user events on a purchase-invoice form. Keyboard and column actions start a new invoice,
 * and grid edits turn percentage entries into amounts and a typed row total back into a quantity.
 * Deletion, closing, emailing and browsing all act on the shared currentInvoice, dataContext and
 * articlesGrid. Save, save-and-confirm and email go through PrintInvoice, and its boolean result
 * decides whether the email dialog opens. Loading a person copies its details into currentInvoice
 * and refreshes invoiceBindingSource. Browsing first calls _disableEventHandlers, then swaps
 * currentInvoice and rebinds both the binding source and the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using FarsiLibrary.Utils;
using Lanlefen.Entities;
using com.cpp.UI;
using Janus.Windows.GridEX;
using Stimulsoft.Controls.Win.DotNetBar;
using Telerik.WinControls.UI;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Validation;

namespace Lanlefen.Forms
{
    public partial class purchaseFrm : Form
    {
        /// <summary>
        /// F4 is the only key handled here; every other key is ignored.
        /// </summary>
        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                _newInvoice();
            }
        }

        private void SelectFirstColumn(object sender, EventArgs e)
        {
            try
            {
                // Moves the cursor to column 1 only on the grid's new-record row; any exception
                // from GetRow or from setting Col is swallowed, so entering a row never fails
                // here.
                if (articlesGrid.GetRow().RowType == RowType.NewRecord)
                {
                    articlesGrid.Col = 1;
                }
            }
            catch { }
        }

        private void ConfirmClose(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only for an unsaved invoice with at least one article; a null
            // invoice or an empty article list closes without asking.
            if (!isSaved && currentInvoice != null)
            {
                if (currentInvoice.Articles.Any())
                {
                    DialogResult result = MessageBox.Show(C.نمی_خواهید_خرید_جدیدی_شروع_کنید, C.پیغام, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    if (result != System.Windows.Forms.DialogResult.Yes)
                    {
                        // Any answer other than Yes cancels the close and keeps the form open.
                        e.Cancel = true;
                    }
                }
            }
        }

        private void HandleLoad(object sender, EventArgs e)
        {
        }

        private void FocusArticlesGrid(object sender, EventArgs e)
        {
            // The result of Focus is not checked, so column 1 is selected even if focus was
            // refused.
            bool f = articlesGrid.Focus();
            articlesGrid.Col = 1;
        }

        private void DeleteArticle(object sender, EventArgs e)
        {
            PurchaseArticle item = null;
            string message = null;
            item = (PurchaseArticle)articlesGrid.GetRow().DataRow;
            if(item != null)
            {
                // The message shows the stuff code, a line break, then the name, the quantity
                // formatted with C.اعشاری2 and the unit.
                message = string.Format(C.آیا_می_خواهید___کالا,item.StuffCode, System.Environment.NewLine, item.StuffName, item.Quantity.ToString(C.اعشاری2), item.Unit);
                message = message + C.____محدود_می_شود_+ System.Environment.NewLine + C.آیا_این_کالا_را_از_لیست_حذف_می_کنید;
                if (MessageBox.Show(message, C.حذف_کالا, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Remove only marks the entity as deleted in the Entity Framework context; the
                    // row leaves the database when the context's changes are saved.
                    dataContext.PurchaseArticles.Remove(item);
                }
            }
        }

        private void SaveInvoice(object sender, EventArgs e)
        {
            PrintInvoice(false);
        }

        /// <summary>
        /// Returns the index in currentInvoice.Articles of a row with the given code, skipping the
        /// grid's current row. Example: codes [A, B, A] with the current row at 0 and code A: the
        /// first match, 0, is the current row, so the search resumes at 1, finds 2 and returns 2.
        /// If the only match is the current row, the method returns -1.
        /// </summary>
        private int FindArticleIndex(string code)
        {
            int res = -1;
            var rows = currentInvoice.Articles.ToList();
            bool found = false;

            int currRow = -1;
            // With no current row, currRow stays -1, so the first match always counts.
            if(articlesGrid.CurrentRow != null)
            { 
                currRow = articlesGrid.CurrentRow.RowIndex;
            }

            int saveRow = rows.FindIndex(x => x.StuffCode == code);

            if(saveRow != -1 && saveRow != currRow)
            {
                found = true;
            }
            else if(saveRow != -1 && saveRow == currRow)
            {
                saveRow = rows.FindIndex(saveRow + 1, x => x.StuffCode == code);
                if (saveRow != -1)
                {
                    found = true;
                }
            }

            if(found)
            {
                return saveRow;
            }
            else
            {
                return res;
            }
        }

        /// <summary>
        /// Adds one to the quantity cell of the given row between BeginEdit and EndEdit. When
        /// config.UseTax is set, it also sets the article's Tax to After times config.Tax / 100.
        /// </summary>
        private void RecalculateRow(int rowIndex)
        {
            GridEXRow row = null;
            decimal q = 0;
            PurchaseArticle article = null;

            row = articlesGrid.GetRow(rowIndex);
            q = Convert.ToDecimal(row.Cells[C.مقدار].Value);
            row.BeginEdit();
            q = q + 1;
            row.Cells[C.مقدار].Value = q;

            if(config.UseTax)
            {
                article = (PurchaseArticle)row.DataRow;
                article.Tax = article.After * (config.Tax / 100);
            }

            row.EndEdit();
        }

        private void OnColumnAction(object sender, ColumnActionEventArgs e)
        {
            // Only a column action on the column keyed C.کد_کالا starts a new invoice.
            if (e.Column.Key == C.کد_کالا)
            {
                _newInvoice();
            }    
        }

        private void TryLoadPerson(int p)
        {
            bool llic = false;
            // Returns silently without loading when the module check fails.
            llic = LicenseManager.CheckModule.IsAvailable(C.فروش);
            if (llic == false)
            {
                return;
            }
            LoadPerson(p);
        }

        private void LoadPerson(int p)
        {
            DialogResult adv;
            // Find looks up the person by primary key. On a miss, a message is shown,
            // currentInvoice is left unchanged and selectedPerson stays null, which SendEmail
            // checks before filling the address.
            selectedPerson = dataContext.People.Find(p);
            if(selectedPerson == null)
            {
                adv = MessageBox.Show(C.فاکتوری_با_این_کد_وجود_ندارد);
                return;
            }

            currentInvoice.PersonId = p;
            currentInvoice.Saler = selectedPerson.FullName;
            currentInvoice.SalerRegCode = selectedPerson.NationalCode;
            currentInvoice.SalerAddress = selectedPerson.Address;
            currentInvoice.SalerPhone = selectedPerson.Phone;
            currentInvoice.SalerMobile = selectedPerson.Mobile;
            currentInvoice.SalerEconomy = selectedPerson.EconomyCode;
            currentInvoice.SalerZipCode = selectedPerson.PostalCode;

            // ResetCurrentItem makes the bound controls reread the fields just copied into
            // currentInvoice.
            invoiceBindingSource.ResetCurrentItem();
        }

        private void SaveAndConfirm(object sender, EventArgs e)
        {
            bool s = PrintInvoice(true);
        }

        private void SendEmail(object sender, EventArgs e)
        {
            bool llic = false;
            sendMailFrm frm = null;
            // The preview runs before the module check, so it appears even when sending is then
            // refused.
            _previewInvoice();

            llic = LicenseManager.CheckModule.IsAvailable(C.مخاطب);
            if (llic==false)
            {
                DialogResult adv = MessageBox.Show("در صورت نیاز به  ارسال پست الکترونیگ لایسنس مربوطه را خریداری نمایید" + System.Environment.NewLine + "به این نکته توجه نمایید برای ارسال صورت حساب فاکتور به صورت فایل اکسل باید پرینت را با گزینه آلودگی بازدید بگیرید", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            // Sending stops if PrintInvoice reports failure.
            bool s = PrintInvoice(true);
            if (!s)
            {
                return;
            }

            frm = new sendMailFrm();
            if (selectedPerson != null)
            {
                frm.emailAddressTbx.Text = selectedPerson.Email;
            }
            // The subject joins the codeTextBox text, a C constant and the discountTextBox text.
            frm.subjectTbx.Text = codeTextBox.Text + C.فاکتور_خرید__ + discountTextBox.Text;

            frm.ShowDialog();
        }

        private void OnParseEditValue(object sender, ParseEditValueEventArgs e)
        {
            string t = null;
            string h = null;
            GridEXRow row = null;
            decimal q = 0;
            decimal b=0,v = 0, ff;
            GridEXRow rw = null;
            decimal u = 0, uf;
            // A value ending in "%" is replaced by that percentage of the row's C.کل cell.
            // Example: "10%" with a cell value of 500000 gives 50000. Other values are left as
            // typed. Parse errors and empty text, where Substring throws, are swallowed.
            if (e.Column.Key == C.تخفیف)
            {
                try
                {
                    t = e.Value.ToString();
                    h = t.Substring(t.Length-1,1);
                    if (h == "%")
                    {
                        row = articlesGrid.GetRow();
                        row.BeginEdit();
                         q = Convert.ToDecimal(t.Substring(0, t.Length - 1));
                         b = Convert.ToDecimal(row.Cells[C.کل].Value);
                        row.Cells[C.تخفیف].Value = b * q / 100;
                        row.EndEdit();
                    }
                }
                catch
                {

                }
            }


            // Works the quantity back from a typed total: u / (v × (1 + rate)). Example: u = 1090,
            // price v = 100, tax 9: ff = 0.09 and uf = 1090 / 109 = 10. An unparsable value leaves
            // u at 0, giving quantity 0. A zero price or a null price cell throws, and the catch
            // swallows it.
            if (e.Column.Key.Equals(C.کل))
                try
                {
                    rw = articlesGrid.GetRow();
                    u = 0;
                    decimal.TryParse(e.Value.ToString(), out u);
                    v = (decimal)rw.Cells[C.قیمت].Value;
                    // The rate is 0 when config.UseTax is off, so the total is simply divided by
                    // the price.
                    ff = config.UseTax ? config.Tax / 100 : 0;
                    uf = u / (v * (1 + ff));

                    rw.Cells[C.مقدار].Value = uf;
                }
                catch
                {

                }
        }

        /// <summary>
        /// On validation, if the text contains C.درصد, the last character is dropped and the box
        /// gets that percentage of the grid's C.کل column sum. Example: a sum of 2,000,000 and "5"
        /// plus the marker give 100000. Decimal.Round keeps no decimals and rounds halves to even.
        /// If the marker is not the final character, Convert throws and the catch leaves the text
        /// unchanged.
        /// </summary>
        private void UpdateTaxAmount(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string f = null;
            GridEXColumn col = null;
            decimal s = 0, ss = 0;
            f = expenseNumericTextBox.Text;
            if (f.Contains(C.درصد))
            {

                try
                {
                    col = articlesGrid.RootTable.Columns[C.کل];
                    s = Convert.ToDecimal( articlesGrid.GetTotal(col, Janus.Windows.GridEX.AggregateFunction.Sum));
                    ss = Convert.ToDecimal( f.Substring(0, f.Length - 1));
                    expenseNumericTextBox.DecimalValue = Decimal.Round(s * ss / 100);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Same percentage rule and rounding as UpdateTaxAmount, applied to discountNumericTbx.
        /// </summary>
        private void UpdateDiscountAmount(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string f = null;
            GridEXColumn col = null;
            decimal s = 0, ss = 0;
            f = discountNumericTbx.Text;
            if (f.Contains(C.درصد))
            {
                try
                {
                    col = articlesGrid.RootTable.Columns[C.کل];
                    s = Convert.ToDecimal(articlesGrid.GetTotal(col, Janus.Windows.GridEX.AggregateFunction.Sum));
                    ss = Convert.ToDecimal(f.Substring(0, f.Length - 1));
                    discountNumericTbx.DecimalValue = Decimal.Round( s * ss / 100);
                }
                catch
                {

                }
            }
        }

        private void LoadLatestInvoice(object sender, EventArgs e)
        {
            PurchaseInvoice item = null;
            _disableEventHandlers();
            try
            {
                // Takes the invoice with the highest Id below the current one. First throws when
                // there is none; the catch shows a message and keeps the current invoice.
                PurchaseInvoice item2 = dataContext.Purchases.OrderByDescending(x => x.Id).First(x => x.Id < currentInvoice.Id);
                item = item2;
                currentInvoice = item;
                invoiceBindingSource.DataSource = currentInvoice;
                articlesGrid.DataSource = currentInvoice.Articles;
                invoiceCode = currentInvoice.Code;
            }
            catch
            {
                DialogResult adv = MessageBox.Show(C.فاکتوری_قبل_از_این_فاکتور_وجود_ندارد);
            }
        }

        private void LoadNextInvoice(object sender, EventArgs e)
        {
            PurchaseInvoice item = null;
            // _disableEventHandlers runs before the lookup, so it has taken effect even when no
            // next invoice is found.
            _disableEventHandlers();
            try
            {
                // Takes the first invoice with a greater Id. No ordering is applied, so which
                // match comes back depends on the order the query returns.
                PurchaseInvoice item2 = dataContext.Purchases.First(x => x.Id > currentInvoice.Id);
                item = item2;
                currentInvoice = item;
                invoiceBindingSource.DataSource = currentInvoice;
                articlesGrid.DataSource = currentInvoice.Articles;
                invoiceCode = currentInvoice.Code;
            }
            catch
            {
                DialogResult adv = MessageBox.Show(C.فاکتوری_بعد_از_این_فاکتور_وجود_ندارد);
            }
        }
    }
}
