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
                dbPerson.TotalSale = (double)dataContext.Purchases.AsNoTracking().Where(s => s.PersonId ==  dbPerson.Id).ToList().Sum(a => a.TotalPrice);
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


        /// <summary>
        /// Saves the invoice. print prints it after saving. close moves on after saving: a new
        /// invoice starts a fresh one, an edited invoice closes the form; without close the saved
        /// invoice stays open and is edited from then on. StorePurchase does the checks and the
        /// write; a refusal is shown and nothing more is done.
        /// </summary>
        private void SaveInvoice(bool print, bool close)
        {
            try
            {
                string refusal = StorePurchase();
                if (refusal != null)
                {
                    MessageBox.Show(refusal);
                    return;
                }
                MessageBox.Show("فاکتور با موفقیت ثبت گردید");

                if (print)
                    PrintInvoice(false);

                if (close)
                {
                    if (!isEditMode)
                    {
                        StartNewInvoice();
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else
                {
                    // The saved invoice stays open as a stored one.
                    isEditMode = true;
                    invoiceCode = invoice.Code;
                    previousTotal = (double)invoice.TotalPrice;
                    editPersonButton.Enabled = true;
                    deleteItemButton.Enabled = true;
                }
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
            {
                string entityErrorMessage = "";
                foreach (var eve in ex.EntityValidationErrors)
                {
                    entityErrorMessage = entityErrorMessage + string.Format("{0}:{1}", eve.Entry.Entity.GetType().Name, eve.Entry.State);
                    foreach (var ve in eve.ValidationErrors)
                        entityErrorMessage = entityErrorMessage + Environment.NewLine + string.Format("- Property: \"{0}\", Error: \"{1}\"", ve.PropertyName, ve.ErrorMessage);
                    entityErrorMessage = entityErrorMessage + Environment.NewLine;
                }
                MessageBox.Show(entityErrorMessage);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogMethodError(ex, this, "SaveInvoice", print, close);
                MessageBox.Show(ex.GetBaseException().Message);
            }
        }

        /// <summary>
        /// The write of SaveInvoice: commits the grid's edits, checks the seller, the invoice
        /// number (unique unless an edited invoice keeps its own) and that every line's stuff is
        /// in the list, drops lines left empty, stamps the time of saving, changes the stock
        /// (SaveInvoice()), the seller's totals, then one SaveChanges of the invoice. Returns the
        /// refusal text, or null once saved. Stock is changed before the invoice is written,
        /// because SaveInvoice() reads the stored copy of an edited invoice to take its old
        /// quantities back out.
        /// </summary>
        private string StorePurchase()
        {
            articlesGrid.UpdateData();
            invoiceBindingSource.EndEdit();
            Validate();

            // An invoice must belong to a person (PersonId is required). A new invoice starts
            // with none (-1), so an empty one is refused here.
            if (invoice.PersonId <= 0)
            {
                personSearchTextBox.Select();
                return "لطفا فروشنده را انتخاب کنید";
            }

            // The number must be unique unless an edited invoice keeps its own number. Only
            // stored invoices are compared.
            if (!isEditMode || !invoice.Code.Equals(invoiceCode))
            {
                string code = invoice.Code;
                int id = invoice.Id;
                if (dataContext.Purchases.Any(p => p.Code == code && p.Id != id))
                {
                    codeTextBox.Select();
                    codeTextBox.SelectAll();
                    return "شماره فاکتور باید یکتا باشد";
                }
            }

            // Lines left empty (no code and no name) are dropped rather than saved.
            foreach (var empty in invoice.Articles.Where(a => string.IsNullOrWhiteSpace(a.StuffCode) && string.IsNullOrWhiteSpace(a.StuffName)).ToList())
            {
                invoice.Articles.Remove(empty);
                var entry = dataContext.Entry(empty);
                if (entry.State == EntityState.Added)
                    entry.State = EntityState.Detached;
                else if (entry.State != EntityState.Detached)
                    entry.State = EntityState.Deleted;
            }

            string notListed = ValidateArticleStuff();
            if (notListed != null)
                return notListed;

            AppendInvoiceComments();
            CalculateTotalPrice();

            // The chosen day is kept, and the time is stamped at the moment of saving.
            invoice.IssueDate = new DateTime(invoice.IssueDate.Year, invoice.IssueDate.Month, invoice.IssueDate.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            // Entity errors are reported before stock is touched.
            var errors = dataContext.GetValidationErrors().ToList();
            if (errors.Any())
                throw new System.Data.Entity.Validation.DbEntityValidationException("", errors);

            SaveInvoice();

            if (person != null)
                UpdatePersonTotals();

            dataContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Drops the current invoice and opens a new, numbered one in a fresh context.
        /// </summary>
        private void StartNewInvoice()
        {
            isEditMode = false;
            hasPurchase = false;
            person = null;
            invoiceCode = null;
            previousTotal = 0;
            remarkTextBox.Text = "";
            LoadInvoice();
            CalculateTotalPrice();
        }

        private void OnNewInvoiceClick(object sender, EventArgs e)
        {
            StartNewInvoice();
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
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
                // Taking the old quantities out and putting the new ones in are stored together.
                int dbChanges = context.SaveChanges();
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
        }


        /// <summary>
        /// Returns the refusal for the first line whose stuff name is not in the list of stuffs,
        /// or null when every line's stuff is listed. A line without a name is not checked.
        /// </summary>
        private string ValidateArticleStuff()
        {
            int rows = 1;
            var invoiceArticles = stuffs;
            foreach (var article in invoice.Articles)
            {
                try
                {
                    if (invoiceArticles.All(a => a.Name.Trim() != article.StuffName.Trim()))
                        return "کالای سطر " + rows + "در لیست نیست! برای اضافه کردن باید موجودی بالای صفر باشد!";
                }
                catch (Exception err)
                {
                    Console.WriteLine(err);
                }
                rows++;
            }
            return null;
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
                if (e.Column.Key.Equals("colArticles_StuffCode"))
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
                        // The search dialog opens once the grid has finished taking the typed code.
                        BeginInvoke(new Action(OpenStuffSearch));
                    }
                }
                else if ((e.Column.DataMember == ("Quantity")) || (e.Column.DataMember == ("Fi")) || (e.Column.DataMember == ("StuffUnitId")))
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
            // Without an invoice (loading it failed) the form closes. It is still being shown
            // here, so it closes right after that.
            if (invoice == null)
            {
                BeginInvoke(new Action(Close));
                return;
            }
            List<LabeledValue<FactorType, string>> factorTypes = Enum.GetValues(typeof(FactorType)).Cast<FactorType>().Select((z) => new LabeledValue<FactorType, string>(z, EnumUtil.GetDescription(z))).ToList();
            factorTypes.RemoveAt(2);
            factorTypes.RemoveAt(1);
            factorTypes.RemoveAt(0);

            factorTypeCombo.DataSource = factorTypes;
            factorTypeCombo.DisplayMember = "Description";
            factorTypeCombo.ValueMember = "Value";
            factorTypeCombo.DataBindings.Add("SelectedValue",invoiceBindingSource,"FactorType");

            if (!isEditMode)
            {
                factorTypeCombo.SelectedIndex = 0;
            }
            invoice.Title = GetInvoiceData.GetInvoiceCaption((factorTypeCombo).Text, invoice.Config);
            bool validation= this.Validate();
        }

    }
}
