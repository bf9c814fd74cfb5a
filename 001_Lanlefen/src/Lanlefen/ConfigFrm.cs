/*
 * Migrates invoices and products from an older accounting database file into the current database,
 * and handles a few settings controls on the form. _MIGRATE reads the old file's Faktor, Detail
 * and prod tables through a DataContext whose connection string points at that file. It then
 * writes Stuff rows first and Sale rows with their Articles second, through a second DataContext,
 * moving a progress bar as it goes. _type picks each imported invoice's FactorType from keywords
 * in its title. The remaining handlers open a licence web page, gate a checkbox on the BACKUP
 * module, and fill a path box from a folder dialog.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lanlefen.Entities;
using Lanlefen.LicenseManager;
using Lanlefen.Properties;
using Lanlefen.TrialMaker;
using FarsiLibrary.Utils;

namespace Lanlefen
{
    public partial class ConfigFrm : Form
    {
        #region Methods

        /// <summary>
        /// Needs an existing Config in the current database, because every imported Sale is tied to
        /// its Id. Any exception is passed to ConvertException and then rethrown.
        /// </summary>
        void _MIGRATE(string fileName)
        {
            try
            {
                // Registered before any MessageBox.Show below, so the dialogs appear with Persian
                // button text.
                PersianMessageBox.MessageBoxManager.RegisterPersian();
                ProgressOn(true);
                this.InvokeEx(x => x.statusLbl.Visible = true);
                Config oldConfig;
                // Only the first Config row is used, and it decides whether migration goes on at
                // all.
                using (var db = new DataContext())
                {
                    oldConfig = db.Configs.FirstOrDefault();
                }
                if (oldConfig == null)
                {
                    DialogResult dr = MessageBox.Show("این نرم افزار قبلا برای حسابداری استفاده نشده است، در نتیجه یک حساب جدید ایجاد می شود");
                    ProgressOn(false); return;
                }
                // select old data
                var saleParents = new List<Jfaktor>();
                var saleDetails = new List<Jdetail>();
                var stuffs = new List<Jprod>();
                string payecompany_eco = string.Empty;
                var lenTotal = 0; var lenFactors = 0; var lenDetails = 0; var lenStuffs = 0;
                // Set to true once the file exists, then reset to false if any of the old-table
                // queries throw. A single flag covers both a missing file and an unreadable one.
                var oldDate = false;
                if (File.Exists(fileName) == false)
                {
                    DialogResult dr = MessageBox.Show("فایل مورد نظر یافت نشد، از انتخاب صحیح فایل آسانا حسابداری مطمئن شوید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    ProgressOn(false);
                    return;
                }
                else oldDate = true;
                using (DataContext dc = new DataContext())
                {
                    // Repoints this context at the chosen file, so the raw SQL queries below read
                    // the old tables and not the current database.
                    dc.Database.Connection.ConnectionString = @"Data Source=" + fileName + @";";
                    try
                    {
                        saleParents = dc.Database.SqlQuery<Jfaktor>("Select * from Faktor").ToList();
                        saleDetails = dc.Database.SqlQuery<Jdetail>("Select * from Detail").ToList();
                        stuffs = dc.Database.SqlQuery<Jprod>("Select * from prod").ToList();
                        // Takes one value from the paye table and copies it into every imported
                        // Sale as CompanyEconomy.
                        payecompany_eco = dc.Database.SqlQuery<string>("Select payecompany_eco from paye").FirstOrDefault();
                        lenFactors = saleParents.Count;
                        lenDetails = saleDetails.Count;
                        lenStuffs = stuffs.Count;
                        // The progress bar counts one step per product, invoice and detail row.
                        // For example, 10 invoices, 40 details and 5 products give a maximum of
                        // 55.
                        lenTotal = lenFactors + lenDetails + lenStuffs;
                    }
                    catch
                    {
                        oldDate = false;
                    }
                }
                if (oldDate == false)
                {
                    DialogResult dr = MessageBox.Show("در خواندن داده های قدیمی خطا رخ داد  مطمئن باشید داده های قبلی ایجاد شده به درستی پشتیبان گیری شده باشند", "", MessageBoxButtons.OK);
                    ProgressOn(false);
                    return;
                }
                this.InvokeEx(x => x._lblSum.Visible = true);
                this.InvokeEx(x => x._pb1.Value = 0);
                this.InvokeEx(x => x._pb1.Maximum = lenTotal);
                // With empty old tables the import is skipped, but the success messages below are
                // still shown.
                if (lenTotal > 0)
                {
                    using (DataContext dc = new DataContext())
                    {
                        // migrate jprods -> Stuffs
                        if (this.c39773fa5b6ea29316af186f29dc3567d.Checked)
                        {
                            // Products are imported when the first checkbox is ticked. Names and
                            // units are trimmed, nulls become empty strings, and a missing sale
                            // price becomes 0.
                            foreach (var _temp in stuffs)
                            {
                                var unit = string.Empty;
                                var name = string.Empty;
                                if (!string.IsNullOrEmpty(_temp.pro_unit)) unit = _temp.pro_unit.Trim();
                                if (!string.IsNullOrEmpty(_temp.pro_name)) name = _temp.pro_name.Trim();
                                var temp2 = new Stuff
                                {
                                    Name = name, SalePrice = _temp.pro_salePrice1 ?? 0,
                                    Unit = unit
                                };
                                this.InvokeEx(x => x._pb1.Value++);
                                dc.Stuffs.Add(temp2);
                            }
                            // Saved before sales are built, so the database lookup of Stuffs by
                            // name can link articles to the newly imported products.
                            dc.SaveChanges();
                        }
                        // migrate jfactors->sales
                        if (this.c483194e02b85e7b4064b4ce2e4b436bd.Checked)
                        {
                            var lastcode = 0;
                            // Starts numbering after the highest existing Sale code. If that Max
                            // result does not parse as an int, TryParse leaves lastcode at 0 and
                            // the first new code is "1"; if it is "7", the codes run "8", "9", and
                            // so on.
                            var tryParse = int.TryParse(dc.Sales.Max(x => x.Code), out lastcode);
                            foreach (var _tempParent in saleParents)
                            {
                                lastcode++;
                                var tempParent = new Sale
                                {
                                    Code = (lastcode).ToString(),
                                    Title = _tempParent.fac_title,
                                    FactorType = this._type(_tempParent.fac_title),
                                    IssueDate = PersianDateConverter.ToGregorianDateTime(_tempParent.fac_date),
                                    CompanyEconomy = payecompany_eco,
                                    CompanyName = _tempParent.fac_companyName,
                                    Customer = _tempParent.fac_customer,
                                    CustomerAddress = _tempParent.fac_customerAddress,
                                    CustomerPhone = _tempParent.fac_customerTel,
                                    Comment = _tempParent.fac_desc,
                                    Expense = _tempParent.fac_Expence,
                                    ExpenseTitle = _tempParent.fac_costTitle,
                                    Off = _tempParent.fac_offPrice ?? 0,
                                    OffTitle = "تخفیف",
                                    Tax = _tempParent.fac_taxPrice ?? 0,
                                    Income = _tempParent.fac_payPrice ?? 0,
                                    ConfigId = oldConfig.Id
                                };
                                this.InvokeEx(x => x._pb1.Value++);
                                // Detail rows belong to an invoice when their _id equals the
                                // invoice's Id_fac.
                                var mydetails = saleDetails
                                .Where(x => x._id == _tempParent.Id_fac);
                                var err = false;
                                foreach (var det in mydetails)
                                {
                                    try
                                    {
                                        // Product lookup is an exact match on the detail's
                                        // description as stored. When nothing matches, the article
                                        // is kept but has no StuffCode or StuffId.
                                        var stuff =
                                        dc.Stuffs.FirstOrDefault(
                                        x =>
                                        x.Name == det.det_desc
                                        );
                                        // Derives a missing unit price from the line total. A
                                        // price of 300 with quantity 3 gives 100; a price of 300
                                        // with a null or zero quantity first sets the quantity to
                                        // 1, giving 300.
                                        if (det.det_price != null)
                                        {
                                            if (det.det_price > 0)
                                            {
                                                if (det.det_qt == 0 || det.det_qt == null) det.det_qt = 1;
                                                if (det.det_unitPrice == null || det.det_unitPrice == 0)
                                                    det.det_unitPrice = (decimal)det.det_price / (decimal)((double)det.det_qt);
                                            }
                                        }

                                        // Trim on a null det_desc throws, and that lands in the
                                        // catch below as a row error.
                                        var mystuff = new Article
                                        {
                                            StuffName = det.det_desc.Trim(),
                                            Unit = det.det_unit,
                                            Fi = det.det_unitPrice ?? 0,
                                            Quantity = (decimal)(det.det_qt ?? 0)
                                        };
                                        if (stuff != null)
                                        {
                                            mystuff.StuffCode = stuff.Code;
                                            mystuff.StuffId = stuff.Id;
                                        }
                                        this.InvokeEx(x => x._pb1.Value++);
                                        tempParent.Articles.Add(mystuff);
                                    }
                                    catch (Exception)
                                    {
                                        // Each failing detail row gets its own warning naming the
                                        // row id, invoice title, product name and quantity, and
                                        // the loop moves on to the next row.
                                        this.InvokeEx(
                                        x =>
                                        x.MessageCenter_Warning(
                                        "خطا در افزودن ردیف " + det.det_ID.ToString() + " فاکتور " + _tempParent.fac_title +
                                        " نام کالا: " + det.det_desc + " " + det.det_qt.ToString()));
                                        err = true;
                                    }
                                }
                                // A sale is queued only if none of its rows failed. Otherwise the
                                // method returns before the final SaveChanges, so no imported sale
                                // is stored, though products saved earlier remain.
                                if (!err) dc.Sales.Add(tempParent);
                                else
                                {
                                    DialogResult dr = MessageBox.Show("خطایی در عملیات انتقال رخ داده است");
                                    ProgressOn(false);
                                    return;
                                }
                            }
                        }
                        // Checked before saving so that invalid entities lead to a message and an
                        // early return rather than an exception from SaveChanges.
                        var err2 = dc.GetValidationErrors();
                        if (err2.Any())
                        {
                            DialogResult dr = MessageBox.Show("خطایی در عملیات انتقال رخ داده است");
                            ProgressOn(false);
                            return;
                        }
                        // This single call stores every queued Sale together with its Articles.
                        var count = dc.SaveChanges();
                    }
                }
                this.InvokeEx(x =>
                x.MessageCenter_Information(
                "انتقال داده ها به پایان رسید، توجه داشته باشید همواره یک پشتیبان از داده های قدیمی خود داشته باشید و از صحت عملکرد برنامه آسانا حسابداری مطمئن شوید"));
                DialogResult dr2 = MessageBox.Show("عملیات انتقال داده با موفقیت انجام شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                ProgressOn(false);
            }
            catch (Exception ex)
            {
                genericShareClass.ConvertException(ex, this, fileName);
                throw;
            }
        }

        /// <summary>
        /// Keyword order matters: the pre-invoice phrase is tested first because it also contains
        /// the plain invoice word. The return keyword is tested with the invoice word before being
        /// tested with the purchase word. A title with no known keyword, including an empty one, is
        /// treated as Sale. A null title throws on Contains and is rethrown after ConvertException.
        /// </summary>
        Lanlefen.Entities.FactorType _type(string text)
        {
            try
            {
                if (text.Contains("پیش فاکتور")) return FactorType.PreSale;
                else if (text.Contains("فاکتور") && text.Contains("برگشت"))
                    return FactorType.ReturnSale;
                else if (text.Contains("برگشت") && text.Contains("خرید")) return FactorType.ReturnPurchase;
                else if (text.Contains("فاکتور")) return FactorType.Sale;
                else if (text.Contains("خرید")) return FactorType.Purchase;
                else return FactorType.Sale;
            }
            catch (Exception ex)
            {
                genericShareClass.ConvertException(ex, this, text);
                throw;
            }
        }

        void ChkInternet_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    var myLicense = new MyLicenseManager();
                    // Any licence type other than Trial counts as licensed. Licensed users get a
                    // page keyed by the customer's email; trial users get an id-generation page.
                    var info = myLicense.Type() != Darik.Portable.Licensing.LicenseType.Trial;
                    var mytext = "";
                    if (info)
                    {
                        var myLicense2 = myLicense.GetLicense().Customer;
                        mytext = @"https://" + "accounting-vendor.example" + @"/clientdetailinfo?email=" + myLicense2.Email +
                                            "&id=";
                    }
                    else
                    {
                        mytext = @"https://" + "accounting-vendor.example" + @"/generateidcode?id=";
                    }
                    // The hardware id is appended to either URL, and Process.Start opens the
                    // result with the shell's default handler.
                    var psi = Process.Start(mytext + HardwareID.Hid);
                }
                catch (Exception exception)
                {
                    var mystop = exception;
                    var dr = MessageBox.Show(mystop.Message);
                }
            }
            catch (Exception ex)
            {
                genericShareClass.ConvertException(ex, this, sender, e);
                throw;
            }
        }

        void ChkBackUp_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When the BACKUP module is unavailable, the user is told and the sending checkbox
                // is forced back to unchecked. The check runs on every change, including
                // unticking.
                var flag = CheckModule.IsAvailable("BACKUP");
                if (!flag)
                {
                    var dr = MessageBox.Show("در حال حاضر امکان انتقال و وارد کردن آسان اطلاعات در دسترس نیست " + Environment.NewLine + "لطفا با پشتیبان فنی آخرین نسخه را دریافت فرمایید یا با ما تماس بگیرید ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    ((CheckBox)sender).Checked = false;
                }
            }
            catch (Exception ex)
            {
                genericShareClass.ConvertException(ex, this, sender, e);
                throw;
            }
        }

        void CallFolderBrowser(object sender, EventArgs e)
        {
            try
            {
                // Any dialog result other than Cancel copies the selected folder path into the
                // text box.
                if (this.c55cf586ca5134d6ddd0ac35be9f89983.ShowDialog() != DialogResult.Cancel)
                {
                    this.c5717a333b03f9972fb1ec26c61565b5c.Text = this.c55cf586ca5134d6ddd0ac35be9f89983.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                genericShareClass.ConvertException(ex, this, sender, e);
                throw;
            }
        }                                                                      // handle call folder browser dialog

        #endregion
        #region Dispose

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The component container is disposed only on an explicit Dispose (disposing true)
                // and only when it exists. base.Dispose runs in both cases.
                if (disposing && this.c47cee1d2fa022e9b6bcccdc063c428bd != null)
                {
                    this.c47cee1d2fa022e9b6bcccdc063c428bd.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                genericShareClass.ConvertException(ex, this, disposing);
                throw;
            }
        }

        #endregion
    }
}
