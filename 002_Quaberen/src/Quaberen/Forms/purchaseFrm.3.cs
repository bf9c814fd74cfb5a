using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.Util;
using FarsiLibrary.Utils;
using Inventory;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace Quaberen.Forms
{
    public partial class purchaseFrm : Form
    {
        private void UpdatePersonTotals()
        {
            #region Update Person

            Person dbPerson = dataContext.People.Find(person.Id);
            if (dbPerson != null)
            {
                dbPerson.TotalSale = (double)dataContext.Purchases.Where(s => s.PersonId ==  dbPerson.Id).ToList().Sum(a => a.TotalPrice);
                dbPerson.FactorCount = dataContext.Sales.Count(s => s.PersonId == dbPerson.Id);
                if (invoice.FactorType == FactorType.Purchase)
                {
                    double db_cost = 0;
                    decimal cost = invoice.TotalPrice;
                    double.TryParse(cost.ToString(), out db_cost);
                    if (isEditMode)
                    {
                        dbPerson.TotalSale -= previousTotal;
                        dbPerson.TotalSale += db_cost;
                    }
                    else
                    {
                        dbPerson.TotalSale += db_cost;
                        dbPerson.FactorCount += 1;
                    }
                }
            }
            #endregion
        }


        private void SaveInvoice()
        {
            using (DataContext context = new DataContext())
            {
                if (invoice.Id != 0)
                {
                    PurchaseInvoice oldinvoice = context.Purchases.Find(invoice.Id);
                    ApplyStuffChanges(oldinvoice, context, -1);

                }

                ApplyStuffChanges(invoice, context, 1);
            }
        }


        void ApplyStuffChanges(PurchaseInvoice invoice, DataContext dbcontext, int zarib)
        {
            foreach (PurchaseArticle article in invoice.Articles)
            {
                Stuff s=null;
                var stuffs = dbcontext.Stuffs.Where(z => z.Name == article.StuffName.Trim()).ToList();
                if (stuffs.Count > 0)
                {
                    Stuff ss;
                    if (stuffs.Count > 1)
                    {
                        ss = stuffs.FirstOrDefault(a => a.StuffUnitId == article.StuffUnitId);
                        s=ss==null? stuffs.First():ss;
                    }
                    else
                    {
                        s = stuffs.First();
                    }
                    //Qty sott to Reservoir 
                    int option = InvoiceUtil.GetZarib(invoice.FactorType) * zarib;
                    s.Balance += (decimal)option * InvoiceUtil.GetQty(s, article);
                    if (invoice.FactorType == FactorType.Purchase)
                    {
                        s.LastPurchasePrice = article.Fi;
                    }
                    dbcontext.Entry(s).State = EntityState.Modified;
                    if (invoice.FactorType == FactorType.Purchase || invoice.FactorType==FactorType.ReturnPurchase)
                    {
                        var tlog = new StuffTrasitionLog();
                        tlog.LogDateTime = DateTime.Now;
                        tlog.TransactionType = this.invoice.FactorType == FactorType.Purchase
                                                   ? TransactionType.In
                                                   : TransactionType.Out;
                        tlog.StuffId = (int) article.StuffId;
                        tlog.Qty = article.Quantity;
                        tlog.Price = article.Fi;
                        if (!s.IsService)
                            tlog.StuffUnitId = (int) article.StuffUnitId;
                        dbcontext.Entry(tlog).State = EntityState.Added;
                    }
                }
            }
            int dbChanges = dbcontext.SaveChanges();


        }


        private bool ValidateArticleStuff()
        {
            bool changed=false;

            int rows = 1;
            var invoiceArticles = stuffs;
            foreach (var article in invoice.Articles)
            {
                try
                {
                    if (invoiceArticles.All(a => a.Name.Trim() != article.StuffName.Trim()))
                    {
                        DialogResult res = MessageBox.Show(
                            "کالای سطر " + rows + "در لیست نیست! برای اضافه کردن باید موجودی بالای صفر باشد!");
                        changed = true;
                        break;
                    }
                }
                catch (Exception err)
                {
                    Console.WriteLine(err);
               }
                rows++;
            }
            return changed;
        }
        private void HandleSaveClick(object sender, EventArgs e)
        {
            SaveInvoice(false, true);
        }

        private void HandleSaveAndCloseClick(object sender, EventArgs e)
        {
            SaveInvoice(true, true);
        }
        private void UpdateTotalWords(object sender, EventArgs e)
        {

            try
            {
                priceWordLabel.Text = ToWords.ToString(Convert.ToInt64(invoice.TotalPrice)) + " " + invoice.Config.Currency;
            }
            catch (Exception)
            {
                priceWordLabel.Text = "";
            }
        }

        private void OnArticleCellChanged(object sender, ColumnActionEventArgs e)
        {
            try
            {
                if (e.Column.Key.Equals("Code"))
                {
                    string code = (string) articlesGrid.GetRow()
                                                      .Cells[e.Column.Key].Value;
                    Stuff stuff = dataContext.Stuffs.SingleOrDefault(s => s.Code.Equals(code.Trim()));
                    if (stuff != null)
                    {
                        articlesGrid.GetRow()
                                   .Cells["StuffName"].Value = stuff.Name;
                        articlesGrid.GetRow()
                                   .Cells["StuffId"].Value = stuff.Id;
                        articlesGrid.GetRow()
                                   .Cells["Quantity"].Value = 1;
                        articlesGrid.GetRow()
                                   .Cells["StuffUnitTitle"].Value = stuff.Unit;
                        articlesGrid.GetRow()
                                    .Cells["StuffUnitId"].Value = stuff.StuffUnitId;
                        if (invoice.Config.UseTax)
                        {
                            var article = ((PurchaseArticle) articlesGrid.GetRow().DataRow);
                            if (article != null)
                            {
                                article.Tax = GetTax(article, false);
                            }
                        }
                    }
                    else
                    {
                        OpenStuffSearch();
                    }
                }
                else if ((e.Column.Key == ("Quantity")) || (e.Column.Key == ("Fi")) || (e.Column.Key == ("StuffUnitId")))
                {
                    if (invoice.Config.UseTax)
                    {
                        var article = ((PurchaseArticle)articlesGrid.GetRow().DataRow);
                        if (article != null)
                        {
                            article.Tax = GetTax(article, false);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }
     
        private void OnArticleColumnAction(object sender, ColumnActionEventArgs e)
        {
        }
        private void HandleArticleGridUpdate(object sender, ColumnActionEventArgs e)
        {
            if (articlesGrid.GetRow().RowType == RowType.TableHeader)
            {
                var x = invoice.TotalPrice;
                invoiceBindingSource.EndEdit();
                articlesGrid.UpdateData();
            }
            else
            {
                bool result = articlesGrid.UpdateData();
                invoiceBindingSource.EndEdit();
                articlesGrid.Refetch();
            }
            CalculateTotalPrice();
            discountNumericBox.Value = this.invoice.TotalPrice;
            bool validation = this.Validate();
        }

        private void UpdateInvoiceTitle(object sender, EventArgs e)
        {
            if (!isInitialized)
            {
                invoice.Title = GetInvoiceData.GetInvoiceCaption((factorTypeCombo).Text, invoice.Config);
                bool validation= this.Validate();
            }
            isInitialized = false;
        }
        private void LoadFactorTypes(object sender, EventArgs e)
        {
            List<LabeledValue<FactorType, string>> factorTypes = Enum.GetValues(typeof(FactorType)).Cast<FactorType>().Select((z) => new LabeledValue<FactorType, string>(z)).ToList();
            factorTypes.RemoveAt(2);
            factorTypes.RemoveAt(1);
            factorTypes.RemoveAt(0);

            factorTypeCombo.DataSource = factorTypes;
            factorTypeCombo.DisplayMember = "Title";
            factorTypeCombo.ValueMember = "Id";
            factorTypeCombo.DataBindings.Add("SelectedValue",invoiceBindingSource,"TypeId");

            if (!isEditMode)
            {
                factorTypeCombo.SelectedIndex = 0;
            }
            if (invoice == null)
            {
                Close();
                return;
            }
            invoice.Title = GetInvoiceData.GetInvoiceCaption((factorTypeCombo).Text, invoice.Config);
            bool validation= this.Validate();
        }

    }
}
