/*
 * Runs a purchase invoice form. Each constructor sets the mode flags and the invoice, then calls
 * LoadInvoice, which finds the person, binds the invoice to the binding source and the grid, and
 * sets up the columns. ProcessCmdKey sends F5, Ctrl+F5 and Ctrl+P to SaveInvoice and PrintInvoice,
 * but only while the main panel is enabled. PrintInvoice builds print parameter objects from the
 * grid, its total row, the bound invoice and its Config. It either shows the print form as a
 * dialog or, on the isnew path, shows a reduced dialog and exports the report as a PNG under the
 * startup folder. The dataContext, person and logo fields are filled by the constructors and
 * LoadInvoice and read later by PrintInvoice.
 */
using Quaberen.Forms.UserControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.LicenseManager;
using Quaberen.Util;
using FarsiLibrary.Utils;
using Inventory;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using StimulPrintFramework;

namespace Quaberen.Forms
{
    public partial class purchaseFrm : Form
    {

        private int lastColumnIndex;
        /// <summary>
        /// Comes from the caller in the edit constructor. Otherwise LoadInvoice creates it only
        /// when a person must be looked up by id, and it also reads the Logos set from it.
        /// </summary>
        private DataContext dataContext;
        /// <summary>
        /// The invoice being shown; it is null for a new invoice until InitializeNewInvoice runs.
        /// </summary>
        private PurchaseInvoice invoice;
        /// <summary>
        /// With hasPurchase, this flag picks which branches LoadInvoice takes: person lookup when
        /// either is set, and data binding only when isEditMode is set.
        /// </summary>
        private bool isEditMode;
        private bool hasPurchase;
        private string invoiceCode;
        private List<Person> persons;
        private List<StuffUnit> stuffUnits;
        private List<Stuff> stuffs;
        private Person person;
        /// <summary>
        /// Holds the invoice total as it was when the form opened in edit mode; it is 0 when the
        /// total cannot be parsed.
        /// </summary>
        private double previousTotal;
        /// <summary>
        /// The first row of Logos, loaded in LoadInvoice. PrintInvoice uses it when the invoice
        /// Config has no LogoId.
        /// </summary>
        private Logo logo;
        private double taxPercent;
        private double extraTaxPercent;
        private MyLicenseManager licenseManager;
        /// <summary>
        /// Set to 50 on every LoadInvoice call.
        /// </summary>
        private int currentInvoiceCount;
        private System.ComponentModel.IContainer components;
        private FarsiLibrary.Win.Controls.FADatePicker datePicker;
        private com.cpp.UI.CppTextBox codeTextBox;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label codeLabel;
        private System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.Label hiddenLabel;
        private System.Windows.Forms.Label priceLabel;
        private com.cpp.UI.CppTextBox salerInfoTbx;
        private com.cpp.UI.CppTextBox salerTextBox;
        private System.Windows.Forms.TextBox commentTextBox;
        private com.cpp.UI.CppTextBox expenseTextBox;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Label salerCodeLabel;
        private System.Windows.Forms.Label salerNameLabel;
        private System.Windows.Forms.Label expenseLabel;
        private System.Windows.Forms.Label offLabel;
        private System.Windows.Forms.TextBox offTextBox;
        private System.Windows.Forms.Label taxLabel;
        private System.Windows.Forms.TextBox taxTextBox;
        private System.Windows.Forms.Panel itemsPanel;
        private Janus.Windows.GridEX.GridEX articlesGrid;
        private System.Windows.Forms.BindingSource invoiceBindingSource;
        private com.cpp.UI.CppNumericTextBox expenseNumericBox;
        private com.cpp.UI.CppNumericTextBox expenseNumericBoxPanel;
        private System.Windows.Forms.Label quantityLabel;
        private com.cpp.UI.CppTextBox codeTextBox2;
        private System.Windows.Forms.Label unitLabel;
        private com.cpp.UI.CppTextBox unitTextBox;
        private System.Windows.Forms.Label priceItemLabel;
        private com.cpp.UI.CppTextBox priceItemTextBox;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private Janus.Windows.EditControls.UIButton printButton;
        private Janus.Windows.EditControls.UIButton saveButton;
        private Janus.Windows.EditControls.UIButton cancelButton;
        private System.Windows.Forms.Label priceWordLabel;
        private Janus.Windows.EditControls.UIComboBox factorTypeCombo;
        private System.Windows.Forms.Label factorTypeLabel;
        private Janus.Windows.Common.JanusSuperTip superTip;
        private Janus.Windows.GridEX.EditControls.NumericEditBox discountNumericBox;
        private com.cpp.UI.CppTextBox discountTextBox;
        private System.Windows.Forms.Label discountLabel;
        private com.cpp.UI.CppTextBox personCodeTextBox;
        private System.Windows.Forms.Label personCodeLabel;
        private Janus.Windows.EditControls.UIGroupBox actionsGroupBox;
        private Janus.Windows.EditControls.UIButton addItemButton;
        private Janus.Windows.EditControls.UIButton editPersonButton;
        private Janus.Windows.EditControls.UIButton deleteItemButton;
        private System.Windows.Forms.PictureBox personPictureBox;
        private System.Windows.Forms.CheckBox isTaxCheckBox;
        private System.Windows.Forms.PictureBox searchIcon;
        private Janus.Windows.EditControls.UIButton searchButton;
        private System.Windows.Forms.PictureBox infoPictureBox;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Panel footerPanel;
        private System.Windows.Forms.Label footerLabel;
        private Janus.Windows.EditControls.UIButton closeButton;
        private System.Windows.Forms.Panel summaryPanel;
        private System.Windows.Forms.Label summaryLabel;
        private com.cpp.UI.CppTextBox summaryTextBox;
        private com.cpp.UI.CppTextBox personSearchTextBox;
        private myJanusCombo firstCombo;
        private myJanusCombo secondCombo;
        private myJanusCombo thirdCombo;
        private com.cpp.UI.CppTextBox remarkTextBox;
        private System.Windows.Forms.PictureBox remarkPictureBox;
        private System.Windows.Forms.Label remarkLabel;
        private System.Windows.Forms.Label printerLabel;
        private System.Windows.Forms.CheckBox isPrintCheckBox;
        private System.Windows.Forms.Label printerNameLabel;
        private com.cpp.UI.CppTextBox printerNameTextBox;
        private bool isInitialized = true;

        /// <summary>
        /// New invoice: neither flag is set, so LoadInvoice skips the person lookup and calls
        /// InitializeNewInvoice.
        /// </summary>
        public purchaseFrm()
        {
            InitializeComponent();
            isEditMode = false;
            LoadInvoice();
        }

        /// <summary>
        /// Starts from a given purchase without edit mode. hasPurchase makes LoadInvoice find the
        /// person, but the not-edit branch still runs InitializeNewInvoice. Totals are recalculated
        /// after loading.
        /// </summary>
        public purchaseFrm(PurchaseInvoice purchase)
        {
            InitializeComponent();
            isEditMode = false;
            hasPurchase = true;
            invoice = purchase;
            LoadInvoice();
            CalculateTotalPrice();
        }

        /// <summary>
        /// Edit mode that shares the caller's DataContext, so the person lookup and the Logos query
        /// both use that context.
        /// </summary>
        public purchaseFrm(PurchaseInvoice purchase, DataContext context)
        {
            InitializeComponent();
            isEditMode = true;
            invoice = purchase;
            // The total is parsed from its string form into a double; if parsing fails,
            // previousTotal stays 0.
            double.TryParse(purchase.TotalPrice.ToString(),out previousTotal);
            dataContext = context;
            invoiceCode = purchase.Code;
            // Runs before LoadInvoice binds the invoice to the binding source and the grid.
            RefreshTaxTotal();
            LoadInvoice();
            // Runs after LoadInvoice so that the grid is already bound to the articles.
            CalculateTotalPrice();
        }

   
            /// <summary>
            /// When mainPanel is disabled, this returns false at once without calling the base
            /// method, so no key is handled here at all.
            /// </summary>
            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                var result = false;
                if (!mainPanel.Enabled)
                    return result;
                switch (keyData)
                {
                    // F5 calls SaveInvoice(true, true) and Ctrl+F5 calls SaveInvoice(false, true);
                    // both mark the key as handled.
                    case Keys.F5:
                        SaveInvoice(true, true);
                        result = true;
                        break;
                    case Keys.F5 | Keys.Control:
                        SaveInvoice(false, true);
                        result = true;
                        break;
                    // Ctrl+P prints on the non-isnew path, but result stays false, so the key is
                    // reported as not handled.
                    case Keys.P | Keys.Control:
                        var a = PrintInvoice(false);
                        break;
                    default:
                        result = base.ProcessCmdKey(ref msg, keyData);
                        break;
                }
                return result;
            }
            private bool PrintInvoice(bool isnew = false)
            {
                // Returns false at once when CheckModule reports the Print feature as unavailable.
                if (!CheckModule.IsAvailable(SystemFeature.Print))
                    return false;
                var f = Validate();

                var dataTable = ExportHelper.ExportGridToDataTable(articlesGrid);
                // Sorts the exported rows by ArticleNote, then by AdditionalNote. For example,
                // notes "B","A" print as "A","B", and equal notes are ordered by AdditionalNote.
                if (invoice.Config.PrintByAlphabetic)
                {
                    try
                    {
                        // Select runs on a copy, so the sorted rows belong to the copy and survive
                        // the Clear of the original. ImportRow then refills the original table,
                        // which keeps its own columns.
                        DataRow[] resultDataRow = dataTable.Copy()
                            .Select(null, "ArticleNote ASC, AdditionalNote ASC");
                        dataTable.Clear();
                        foreach (var dr in resultDataRow)
                            dataTable.ImportRow(dr);
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.Message);
                        Enabled = true;
                        Application.DoEvents();
                        return false;
                    }
                }
                // The total row gives the column totals. A null cell, such as on an empty grid,
                // becomes a boxed 0m so that the later (decimal) casts can unbox it.
                GridEXRow grdEXR = articlesGrid.GetTotalRow();
                object prcQ = grdEXR.Cells["Price"].Value;
                if (prcQ == null)
                {
                    prcQ = 0m;
                }
                object tax = grdEXR.Cells["Tax"].Value;
                if (tax == null)
                {
                    tax = 0m;
                } object off = grdEXR.Cells["Off"].Value;
                if (off == null)
                {
                    off = 0m;
                }

                // The printed values come from the binding source's current item, not from the
                // invoice field.
                var mySale = (PurchaseInvoice) invoiceBindingSource.Current;
                // pdt and mdt have the same Item/Price columns. pdt gets one expense row as the
                // extra-plus table, and mdt gets one off row as the extra-minus table. For
                // example, Expense 1000 gives pdt the row (ExpenceTitle1, 1000).
                DataTable pdt = new DataTable();
                DataColumn dc = new DataColumn("Item", typeof(string));
                pdt.Columns.Add(dc);
                dc = new DataColumn("Price", typeof(decimal));
                pdt.Columns.Add(dc);
                DataTable mdt = pdt.Copy();
                DataRow dr2 = pdt.NewRow();
                dr2["Item"] = invoice.Config.ExpenceTitle1;
                dr2["Price"] = mySale.Expense;
                pdt.Rows.Add(dr2);

                dr2 = mdt.NewRow();
                dr2["Item"] = invoice.Config.OffTitle1;
                dr2["Price"] = mySale.Off;
                mdt.Rows.Add(dr2);

                // Sale and Purchase get the same values; only one of them is attached to the print
                // form, chosen by the factor type.
                var sale = new StimulPrintFramework.Sale
                {
                    s_result_price = mySale.TotalPrice,
                    tax = (decimal) tax,
                    off = (decimal) off,
                    s_t_price = (decimal) prcQ,
                    Id = mySale.Code,
                    s_date = mySale.IssueDate.ToPersianDate()
                };
                var purch = new StimulPrintFramework.Purchase
                {
                    s_result_price = mySale.TotalPrice,
                    tax = (decimal) tax,
                    off = (decimal) off,
                    s_t_price = (decimal) prcQ,
                    Id = mySale.Code,
                    s_date = mySale.IssueDate.ToPersianDate()
                };
                // The off column prints as Percent only when ShowOffColumn is true, and the tax
                // column shows only when ShowTaxColumn is true.
                var saleConfig = new SaleConfig
                                 {
                                     OffColumnStatus =
                                         invoice.Config.ShowOffColumn ? OffType.Percent : OffType.None,
                                     TaxColumnStatus =
                                         invoice.Config.ShowTaxColumn ? taxType.Tax : taxType.None,
                                     GregorianCalendar = invoice.Config.GregorianCalendar
                                 };
                // Null seller fields become empty strings. The title comes from PreName only when
                // a person was loaded, and is empty otherwise.
                var customer = new CustomerPerson
                               {
                                   codeMeli = mySale.SalerRegCode ?? "",
                                   per_address = mySale.SalerAddress ?? "",
                                   per_full_name = mySale.Saler ?? "",
                                   per_title = person!=null?person.PreName ?? "":"",
                                   zipCode = mySale.SalerZipCode ?? "",
                                   per_enonomy_code = mySale.SalerEconomy ?? "",
                                   per_phone = mySale.SalerPhone ?? "",
                                   per_mobile = mySale.SalerMobile ?? ""
                               };
                // A failure to build the license manager is swallowed. The company name then keeps
                // the fixed fallback text set on the next line.
                MyLicenseManager mylicenseManager = null;
                try
                {
                    mylicenseManager = new MyLicenseManager(false);
                }
                catch { }
                string Label_CompanyName = "کاربر گرامی لطفا از بخش رجیستر نرم افزار اقدام کنید";
                if (mylicenseManager != null)
                {
                    try
                    {
                        // If GetFeature throws, the error is written to the console and the
                        // fallback text stays.
                        Label_CompanyName = mylicenseManager.GetFeature(SystemFeature.CompanyName, "");
                    }
                    catch (Exception exc)
                    {
                        Console.WriteLine(exc);
                    }
                }
                // The logo comes from the field loaded in LoadInvoice when Config.LogoId is null;
                // otherwise it comes from Config.Logo.
                var co = new CurrentCompany
                         {
                             com_Name = Label_CompanyName,
                             com_adress1 = invoice.Config.CompanyAddress,
                             com_eco_number = mySale.SalerEconomy,
                             codeMeli = invoice.Config.RegNumber,
                             zipCode = invoice.Config.ZipCode,
                             com_tel1 = invoice.Config.CompanyPhone,
                             com_tel2 = invoice.Config.CompanyMobile,
                             com_logo = invoice.Config.LogoId == null ? (logo.LogoImage) : invoice.Config.Logo.LogoImage,
                             com_fax = invoice.Config.CompanyFax,
                             com_email = invoice.Config.CompanyEmail,
                             com_web = invoice.Config.CompanyWeb
                         };


                // The amount in words is taken from the label's text as it is shown on screen, not
                // recomputed here.
                var fp = new FactorParameters
                         {
                             CurrencyName = invoice.Config.Currency,
                             FooterNote = mySale.Comment,
                             SignLeft = invoice.Config.SignLeft,
                             SingRight = invoice.Config.SignRight,
                             PriceAsWord = priceWordLabel.Text,
                             FactorTitle = mySale.Title
                         };
                // The default is Purchase. If SelectedValue is null or cannot be cast, the
                // exception goes to the console and the default stays.
                FactorType selfactorType=FactorType.Purchase;
                try
                {
                    selfactorType = (FactorType)factorTypeCombo.SelectedValue;
                }catch(Exception ec){
                    Console.WriteLine(ec);
                }

                var paraForPrints = new List<ParametersForPrint>();
                // The last argument is !isnew, so the plain print path passes true and the export
                // path passes false.
                var frm = new StimulPrintFramework.FastPrintFrm(this.Name,
                    this.Text,
                    dataTable,
                    paraForPrints,
                    null,
                    !isnew) { ExtraPlusTable = pdt, ExtraMinusTable = mdt };
                // Purchase and ReturnPurchase attach the Purchase object; every other factor type
                // attaches the Sale object.
                if (selfactorType == FactorType.Purchase || selfactorType == FactorType.ReturnPurchase)
                {
                    frm.Purchase = purch;
                }
                else
                {
                    frm.Sale = sale;
                }
                frm.SaleConfig = saleConfig;
                frm.CustomerPerson = customer;
                frm.CurrentCompany = co;
                frm.FactorParameters = fp;
                frm.PrintType = StimulPrintFramework.Print.PrintType.Factor;

                // Export path: this form is disabled, and the print dialog is cut down to a
                // 155-pixel window with the mail button and without the apply panel.
                if (isnew)
                {
                    Enabled = false;
                    var waitFrm = new waitingFrm();
                    try
                    {
                        frm.panelApplyPrint.Enabled = false;
                        frm.panelApplyPrint.Visible = false;
                        frm.panelPrintSetting.Top = 5;
                        frm.sendMailBtn.Visible = true;
                        frm.Height = 155;
                        frm.Text = @"ارسال نسخه برای آسانا";
                        // On any result other than OK, this returns false; the finally block still
                        // disposes the wait form and enables the form again.
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            Enabled = true;
                            Application.DoEvents();
                            return false;
                        }
                        waitFrm.TopMost = true;
                        waitFrm.watingLb.Text = @" لطفا صبر کنید تا ارسال شود .. ";
                        waitFrm.Show(this);
                        Application.DoEvents();

                        // The print folder is created if it is missing, and every file in it is
                        // deleted, so afterwards it holds only the new 1.png.
                        var folderPrint = Application.StartupPath + @"\print";

                        if (!Directory.Exists(folderPrint))
                        {
                            DirectoryInfo di = Directory.CreateDirectory(folderPrint);
                        }
                        var pathSavFile = Application.StartupPath + @"\print\1.png";
                        Array.ForEach(Directory.GetFiles(folderPrint), File.Delete);


                        
                        // When GetReport returns null, nothing is exported, but the method still
                        // returns true.
                        var rp = frm.GetReport();
                    if (rp != null) { 
                        try
                        {
                            // Exports at 200 dpi. Any export exception is caught and a fixed
                            // message is shown instead of letting it propagate.
                            rp.ExportDocument(StiExportFormat.ImagePng, pathSavFile,
                                new Stimulsoft.Report.Export.StiPngExportSettings { ImageResolution = 200});
                        }
                        catch
                        {
                            DialogResult dialogResult = MessageBox.Show("لطفا فارسی زبان ویندوز را نصب کنید\r د");
                        }}
                        // The wait form is closed here on success; the finally block then disposes
                        // it.
                        waitFrm.Close();
                    }
                    finally
                    {
                        // The wait form is disposed and the window enabled again even if the
                        // dialog or the export throws.
                        if (waitFrm != null) waitFrm.Dispose();
                        Enabled = true;
                    }
                    Application.DoEvents();
                   return true;
                }
                // Plain path: the print form is shown modally, and true is returned whatever the
                // dialog result is.
                var result = frm.ShowDialog();

                return true;
            }

        /// <summary>
        /// Every step sits inside one try block. The first exception is shown in a message box, and
        /// the steps after it, such as column setup or logo loading, do not run.
        /// </summary>
        private void LoadInvoice()
        {
            currentInvoiceCount = 50;
            try
            {
                licenseManager = new MyLicenseManager(false);
                articlesGrid.Dock = DockStyle.Fill;
                articlesGrid.Visible = true;

                // The person is found from the Person navigation property when it is set.
                // Otherwise, when PersonId > 0, it is looked up by id through the context, which
                // is created first if there is none.
                if (hasPurchase || isEditMode)
                {
                    if (invoice.Person == null && invoice.PersonId > 0)
                    {
                        if (dataContext == null)
                            dataContext = new DataContext();
                        person = dataContext.People.Find(invoice.PersonId);

                    }
                    else if (invoice.Person != null)
                    {
                        person = invoice.Person;
                    }
                    // Loads the found person into the invoice's person fields by id.
                    LoadPersonToInvoice(person.Id);

                }

                // Not in edit mode, the edit-person and delete-item buttons are disabled before
                // InitializeNewInvoice sets up the invoice.
                if (!isEditMode)
                {
                    editPersonButton.Enabled = false;
                    deleteItemButton.Enabled = false;
                    InitializeNewInvoice();
                }
                else
                {
                    // Edit mode binds the given invoice and its Articles collection directly.
                    invoiceBindingSource.DataSource = invoice;
                    articlesGrid.DataSource = invoice.Articles;
                }

                // Runs after the grid's data source is set, in both branches.
                ConfigureColumns();
                expenseLabel.Visible = invoice.Config.ShowExpencePrice;
                expenseNumericBoxPanel.Visible = invoice.Config.ShowExpencePrice;
                // Depends on dataContext having been set earlier in this method or by the edit
                // constructor.
                logo = dataContext.Logos.First();


            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
    }
}
