/*
 * Imports invoices, invoice lines and products from a Jet OLEDB database file into the
 * application's Entity Framework DataContext, and also backs a few configuration-form actions.
 * ImportFromFile first loads the stored Config, then reads every source table into memory through
 * a second context whose connection is pointed at the chosen file. It then adds products and sales
 * to a third context, counting progress against the combined row total. DetectFactorType picks
 * each sale's type from its title text. The remaining handlers open a support e-mail, enforce a
 * licensed module on a checkbox, pick a folder and reset the logo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Diagnostics;
using FarsiLibrary.Utils;
using System.Data.Entity.Validation;
using Lanlefen.Entities;
using Lanlefen.Util;
using Lanlefen.LicenseManager;
using Darik.Portable.Licensing;
using PersianMessageBox;
using Lanlefen.TrialMaker;
using Bootstrap;

namespace Lanlefen.Forms
{
    public partial class ConfigFrm : Form
    {
       /// <summary>
       /// Runs the whole import and reports each early stop with a message box, each preceded by
       /// ShowWaitForm(false) so the wait form is closed on every return path. UI updates go
       /// through InvokeEx.
       /// </summary>
       private void ImportFromFile(string deleteFilePath)
        {
            Config config = null;
            List<V7Invoicesdet> V7DetailFactors = new List<V7Invoicesdet>();
            List<Invoice> V7Factors = new List<Invoice>();
            List<V7Product> V7Products = new List<V7Product>();
            string economy = string.Empty;
            bool attachResult = true;
            DataContext ctx = null;
            int factorCount = 0;
            Stuff newProduct = null;
            MessageBoxManager.RegisterPersian();
            try
            {
                ShowWaitForm(true);

                this.InvokeEx(form => label1.Visible = true);
                this.InvokeEx(form => lblResult.Visible = true);
                // The import needs an existing Config row, because every imported sale is linked
                // to its Id.
                using (var dbContext = new DataContext())
                    config = dbContext.Configs.FirstOrDefault();

                if (config == null)
                {
                    DialogResult r = MessageBox.Show(PersianMessage.ConfigImportMsg1.ToString());
                    ShowWaitForm(false);
                    return;
                }

                V7DetailFactors = new List<V7Invoicesdet>();
                V7Factors = new List<Invoice>();
                V7Products = new List<V7Product>();
                economy = string.Empty;
                factorCount = 0;
                if (!File.Exists(deleteFilePath))
                {
                    DialogResult r = MessageBox.Show(PersianMessage.ConfigImportMsg2.ToString(), PersianMessage.task.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    ShowWaitForm(false);
                    return;
                }

                attachResult = true;
                // A separate context is used only for reading the source file. Its connection
                // string is replaced before any query, so SqlQuery reads the file's tables and not
                // the application database.
                using (var context1 = new DataContext())
                {
                    context1.Database.Connection.ConnectionString = @"Data Source= " + deleteFilePath + "; " + "Provider=Microsoft.Jet.OLEDB.4.0; pwd=<password>";

                    try
                    {
                        V7Factors = context1.Database.SqlQuery<Invoice>(@"select *
                                                         from invoices as [fac] ").ToList();
                        V7DetailFactors = context1.Database.SqlQuery<V7Invoicesdet>(@"select *
                                                         from invoicesdet as [det]").ToList();
                        V7Products = context1.Database.SqlQuery<V7Product>(@"select *
                                                         from products as [pro]").ToList();
                        economy = context1.Database.SqlQuery<string>(@"select [economicalcode]
                                                         from company").FirstOrDefault();
                        // factorCount is the total row count and is the denominator shown in
                        // lblResult. For example, 10 invoices, 40 lines and 5 products give 55.
                        // This matches the progress increments below: one per product, one per
                        // invoice and one per line.
                        var factorCount1 = V7Factors.Count;
                        var detailCount1 = V7DetailFactors.Count;
                        var productCount1 = V7Products.Count;
                        factorCount = factorCount1 + detailCount1 + productCount1;
                    }
                    catch
                    {
                        attachResult = false;
                    }
                }

                if (!attachResult)
                {
                    DialogResult r = MessageBox.Show(PersianMessage.ConfigImportMsg3.ToString(), "", MessageBoxButtons.OK);
                    ShowWaitForm(false);
                    return;
                }
                this.InvokeEx(form => progressBar1.Visible = true);
                this.InvokeEx(form => backgroundWorker1.RunWorkerAsync()); 
                // With zero rows in all three tables, nothing is written and only the final
                // messages run.
                if (factorCount > 0)
                {
                    using (ctx = new DataContext())
                    {
                        if (importStuffsCheckBox.Checked == true)
                        {
                            // Missing product names and units become empty strings rather than
                            // null, and a missing sale price becomes 0.
                            foreach (var product in V7Products)
                            {
                                var name = string.Empty;
                                var unit = string.Empty;

                                if (!string.IsNullOrEmpty(product.pro_unit))
                                    unit = product.pro_unit.Trim();
                                if (!string.IsNullOrEmpty(product.pro_name))
                                    name = product.pro_name.Trim();

                                var newProduct1 = new Lanlefen.Entities.Stuff()
                                {
                                    Unit = unit,
                                    Name = name,
                                    SalePrice = product.pro_salePrice1 ?? 0

                                };
                                this.InvokeEx(form => progressBar1.Value++);
                                this.InvokeEx(form => lblResult.Text = progressBar1.Value + " / " + factorCount);
                                this.InvokeEx(form => lbl.Text = PersianMessageBox.PersianMessage.Product.ToString());
                                newProduct = newProduct1;
                                var item = ctx.Stuffs.Add(newProduct);
                            }

                            {
                                // Products are saved before sales are built. The later
                                // ctx.Stuffs.FirstOrDefault lookup queries the database, so it
                                // only finds these products once they have been saved.
                                var detailCount1 = ctx.SaveChanges();
                            }
                        }
                        if (importSalesCheckBox.Checked == true)
                        {
                            foreach (var factor in V7Factors)
                            {
                                // A sale whose trimmed code already exists is handed to
                                // DenaManager.Form1.ClearRepeatSales on the UI thread before the
                                // new copy is added.
                                if (ctx.Sales.Any(c => c.Code == factor.Id.ToString().Trim()))
                                {
                                    this.InvokeEx(form => DenaManager.Form1.ClearRepeatSales(factor.Id.ToString().Trim()));
                                }
                                var newSale = new Lanlefen.Entities.Sale();

                                newSale.Code = factor.Id.ToString();
                                newSale.Title = factor.fac_title;
                                newSale.FactorType = DetectFactorType(factor.fac_title);
                                // fac_date is passed to PersianDateConverter for conversion, so
                                // IssueDate is stored as a Gregorian date.
                                newSale.IssueDate = PersianDateConverter.ToGregorianDateTime(factor.fac_date);
                                newSale.CompanyEconomy = economy;
                                newSale.CompanyName = factor.fac_companyName;
                                newSale.Customer = factor.fac_customer;
                                newSale.CustomerAddress = factor.fac_customerAddress;
                                newSale.CustomerPhone = factor.fac_customerTel;
                                newSale.Comment = factor.fac_desc;
                                newSale.Expense = factor.fac_Expence;
                                newSale.ExpenseTitle = factor.fac_costTitle;
                                newSale.Off = factor.fac_offPrice ?? 0;
                                newSale.OffTitle = PersianMessage.Discount.ToString();
                                newSale.Tax = factor.fac_taxPrice ?? 0;
                                newSale.Income = factor.fac_payPrice ?? 0;
                                newSale.ConfigId = config.Id;

                                this.InvokeEx(form => progressBar1.Value++);
                                this.InvokeEx(form => lblResult.Text = progressBar1.Value + " / " + factorCount);
                                this.InvokeEx(form => lbl.Text = PersianMessageBox.PersianMessage.Submission.ToString());
                                bool detailFailed = false;
                                // Lines are matched to their invoice by det_fac equal to the
                                // invoice Id. An invoice with no lines still becomes a sale with
                                // no articles.
                                foreach (var detail in V7DetailFactors.Where(item => item.det_fac == factor.Id))
                                {
                                    try
                                    {
                                        // Lines are matched to products by exact name, using the
                                        // untrimmed det_desc. A line with no match keeps no
                                        // StuffCode or StuffId.
                                        var Stuff = ctx.Stuffs.FirstOrDefault(item => item.Name == detail.det_desc);
                                        var article = new Lanlefen.Entities.Article();
                                        // Missing quantity or unit price is filled only when the
                                        // line total is positive. For example, det_price 300 with
                                        // det_qt 0 sets det_qt to 1 and the unit price to 300.
                                        // With det_qt 3 and no unit price, the unit price becomes
                                        // 100.
                                        if (detail.det_price > 0)
                                        {
                                            if (detail.det_qt == null || detail.det_qt == 0)
                                                detail.det_qt = 1;
                                            if (detail.det_unitPrice == null || detail.det_unitPrice == 0)
                                                detail.det_unitPrice = (decimal)(detail.det_price) / (decimal)detail.det_qt.Value;
                                        }

                                        article.StuffName = detail.det_desc.Trim();
                                        article.Unit = detail.det_unit;
                                        article.Fi = detail.det_unitPrice ?? 0;
                                        article.Quantity = (decimal)(detail.det_qt ?? 0);

                                        if (Stuff != null)
                                        {
                                            article.StuffCode = Stuff.Code;
                                            article.StuffId = Stuff.Id;
                                        }
                                        this.InvokeEx(form => progressBar1.Value++);
                                        newSale.Articles.Add(article);
                                    }
                                    catch (Exception)
                                    {
                                        var failedDetail = detail;
                                        this.InvokeEx(form => MessageBox.Show(failedDetail.det_desc));
                                        detailFailed = true;
                                    }
                                }
                                if (!detailFailed)
                                {
                                    ctx.Sales.Add(newSale);
                                }
                                else
                                {
                                    // One failed line stops the whole import. The products saved
                                    // earlier stay in the database, but no sale in this context is
                                    // saved.
                                    DialogResult r = MessageBox.Show(PersianMessage.ConfigImportMsg4.ToString());
                                    ShowWaitForm(false);
                                    return;
                                }
                            }
                        }
                        // Entity validation is checked before SaveChanges, so invalid sales are
                        // reported with a message rather than a save exception, and nothing is
                        // saved.
                        if (ctx.GetValidationErrors().Any())
                        {
                            DialogResult r = MessageBox.Show(PersianMessage.ConfigImportMsg5.ToString());
                            ShowWaitForm(false);
                            return;
                        }
                        ctx.SaveChanges();
                    }
                }
                // The progress worker is asked to stop only on this success path.
                this.InvokeEx(form => backgroundWorker1.CancelAsync());
                DialogResult res = MessageBox.Show(PersianMessage.Import.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                ShowWaitForm(false);
            }
            catch (Exception)
            {
                throw;
            }
            
        }
        /// <summary>
        /// Matches the title against localized keywords in a fixed order, so the first match wins.
        /// "pre" gives PreSale. A return keyword together with the sale keyword gives ReturnSale,
        /// and together with the acquisition keyword gives ReturnPurchase. The sale keyword alone
        /// gives Sale, and the acquisition keyword alone gives Purchase. A title matching nothing
        /// defaults to Sale. A null title throws from Contains, and the exception is rethrown.
        /// </summary>
        private FactorType DetectFactorType(string title)
        {
            try
            {
                if (title.Contains(PersianMessage.pre.ToString()))
                {
                    return FactorType.PreSale;
                }
                if (title.Contains(Lanlefen.Common.Localization.Messages.ReturnFactor))
                {
                    if (title.Contains(Lanlefen.Common.Localization.Messages.Sale))
                    {
                            return FactorType.ReturnSale;
                    }
                }
                if (title.Contains(Lanlefen.Common.Localization.Messages.ReturnFactor))
                {
                    if (title.Contains(Lanlefen.Common.Localization.Messages.Acquisition))
                    {
                        return FactorType.ReturnPurchase;
                    }
                }
                if (title.Contains(Lanlefen.Common.Localization.Messages.Sale))
                {
                    return FactorType.Sale;
                }
                if (title.Contains(Lanlefen.Common.Localization.Messages.Acquisition))
                {
                    return FactorType.Purchase;
                }
                return FactorType.Sale;
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Opens the default mail handler through a mailto URI. Non-trial licenses address the mail
        /// to the customer e-mail stored in the license, while trial installs use a fixed address.
        /// Any error is shown in a message box.
        /// </summary>
        private void ContactSupport(object sender, EventArgs e)
        {
            MyLicenseManager licenseManager = null;
            String strMail;
            Darik.Portable.Licensing.Customer customer;
            try
            {
                licenseManager = new MyLicenseManager();

                if (licenseManager.Type() != LicenseType.Trial)
                {
                    customer = licenseManager.GetLicense().Customer;
                    strMail = "mailto:" + customer.Email + "?subject=%D9%81%D8%B9%D8%A7%D9%84%20%D8%B3%D8%A7%D8%B2%DB%8C%20%D8%AF%D9%86%D8%A7&body=%DA%A9%D8%B4%D9%88%D8%B1:%20";
                }
                else
                {
                    strMail = "mailto:activation@support.example?subject=%D9%81%D8%B9%D8%A7%D9%84%20%D8%B3%D8%A7%D8%B2%DB%8C%20%D8%AF%D9%86%D8%A7&body=%DA%A9%D8%B4%D9%88%D8%B1:%20";
                }
                // The hardware id is appended to the end of the mail body so it arrives with the
                // request.
                Process.Start(strMail + HardwareID.Hid);
            }

            catch(Exception ex) { MessageBox.Show(ex.Message); }
          
        }
        /// <summary>
        /// Meant as a checkbox handler: when the ImportStuff module is not available, it shows the
        /// privilege message and clears the checkbox. The sender must be a CheckBox or the cast
        /// throws.
        /// </summary>
        private void ValidateLicenseModule(object sender, EventArgs e)
        {
            if (!CheckModule.IsAvailable(PersianMessage.ImportStuff.ToString()))
            {
                MessageBox.Show(PersianMessage.ImportStuff + Environment.NewLine + PersianMessage.privelegeLevel.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                ((CheckBox)sender).Checked = false;
                return;
            }
        }

        /// <summary>
        /// Any dialog result other than Cancel copies the selected path into the text box.
        /// </summary>
        private void BrowseFolder(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() != DialogResult.Cancel)
                folderPathTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Resets both the displayed image and the bound Config's Logo bytes to the transparent
        /// resource, so the form and the record agree. The binding source's current item must be a
        /// Config.
        /// </summary>
        private void ChangeLogo(object sender, EventArgs e)
        {
            logoPictureBox.Image = Lanlefen.Properties.Resources.transparent;
            ((Config)configBindingSource.Current).Logo = ImateToByteArray.ImageToByte2(Lanlefen.Properties.Resources.transparent);
        }

    }
}
