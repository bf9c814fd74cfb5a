/*
 * Handles the purchase form's grid edits, invoice navigation, settings and person lookup. Cell
 * edits turn typed percentages into discount amounts, set a line's unit price from the chosen
 * stuff and unit, and back-compute V from an entered amount. The fields taxPercent and
 * extraTaxPercent are shared: RefreshTaxTotal fills them from the invoice's year, and GetTax and
 * the Quantity branch read them. Moving to another invoice always calls ConfirmDiscardChanges
 * first, so edits are saved, reverted or dropped, and then ShowStoredInvoice. ApplyConfig
 * refreshes the rates before recomputing line taxes and then the totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using com.cpp.UI;
using Janus.Windows.GridEX;
using Quaberen.Entities;

namespace Quaberen.Forms
{
    public partial class purchaseFrm : Form
    {
        /// <summary>
        /// Each column branch has its own try with an empty catch, so a bad number, a missing stuff
        /// or an empty cell leaves the row unchanged without any message.
        /// </summary>
        void HandleCellValueParsed(object sender, Janus.Windows.GridEX.ParseEditValueEventArgs e)
        {
            try
            {
                if (e.Column.Key == "DiscountValue")
                {
                    string value = e.Value.ToString();
                    // A value ending in "%" is taken as a percent of the row's Fi. For example,
                    // "10%" with Fi 2500 stores 250 in DiscountValue. A value without "%" is left
                    // as typed, and an empty value throws in Substring, which the catch swallows.
                    if (value.Substring(value.Length - 1, 1) == ("%"))
                    {
                        GridEXRow row1 = articlesGrid.GetRow();
                        row1.BeginEdit();
                        decimal discountPercent = Convert.ToDecimal(value.Substring(0, value.Length - 1));
                        decimal amount = Convert.ToDecimal(row1.Cells["Fi"].Value);
                        row1.Cells["DiscountValue"].Value = amount * discountPercent / 100;
                        row1.EndEdit();
                    }
                }
            }
            catch { }

            if (e.Column.Key == "StuffCode")
            {
                try
                {
                    StuffCodeComparer ors = new StuffCodeComparer();
                    GridEXRow row = articlesGrid.GetRow();

                    var oo = -1;
                    // When the text is not a whole number, TryParse sets oo to 0, not -1, so the
                    // unit check below compares the stuff's second unit id against 0.
                    int.TryParse(e.Value.ToString(), out oo);
                    ors.Code = row.Cells["StuffName"].Value.ToString();
                    // FirstOrDefault gives null when no stuff matches; reading SalePrice then
                    // throws and the catch leaves Fi unchanged.
                    var result1 = stuffs.FirstOrDefault(ors.MatchesStuffCode);
                    decimal Fi = result1.SalePrice;
                    // Services always keep the sale price. For goods, picking the unit whose id
                    // equals StuffUnitId2 scales the price by ZaribTabdil; for example, SalePrice
                    // 1000 with ZaribTabdil 12 gives Fi 12000.
                    if (!result1.IsService && (oo == result1.StuffUnitId2))
                    {
                        Fi = result1.SalePrice * result1.ZaribTabdil;
                    }

                    row.Cells["Fi"].Value = Fi;
                }
                catch { }
            }
            if (e.Column.Key.Equals("Quantity"))
            {
                try
                {
                    Janus.Windows.GridEX.GridEXRow row = articlesGrid.GetRow();
                    decimal Quantity = 0;
                    // Unparsable input leaves Quantity at 0, so V becomes 0. The unboxing cast of
                    // Fi throws if the cell is empty or holds another type.
                    bool result = decimal.TryParse(e.Value.ToString(), out Quantity);
                    decimal Fi = (decimal)row.Cells["Fi"].Value;
                    // t is the tax plus toll rate as a fraction, or 0 when the invoice does not
                    // use tax. For example, rates of 9 and 0 give 0.09.
                    double t = invoice.Config.UseTax ? (taxPercent + extraTaxPercent) / 100.0 : 0.0;
                    // This divides the entered amount by the taxed unit price. For example, 1090
                    // with t 0.09 and Fi 10 gives V 100. A Fi of 0 throws DivideByZeroException,
                    // which is swallowed, and V keeps its old value.
                    var new_Quantity = Quantity / ((decimal)(1.0 + t) * Fi);
                    row.Cells["V"].Value = new_Quantity;
                }
                catch { }
            }
        }
        /// <summary>
        /// Text like "10%" becomes 10 percent of the grid's sum over the Quantity column, rounded
        /// to a whole number. decimal.Round rounds a half to even, so a sum of 12345 gives 1234.
        /// Only the last character is dropped, so "10%x" fails to convert and the text is kept.
        /// </summary>
        private void UpdateSecondDiscountAmount(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string value = expenseNumericBoxPanel.Text;
            if (value.Contains("%"))
            {
                try
                {
                    Janus.Windows.GridEX.GridEXColumn col = articlesGrid.RootTable.Columns["Quantity"];
                    decimal amount = Convert.ToDecimal(articlesGrid.GetTotal(col, Janus.Windows.GridEX.AggregateFunction.Sum));
                    decimal discountPercent = Convert.ToDecimal(value.Substring(0, value.Length - 1));
                    expenseNumericBoxPanel.DecimalValue = decimal.Round(amount * discountPercent / 100);
                }
                catch { }
            }
        }
        /// <summary>
        /// Works like UpdateSecondDiscountAmount, but for expenseNumericBox.
        /// </summary>
        private void UpdateFirstDiscountAmount(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string value = expenseNumericBox.Text;
            if (value.Contains("%"))
            {
                try
                {
                    Janus.Windows.GridEX.GridEXColumn col = articlesGrid.RootTable.Columns["Quantity"];
                    decimal amount = Convert.ToDecimal(articlesGrid.GetTotal(col, Janus.Windows.GridEX.AggregateFunction.Sum));
                    decimal VatPercent = Convert.ToDecimal(value.Substring(0, value.Length - 1));
                    expenseNumericBox.DecimalValue = decimal.Round(amount * VatPercent / 100);
                }
                catch { }
            }
        }
        /// <summary>
        /// Changes are settled before the invoice is replaced. When no lower id exists, First
        /// throws, and the catch shows a message while the form keeps the current invoice object.
        /// Any other failure inside the try shows the same message.
        /// </summary>
        private void LoadPreviousInvoice(object sender, EventArgs e)
        {
            ConfirmDiscardChanges();
            try
            {
                // A new invoice (Id 0) comes after every stored one.
                int currentId = invoice.Id == 0 ? int.MaxValue : invoice.Id;
                // This picks the nearest lower id. With stored ids 3, 7 and 12, invoice 12 moves
                // to 7, and a new invoice moves to 12.
                invoice = dataContext.Purchases.OrderByDescending(p => p.Id).First(p => p.Id < currentId);
                this.invoiceBindingSource.DataSource = invoice;
                articlesGrid.DataSource = invoice.Articles;
                invoiceCode = invoice.Code;
                ShowStoredInvoice();
            }
            catch { MessageBox.Show("سند حساب قبلی وجود ندارد."); }
        }
        private void LoadNextInvoice(object sender, EventArgs e)
        {
            ConfirmDiscardChanges();
            try
            {
                int currentId = invoice.Id == 0 ? int.MaxValue : invoice.Id;
                // This picks the nearest higher id. A new invoice counts as int.MaxValue, so no id
                // is greater and the message always shows.
                invoice = dataContext.Purchases.OrderBy(p => p.Id).First(p => p.Id > currentId);
                this.invoiceBindingSource.DataSource = invoice;
                articlesGrid.DataSource = invoice.Articles;
                invoiceCode = invoice.Code;
                ShowStoredInvoice();
            }
            catch { DialogResult d = MessageBox.Show("سند حساب بعدی وجود ندارد"); }
        }
        void ConfirmDiscardChanges()
        {
            // Changes anywhere in the context count, not only those on this invoice. The question
            // defaults to its second button.
            dataContext.ChangeTracker.DetectChanges();
            if (dataContext.ChangeTracker.HasChanges())
            {
                if (MessageBox.Show("آیا تغییرات ذخیره شوند؟", "تغییرات ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.No)
                {
                    // A new invoice is not stored yet, so it is dropped (below) instead of reloaded.
                    if (dataContext.Entry<PurchaseInvoice>(invoice).State != System.Data.Entity.EntityState.Added)
                    {
                        // Reload re-reads the invoice's stored values and discards its edits. The
                        // lines are walked over a ToList copy because removing from
                        // invoice.Articles while enumerating it would throw.
                        dataContext.Entry<PurchaseInvoice>(invoice).Reload();
                        foreach (var a in invoice.Articles.ToList())
                        {
                            // Lines added since the last save are not stored, so they are dropped.
                            if (dataContext.Entry<PurchaseArticle>(a).State == System.Data.Entity.EntityState.Added)
                            {
                                dataContext.Entry<PurchaseArticle>(a).State = System.Data.Entity.EntityState.Detached;
                                invoice.Articles.Remove(a);
                            }
                            else
                                dataContext.Entry<PurchaseArticle>(a).Reload();
                        }
                    }
                }
                else
                {
                    // Answering yes stores the pending changes before the form leaves this
                    // invoice.
                    SaveInvoice(false, false);
                }
            }
            // The invoice is left now: one that is still new (not saved) is dropped from the context,
            // with its lines and its own copy of the settings, so it is not stored later.
            if (dataContext.Entry<PurchaseInvoice>(invoice).State == System.Data.Entity.EntityState.Added)
            {
                foreach (var a in invoice.Articles.ToList())
                    dataContext.Entry<PurchaseArticle>(a).State = System.Data.Entity.EntityState.Detached;
                if (invoice.Config != null && dataContext.Entry<Config>(invoice.Config).State == System.Data.Entity.EntityState.Added)
                    dataContext.Entry<Config>(invoice.Config).State = System.Data.Entity.EntityState.Detached;
                dataContext.Entry<PurchaseInvoice>(invoice).State = System.Data.Entity.EntityState.Detached;
            }
        }
        private void LoadConfiguration(object sender, EventArgs e)
        {
            // AutoMapper builds a new Config from the first stored settings row, so the row
            // tracked by the context is not itself attached to the invoice. ApplyConfig ignores a
            // null result.
            var conf = AutoMapper.Mapper.Map<Config>(dataContext.Configs.FirstOrDefault());

            ApplyConfig(conf);
            DialogResult result = MessageBox.Show("پیکربندی مجدد انجام شد.");
        }
        private void ToggleTax(object sender, EventArgs e)
        {
            // Line taxes are recomputed with checkUseTax true, so switching tax off sets every
            // line's Tax to 0. ResetCurrentItem then refreshes the bound controls.
            invoice.Config.UseTax = !invoice.Config.UseTax;
            articlesGrid.RootTable.Columns["Tax"].Visible = invoice.Config.UseTax;
            RecalculateArticleTaxes();
            invoiceBindingSource.ResetCurrentItem();
        }
        private void RecalculateArticleTaxes()
        {
            var rows = articlesGrid.GetRows();
            // A failure on one row shows a message and moves on, so several bad rows show several
            // messages.
            foreach (var row in rows)
            {
                try
                {
                    row.BeginEdit();
                    var art = (PurchaseArticle)row.DataRow;
                    art.Tax = findVat(art, true);
                    row.EndEdit();
                }
                catch
                {
                    MessageBox.Show("خطا در محاسبه مالیات");
                }
            }
        }
        private void OpenStuffSearch(object sender, EventArgs e)
        {
            // Without the purchase module the message is shown and the stuff search never opens.
            if (!Quaberen.LicenseManager.CheckModule.IsAvailable("purchase"))
            {

                DialogResult result = MessageBox.Show("پارامترهای قفل سخت افزاری مربوط به این برنامه یافت نشد." + System.Environment.NewLine + "سند خرید امکان ویرایش دارد ولی از صدور فاکتور خرید جلوگیری می شود.", "",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Asterisk,
                                     MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                return;
            }

            searchIcon.Focus();
            AddSelectedStuffs();
        }
        private void AddSelectedStuffs()
        {
            StuffSearchFrm frm = new StuffSearchFrm("", dataContext, true, SearchStuffType.ForPurchase);

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (frm.SelectedStuffs != null)
                {
                    // When the list holds more items than the grid shows, items at the end of the
                    // list are removed until the counts match, and only then are the new lines
                    // added.
                    if(invoice.Articles.Count()!=articlesGrid.RecordCount)
                    {
                        while(invoice.Articles.Count()!=articlesGrid.RecordCount)
                        {
                            invoice.Articles.RemoveAt(invoice.Articles.Count()-1);   
                        }
                    }
                    // Each selected stuff becomes a line with quantity 1 at its sale price. UseTax
                    // is checked just above, so findVat is called with false, and the tax comes
                    // from the line's After amount.
                    foreach (var item in frm.SelectedStuffs)
                    {
                        var art = new PurchaseArticle();

                        art.StuffCode = item.Code;
                        art.StuffName = item.Name;
                        art.StuffId = item.Id;
                        art.Fi = item.SalePrice;
                        art.Quantity = 1;
                        art.Unit = item.Unit;
                        art.StuffUnitId = item.StuffUnitId;
                        
                        if (invoice.Config.UseTax)
                        {
                            art.Tax = findVat(art, false);
                        }
                        
                        invoice.Articles.Add(art);
                    }
                }
            }
        }
        private void OnSearchPersonButtonClick(object sender, EventArgs e)
        {
            ShowPersonSearch(false);
        }
        /// <summary>
        /// The search button passes false so the dialog opens with empty text. Enter, F4 and
        /// FindPersonByName start it with the trimmed typed name. The chosen entry's Id is loaded
        /// as the person.
        /// </summary>
        void ShowPersonSearch(bool defaultText = true)
        {
            string strname = personSearchTextBox.Text.Trim();
            PersonSearchFrm frm = new PersonSearchFrm(defaultText ? strname : "", dataContext, false);

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                OnPersonCodeEntered(frm.SelectedStuff.Id);
            }
        }
        private void OnPersonSearchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ShowPersonSearch();
            }
            else if(e.KeyCode == Keys.F4)
            {
                ShowPersonSearch();
            }
        }
        void FindPersonByName()
        {
            string strname = personSearchTextBox.Text.Trim();
            // One match loads that person, unless it is already the invoice's person. No match or
            // several matches open the search dialog instead.
            var result = dataContext.People.Where(p=>(p.FullName.Contains(strname)));
            List<Person> persons = result.ToList();
            var l = persons.Count;
           
            if (l == 1)
            {
                var person = persons[0];
                if (invoice.PersonId == person.Id)
                {
                    return;
                }
                else
                {
                    OnPersonCodeEntered(person.Id);
                }

            }
            else if (l > 1)
            {
                ShowPersonSearch();
            }
            else
            {
                ShowPersonSearch();
            }
        }
        /// <summary>
        /// After moving to a stored invoice: it is edited from now on, its total is the one to
        /// replace in the person's totals, and its person is the one to update.
        /// </summary>
        void ShowStoredInvoice()
        {
            isEditMode = true;
            previousTotal = (double)invoice.TotalPrice;
            // Find looks in the context's tracked people before querying. A PersonId with no
            // stored person leaves person null, which hides the footer, the seller info and the
            // hidden label.
            person = invoice.Person ?? dataContext.People.Find(invoice.PersonId);
            remarkTextBox.Text = person != null ? EnumUtil.GetDescription(person.PersonType) : "";
            footerPanel.Visible = person != null;
            salerInfoTbx.Visible = person != null;
            hiddenLabel.Visible = person != null;
            editPersonButton.Enabled = true;
            deleteItemButton.Enabled = true;
            // Rates are re-read for each stored invoice because they depend on its issue date,
            // which may fall in a different year than the previous invoice.
            RefreshTaxTotal();
            invoiceBindingSource.ResetCurrentItem();
            UpdateTotalWords(this, EventArgs.Empty);
        }

        private void OnPersonCodeKeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads the person whose number was typed.
            if (e.KeyCode == Keys.Return)
            {
                int id;
                if (int.TryParse(personCodeTextBox.Text.Trim(), out id))
                    OnPersonCodeEntered(id);
            }
        }

        /// <summary>
        /// Takes the settings to use from now on (e.g. after they were changed elsewhere): the
        /// columns, the expense boxes and the taxes follow them.
        /// </summary>
        private void ApplyConfig(Config conf)
        {
            // The copy takes only readable, writable, non-indexed properties of value or string
            // type. Reference properties of the invoice's settings stay as they were.
            if (conf == null || invoice == null)
                return;
            // The settings are copied onto the invoice's own settings object, which keeps its id,
            // so no new settings row is stored for it.
            int id = invoice.Config != null ? invoice.Config.Id : conf.Id;
            if (invoice.Config == null)
                invoice.Config = conf;
            else
                foreach (var property in typeof(Config).GetProperties())
                    if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0
                        && (property.PropertyType.IsValueType || property.PropertyType == typeof(string)))
                        property.SetValue(invoice.Config, property.GetValue(conf, null), null);
            // The copy above also overwrote Id, so it is put back. For example, own Id 5 and
            // conf.Id 1 end as Id 5.
            invoice.Config.Id = id;

            // Order matters: the rates must be refreshed before line taxes are recomputed from
            // them, and CalculateTotalPrice sums those line taxes afterwards.
            ConfigureColumns();
            expenseLabel.Visible = invoice.Config.ShowExpencePrice;
            expenseNumericBoxPanel.Visible = invoice.Config.ShowExpencePrice;
            RefreshTaxTotal();
            RecalculateArticleTaxes();
            CalculateTotalPrice();
            invoiceBindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// Reads the tax rates for the invoice's (Persian) year from the TTMS settings: TaxP is
        /// the value-added tax and TollP the toll, both in percent. A year without its own row
        /// uses the latest earlier one; with none the rates are 0.
        /// </summary>
        private void RefreshTaxTotal()
        {
            // The rates are reset first, so a failed or empty lookup leaves 0 rather than the
            // previous invoice's rates.
            taxPercent = 0;
            extraTaxPercent = 0;
            try
            {
                int year = new System.Globalization.PersianCalendar().GetYear(invoice.IssueDate);
                var context = dataContext ?? new DataContext();
                // This takes the largest SalName not above the year. With rows for 1400 and 1402,
                // year 1403 uses 1402 and year 1399 finds none.
                var setting = context.TtmsSettings.Where(t => t.SalName <= year).OrderByDescending(t => t.SalName).FirstOrDefault();
                if (setting != null)
                {
                    taxPercent = setting.TaxP;
                    extraTaxPercent = setting.TollP;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// The tax of one line: its amount after discount times the tax and toll rates. With
        /// checkUseTax the tax is 0 while the invoice does not use tax.
        /// </summary>
        private decimal GetTax(PurchaseArticle article, bool checkUseTax)
        {
            if (article == null)
                return 0m;
            if (checkUseTax && !invoice.Config.UseTax)
                return 0m;
            // For example, After 1000 with rates 9 and 0 gives a tax of 90. The percentages are
            // combined as double and the result cast to decimal.
            return article.After * (decimal)((taxPercent + extraTaxPercent) / 100.0);
        }

        private decimal CalcItemRowTax(PurchaseArticle article, bool checkUseTax)
        {
            return GetTax(article, checkUseTax);
        }

        /// <summary>
        /// This has the same result as CalcItemRowTax; the calls in this class use findVat.
        /// </summary>
        private decimal findVat(PurchaseArticle article, bool checkUseTax)
        {
            return GetTax(article, checkUseTax);
        }

        /// <summary>
        /// The invoice's tax is the sum of its lines' tax, and its total the sum of the lines plus
        /// the expenses less the discounts. For example, lines of 500 with Expense 20, Expense2
        /// 10, Off 15 and Off2 5 give 510.
        /// </summary>
        private void CalculateTotalPrice()
        {
            try
            {
                if (invoice == null)
                    return;
                // invoice.Tax is set from the line taxes but is not added into TotalPrice here.
                // Taxes show with no decimals and culture group separators.
                decimal total = invoice.Articles.Sum(a => a.Price);
                invoice.Tax = invoice.Articles.Sum(a => a.Tax);
                invoice.TotalPrice = total + invoice.Expense + invoice.Expense2 - invoice.Off - invoice.Off2;
                discountNumericBox.Value = invoice.TotalPrice;
                taxTextBox.Text = invoice.Tax.ToString("N0");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void AddArticleRow(object sender, EventArgs e)
        {
            try
            {
                // The empty line is inserted at the current row's index. A negative index, meaning
                // no current row, puts it at the top.
                int index = articlesGrid.Row;
                if (index < 0)
                    index = 0;
                invoice.Articles.Insert(index, new PurchaseArticle());
            }
            catch (Exception wtf) { DialogResult d = MessageBox.Show(wtf.Message); }
        }

        /// <summary>
        /// Finds the stuff whose code equals Code (ordinal, no trimming).
        /// </summary>
        private sealed class StuffCodeComparer
        {
            /// <summary>
            /// Set before MatchesStuffCode is passed to FirstOrDefault. A null Code matches only
            /// stuff whose Code is null.
            /// </summary>
            public string Code;

            internal bool MatchesStuffCode(Stuff stuff)
            {
                return stuff.Code == Code;
            }
        }
    }
}
