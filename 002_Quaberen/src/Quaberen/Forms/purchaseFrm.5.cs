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
        void HandleCellValueParsed(object sender, Janus.Windows.GridEX.ParseEditValueEventArgs e)
        {
            try
            {
                if (e.Column.Key == "DiscountValue")
                {
                    string value = e.Value.ToString();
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
                    int.TryParse(e.Value.ToString(), out oo);
                    ors.Code = row.Cells["StuffName"].Value.ToString();
                    var result1 = stuffs.FirstOrDefault(ors.MatchesStuffCode);
                    decimal Fi = result1.SalePrice;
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
                    bool result = decimal.TryParse(e.Value.ToString(), out Quantity);
                    decimal Fi = (decimal)row.Cells["Fi"].Value;
                    double t = invoice.Config.UseTax ? (taxPercent + extraTaxPercent) / 100.0 : 0.0;
                    var new_Quantity = Quantity / ((decimal)(1.0 + t) * Fi);
                    row.Cells["V"].Value = new_Quantity;
                }
                catch { }
            }
        }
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
        private void LoadPreviousInvoice(object sender, EventArgs e)
        {
            ConfirmDiscardChanges();
            try
            {
                invoice = dataContext.Purchases.OrderByDescending(p => p.Id).First(p => p.Id < invoice.Id);
                this.invoiceBindingSource.DataSource = invoice;
                articlesGrid.DataSource = invoice.Articles;
                invoiceCode = invoice.Code;
            }
            catch { MessageBox.Show("سند حساب بعدی وجود ندارد."); }
        }
        private void LoadNextInvoice(object sender, EventArgs e)
        {
            ConfirmDiscardChanges();
            try
            {
                invoice = dataContext.Purchases.First(p => p.Id > invoice.Id);
                this.invoiceBindingSource.DataSource = invoice;
                articlesGrid.DataSource = invoice.Articles;
                invoiceCode = invoice.Code;
            }
            catch { DialogResult d = MessageBox.Show("سند حساب قبلی وجود ندارد"); }
        }
        void ConfirmDiscardChanges()
        {
            dataContext.ChangeTracker.DetectChanges();
            if (dataContext.ChangeTracker.HasChanges())
            {
                if (MessageBox.Show("آیا تغییرات ذخیره شوند؟", "تغییرات ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.No)
                {
                    dataContext.Entry<PurchaseInvoice>(invoice).Reload();
                    foreach (var a in invoice.Articles)
                        dataContext.Entry<PurchaseArticle>(a).Reload();
                }
                else
                {
                    SaveInvoice(false, false);
                }
            }
        }
        private void LoadConfiguration(object sender, EventArgs e)
        {
            var conf = AutoMapper.Mapper.Map<Config>(dataContext.Configs.FirstOrDefault());

            ApplyConfig(conf);
            DialogResult result = MessageBox.Show("پیکربندی مجدد انجام شد.");
        }
        private void ToggleTax(object sender, EventArgs e)
        {
            invoice.Config.UseTax = !invoice.Config.UseTax;
            articlesGrid.RootTable.Columns["Tax"].Visible = invoice.Config.UseTax;
            RecalculateArticleTaxes();
            invoiceBindingSource.ResetCurrentItem();
        }
        private void RecalculateArticleTaxes()
        {
            var rows = articlesGrid.GetRows();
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
                    if(invoice.Articles.Count()!=articlesGrid.RecordCount)
                    {
                        while(invoice.Articles.Count()!=articlesGrid.RecordCount)
                        {
                            invoice.Articles.RemoveAt(invoice.Articles.Count()-1);   
                        }
                    }
                    foreach (var item in frm.SelectedStuffs)
                    {
                        var art = new PurchaseArticle();

                        art.StuffCode = item.Code;
                        art.StuffName = item.Name;
                        art.StuffId = item.Id;
                        art.Fi = item.SalePrice;
                        art.Quantity = 1;
                        art.Unit = item.Unit;
                        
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
        private void AddArticleRow(object sender, EventArgs e)
        {
            try
            {
                int index = articlesGrid.Row;
                if (index < 0)
                    index = 0;
                invoice.Articles.Insert(index, new PurchaseArticle());
            }
            catch (Exception wtf) { DialogResult d = MessageBox.Show(wtf.Message); }
        }
    }
}
