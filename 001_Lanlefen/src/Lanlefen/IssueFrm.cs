/*
 * Builds and stores sales invoices on a Windows form. LoadSale opens a new DataContext, creates a
 * Sale (or keeps the one in progress when changeTemp is set), fills defaults from the first Config
 * row, numbers it one past the latest sale and marks it Added in that context. Save refreshes the
 * matching customer's totals, stamps the time, rejects duplicate codes, commits through the same
 * ctx, and then either starts a fresh invoice with LoadSale or closes in edit mode. LoadSale must
 * run before Save, because Save relies on ctx, config and sale as LoadSale left them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Windows.Forms;
using Lanlefen.Entities;
using Lanlefen.LicenseManager;
using Lanlefen.TrialMaker;
using FarsiLibrary.Utils;

namespace Lanlefen
{
    public partial class IssueFrm : Form
    {
        private void LoadSale()
        {
            try
            {
                // ctx is replaced on every call, so anything tracked by the previous context is no
                // longer part of the next SaveChanges.
                config = new Config();
                ctx = new DataContext();
                config = ctx.Configs.FirstOrDefault();

                // When changeTemp is set, the sale being typed and its customer are kept;
                // otherwise a blank sale is started.
                if (!changeTemp)
                {
                    sale = new Sale {CustomerRegCode = string.Empty};
                    currentCustomer = null;
                }

                people = ctx.People.ToList();
                if (people != null)
                {
                    if (people.Count > 0)
                    {
                        CustomerNameBox.AutoCompleteCustomSource = new AutoCompleteStringCollection();
                        // Only full names containing the given substring are offered as
                        // autocomplete suggestions.
                        CustomerNameBox.AutoCompleteCustomSource.AddRange(people.Where(f=>f.FullName.Contains("پی ")).Select(p => p.FullName).ToArray());
                    }
                }

                // Config defaults are copied only into a brand-new sale, so a kept sale keeps its
                // own titles.
                if (!changeTemp && config != null)
                {
                    sale.Title = config.IssueTitle;
                    sale.CompanyName = config.CompanyName;
                    sale.CompanyEconomy = config.EconomyNumber;
                    sale.Customer = "کاربر نمونه";
                    sale.ExpenseTitle = config.ExpenceTitle1;
                    sale.ExpenseTitle2 = config.ExpenceTitle2;
                    sale.OffTitle = config.OffTitle1;
                    sale.OffTitle2 = config.OffTitle2;
                    sale.Comment = config.CommentFooter;
                    sale.ConfigId = config.Id;
                }
                // The new code is one past the latest sale's numeric Code. For example, a latest
                // Code of "41" gives "42". If that Code is "0" or cannot be parsed, the highest Id
                // is used instead, so a maximum Id of 57 gives "58".
                long lastSale = 0;
                if (ctx.Sales.Count() > 0)
                {
                    try
                    {
                        
                        var saleResult = ctx.Sales
                            .OrderByDescending(x => x.Id).Take(1).Single();
                        var saleCode = saleResult.Code;
                        lastSale = long.Parse(saleCode);
                        if (lastSale == 0) throw new Exception();
                    }
                    catch
                    {
                        lastSale = ctx.Sales.Max(x => x.Id);
                    }
                }

                lastSale++;

                sale.Code = lastSale.ToString();
                // Marking the sale Added makes the next SaveChanges insert it.
                ctx.Entry(sale).State = EntityState.Added;

                saleBindingSource.DataSource = sale;
            }
            catch (Exception ex)
            {
                
                throw;
            }
        }
        void Save(bool print, bool close = true)
        {
            try
            {
                // If the check for this code fails, a message and the registration form are shown,
                // and nothing is saved.
                var moduleAvailable = CheckModule.IsAvailable("3174");
                if (!moduleAvailable)
                {
                    var result = MessageBox.Show("شما از نسخه دمو دسترسی رفته اید " + Environment.NewLine + "لطفا به اپلیکیشن ثبت نام وارد شوید");
                    ShowRegisterForm.Show();
                    return;
                }

                var fold = CheckModule.IsAvailable("5211");
              
if (fold)
                {
              
     try
                    {
                        // The customer is matched by exact FullName. Sales total and count are
                        // recounted from the stored sales before the current invoice is applied.
                        // Any exception in this block is ignored, so the invoice is still saved.
                        if (currentCustomer != null)
                        {
                            var customer = ctx.People
                                .FirstOrDefault(p => p.FullName.Equals(currentCustomer.FullName));

                            if (customer != null)
                            {
                                customer.NationalCode = txtCustomerNationalCode.Text;
                                customer.Phone = txtPhoneNumber.Text;
                                customer.Address = AddressBox.Text;
                                customer.EconomyCode = txtCustomerEconomyCode.Text;
                                customer.PostalCode = txtPostalCode.Text;

                                customer.TotalSale = (double)ctx.Sales.Where(p => p.Customer.Equals(customer.FullName)).ToList()
                                    .Sum(p => Convert.ToDecimal(p.Total));

                                customer.FactorCount =ctx.Sales.Where(p => p.Customer.Equals(customer.FullName)).Count();
                                // Only formal invoices change the totals. In edit mode, stored sum
                                // 500, previous total (lastPrice) 200 and new total 300 give 600.
                                // A new invoice gives 800 and adds one to the count.
                                if (sale.FactorType == FactorType.Formal)
                                {
                                    double value = 0;
                                    var result = double.TryParse(sale.Total.ToString(),out value);
                                    if (EditMode)
                                    {
                                        customer.TotalSale -= lastPrice;
                                        customer.TotalSale += value;
                                    }
                                    else
                                    {
                                        customer.TotalSale += value;
                                        customer.FactorCount += 1;
                                    }
                                }

                                

                            }
                        }
                    }
                    catch (Exception) { }
}

                try
                {
                    // The chosen date is kept, and its time of day is replaced with the current
                    // clock time.
                    sale.IssueDate = new DateTime(sale.IssueDate.Year, sale.IssueDate.Month, sale.IssueDate.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                    var valid = Validate();
                    // The uniqueness check is skipped only when editing and the code still equals
                    // the saleCode field.
                    if (!EditMode || (EditMode && !sale.Code.Equals(saleCode)))
                    {
                        if (ctx.Sales.Any(e => e.Code == this.sale.Code))
                        {
                            var res = MessageBox.Show("شماره فاکتور باید یکتا باشد");
                            txtIssueNumber.Select();
                            txtIssueNumber.SelectAll();
                            return;
                        }
                    }
                    var x = ctx.SaveChanges();
                    changeTemp = false;
                    var resultOfDialog = MessageBox.Show("فاکتور با موفقیت ثبت گردید");
                    if (print)
                    {
                        printPreview(false);
                    }
                    // A new invoice is followed by a fresh blank one. In edit mode with close set,
                    // setting DialogResult ends the dialog.
                    if (!EditMode)
                    {
                        LoadSale();
                    }
                    else
                    {
                        if (close)
                        {
                            DialogResult = DialogResult.OK;
                        }
                    }
                }
                catch (System.Data.Entity.Validation.DbEntityValidationException ex)
                {
                    string entityErrorMessage = "";

                    foreach (var eve in ex.EntityValidationErrors)
                    {
                        entityErrorMessage = string.Format("{0}:{1}",
                            eve.Entry.Entity.GetType().Name, eve.Entry.State);
                        foreach (var ve in eve.ValidationErrors)
                        {
                            entityErrorMessage = entityErrorMessage + Environment.NewLine + string.Format("- Property: \"{0}\", Error: \"{1}\"", ve.PropertyName, ve.ErrorMessage);
                        }
                    }
                    if (!string.IsNullOrEmpty(entityErrorMessage))

                    {
                        var resultOfDialog = MessageBox.Show(entityErrorMessage);
                    }
                }
                catch (Exception ex)
                {

                    var resultOfDialog = MessageBox.Show(ex.Message);
                }

            }
            catch (Exception Ex)
            {
                
                throw;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Save(false);
            }
            catch (Exception ex)
            {
                
                throw;
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Save(true);
            }
            catch (Exception ex)
            {
                
                throw;
            }
        }
        private void TotalBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt64 rounds the total to a whole number before it is passed to
                // ToWords. Any failure, such as a missing Config, clears the text instead.
                txtTotalFarsi.Text = ToWords.ToString(Convert.ToInt64(sale.Total))+" "+ sale.Config.Currency;
            }
            catch (Exception)
            {
                txtTotalFarsi.Text = "";
            }
        }

        private void gridEX_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            try
            {

           
            // Only the stuff-code column's button triggers the lookup. SingleOrDefault throws when
            // two stuffs share the trimmed code, and that error is shown by the catch below.
            if (e.Column.Key.Equals("IssueArticle_StuffCode"))
            {
                var row = gridEX.GetRow();
                string cellValue = (string)row.Cells[e.Column.Key].Value;
                var code = cellValue;
                var stuff = ctx.Stuffs.SingleOrDefault(a => a.Code.Equals(code.Trim()));
                if (stuff != null)
                {
                    row.Cells["StuffName"].Value = stuff.Name;
                    row.Cells["IdLookup"].Value = stuff.Id;
                    row.Cells["Fee"].Value = stuff.SalePrice;
                    // FeePercent is reset to 1 for each looked-up stuff.
                    row.Cells["FeePercent"].Value = 1;
                    row.Cells["Size"].Value = stuff.Unit;
                    if (config.BarcodeMode)
                    {
                        // In barcode mode the grid moves on, so the next scan fills a new row.
                        gridEX.MoveToNewRecord();
                    }
                }
            }


                // Tax is applied to whichever row is current, on any column button click, as After
                // times config.Tax divided by 100.
                if (config.UseTax)
                {
          var articleRow = gridEX.GetRow().DataRow as Article;
                   articleRow.Tax = (articleRow.After * (config.Tax/100));
                }
            }
            catch (Exception ex)
            {
                var resultOfDialog = MessageBox.Show(ex.Message);
            }
        }
    }
}
