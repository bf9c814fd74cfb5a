/*
 * Runs a window for one purchase invoice. Each constructor marks the invoice as new, being edited,
 * or already saved. BindInvoice then either calls LoadInvoice or copies the linked person's
 * details onto the invoice and binds the invoice and its article rows to the grid. ProcessCmdKey
 * runs Save or PrintInvoice from keyboard shortcuts, but only while the action panel is enabled.
 * PrintInvoice refreshes the invoice, checks a licensed module, turns the grid rows and the grid's
 * total row into report inputs, and then either shows a print dialog or exports the report as a
 * PNG for email.
 */
namespace Lanlefen.Forms
{
    using Lanlefen.Entities;
    using Lanlefen.Forms.Factor.Inquiry;
    using Lanlefen.Forms.report;
    using Lanlefen.Forms.sale.saleForm;
    using Lanlefen.LicenseManager;
    using com.cpp.UI;
    using FarsiLibrary.Utils;
    using FarsiLibrary.Win.Controls;
    using Janus.Windows.Common;
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class purchaseFrm : Form
    {
        /// <summary>
        /// Settings for visible columns and for printed company, currency and signature details.
        /// The saved-invoice path of BindInvoice takes them from the invoice. They must be set
        /// before BindInvoice reaches its visibility lines and before PrintInvoice runs.
        /// </summary>
        private Lanlefen.Entities.Config config;
        private DataContext dataContext;
        private Lanlefen.Entities.PurchaseInvoice currentInvoice;
        /// <summary>
        /// Chooses the BindInvoice branch. False goes through LoadInvoice with the delete and
        /// new-article buttons disabled. True binds currentInvoice and its Articles directly.
        /// </summary>
        private bool isSaved;
        /// <summary>
        /// Set only by the constructor that takes an invoice to edit.
        /// </summary>
        private bool isEditing;
        private string invoiceCode;
        private List<Lanlefen.Entities.Person> persons;
        private Lanlefen.Entities.Person selectedPerson;
        /// <summary>
        /// Filled by the saved-invoice constructor from the invoice's Total. It stays 0 when
        /// parsing fails.
        /// </summary>
        private double invoiceTotal;
        private IContainer components;
        private FADatePicker issueDatePicker;
        private CppTextBox codeTextBox;
        private Panel headerPanel;
        private Label dateLabel;
        private Label codeLabel;
        private Label salerLabel;
        private Label addressLabel;
        private CppTextBox salerNameTextBox;
        private CppTextBox salerAddressTextBox;
        private CppTextBox salerPhoneTextBox;
        private Panel actionPanel;
        private Label expenseLabel;
        private Label offLabel;
        private Label expenseTitleLabel;
        private Label taxLabel;
        private TextBox taxTextBox;
        private Label offTitleLabel;
        private TextBox offTextBox;
        private Panel totalsPanel;
        private GridEX articlesGrid;
        private BindingSource invoiceBindingSource;
        private CppNumericTextBox discountNumericTbx;
        private CppNumericTextBox expenseNumericTextBox;
        private Label discountLabel;
        private CppTextBox discountTextBox;
        private Label commentLabel;
        private CppTextBox commentTextBox;
        private ToolTip toolTip;
        private Panel printPanel;
        private PictureBox logoPictureBox;
        private UIButton printButton;
        private UIButton exitButton;
        private UIButton previewButton;
        private Label priceAsWordLabel;
        private JanusSuperTip superTip;
        private NumericEditBox totalNumericBox;
        private CppTextBox descriptionTextBox;
        private Label descriptionLabel;
        private CppTextBox referenceTextBox;
        private Label referenceLabel;
        private UIGroupBox optionsGroupBox;
        private UIButton selectButton;
        private UIButton deleteButton;
        private UIButton newArticleButton;
        private PictureBox sendMailPictureBox;
        private CheckBox showTaxCheckBox;
        private PictureBox iconPictureBox;
        private UIButton closeButton;
        private PictureBox bannerPictureBox;
        private ImageList iconList;
        private Panel bottomPanel;
        private Label statusLabel;
        private UIButton refreshButton;
        private Panel buyerPanel;
        private Label buyerLabel;
        private CppTextBox buyerNameTextBox;
        private CppTextBox buyerCodeTextBox;
        private UIComboBox statusComboBox;
        private Label buyerAddressLabel;
        private Label buyerPhoneLabel;
        private CppTextBox buyerAddressTextBox;
        private CheckBox showOffCheckBox;
        private StimulPrintFramework.myJanusCombo taxTypeCombo;
        private StimulPrintFramework.myJanusCombo offTypeCombo;
        private StimulPrintFramework.myJanusCombo calendarTypeCombo;
        private static Func<FactorType, Billing.DescribedValue<FactorType, string>> factorLabelResolver;
        private bool isFormReady = true;

        /// <summary>
        /// Opens a new invoice. Because isSaved is false and no invoice is passed, binding goes
        /// through LoadInvoice.
        /// </summary>
        public purchaseFrm()
        {
            this.InitializeComponent();
            this.isSaved = false;
            this.BindInvoice();
        }

        /// <summary>
        /// Keeps the passed invoice and marks the form as editing. isSaved stays false, so binding
        /// still goes through LoadInvoice rather than the direct path.
        /// </summary>
        public purchaseFrm(Lanlefen.Entities.PurchaseInvoice purchase)
        {
            this.InitializeComponent();
            this.isSaved = false;
            this.isEditing = true;
            this.currentInvoice = purchase;
            this.BindInvoice();
        }

        /// <summary>
        /// Opens a saved invoice with its data context. isSaved is true, so BindInvoice takes
        /// config and the person from this invoice and binds its Articles to the grid.
        /// </summary>
        public purchaseFrm(Lanlefen.Entities.PurchaseInvoice cost, DataContext context)
        {
            this.InitializeComponent();
            this.isSaved = true;
            this.currentInvoice = cost;
            // TryParse fills invoiceTotal from Total's string form. A failed parse leaves 0 and
            // throws nothing.
            bool q = double.TryParse(cost.Total.ToString(), out this.invoiceTotal);
            this.dataContext = context;
            this.invoiceCode = cost.Code;
            this.BindInvoice();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Handles the shortcuts before the focused control sees them. While actionPanel is
        /// disabled it returns false without calling the base method, so no shortcut runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool flag = false;
            if (!this.actionPanel.Enabled)
            {
                return flag;
            }
            Keys keys = keyData;
            switch (keys)
            {
                case Keys.F5:
                    // F5 and Ctrl+F5 both save and differ only in Save's first argument: true for
                    // F5, false for Ctrl+F5.
                    this.Save(true, true);
                    flag = true;
                    break;
                case Keys.Control | Keys.F5:
                    this.Save(false, true);
                    flag = true;
                    break;
                case Keys.Control | Keys.P:
                    // Opens the print dialog. The print result is not used and flag stays false.
                    bool printed = this.PrintInvoice(false);
                    break;
                default:
                    // Any other key goes to the base handling, and its result is returned
                    // unchanged.
                    flag = base.ProcessCmdKey(ref msg, keyData);
                    break;
            }
            return flag;
        }

        /// <summary>
        /// Returns false when the module check fails, the alphabetic sort throws, or the email
        /// settings dialog is not confirmed. It returns true in every other case, including a
        /// failed or skipped PNG export.
        /// </summary>
        private bool PrintInvoice(bool sendEmail = false)
        {
            string str4;
            // Refreshes the invoice first so the grid and its totals reflect current values before
            // they are read.
            this.RefreshInvoice();
            bool flag = Lanlefen.LicenseManager.CheckModule.IsAvailable(Billing.StringDecoder.ReadString(21003));
            if (!flag)
            {
                return false;
            }
            // Validates the focused control so its pending value reaches the binding before the
            // grid is copied.
            this.Validate();
            DataTable saleFactorInquiryDataTable = Billing.Converter.GetDataTable(this.articlesGrid);
            if (this.config.PrintByAlphabetic)
            {
                try
                {
                    // Sorts by a_title through a copy, because Clear empties the original table
                    // and the selected rows must come from somewhere else. ImportRow then re-adds
                    // them in order. For example, titles C, A, B come back as A, B, C.
                    DataTable source = saleFactorInquiryDataTable.Copy();
                    DataRow[] rowArray = source.Select(null, "a_title");
                    saleFactorInquiryDataTable.Clear();
                    foreach (DataRow row in rowArray)
                    {
                        DataRow current = row;
                        saleFactorInquiryDataTable.ImportRow(current);
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                    // Re-enables the form and pumps messages before returning, the same way the
                    // email path restores the form after disabling it.
                    this.Enabled = true;
                    Application.DoEvents();
                    return false;
                }
            }
            // The grid's total row supplies the summed taxed total, tax and discount. Each null
            // cell becomes 0 so that Convert.ToDecimal below receives a number.
            Janus.Windows.GridEX.GridEXRow totalRow = this.articlesGrid.GetTotalRow();
            object totalTax = totalRow.Cells["TotalTax"].Value;
            if (totalTax == null)
            {
                totalTax = 0;
            }
            object tax = totalRow.Cells["Tax"].Value;
            if (tax == null)
            {
                tax = 0;
            }
            object off = totalRow.Cells["Off"].Value;
            if (off == null)
            {
                off = 0;
            }
            Lanlefen.Entities.PurchaseInvoice current1 = (Lanlefen.Entities.PurchaseInvoice) this.invoiceBindingSource.Current;
            // Both tables share a title/value schema, and Copy duplicates that schema while the
            // table is still empty. The plus table gets the configured expense title with the
            // invoice's Expense, and the minus table gets the off title with the invoice's Off.
            DataTable extraPlusTable = new DataTable();
            DataColumn column = new DataColumn("title", typeof(string));
            extraPlusTable.Columns.Add(column);
            column = new DataColumn("value", typeof(decimal));
            extraPlusTable.Columns.Add(column);
            DataTable extraMinusTable = extraPlusTable.Copy();
            DataRow row2 = extraPlusTable.NewRow();
            row2["title"] = this.config.ExpenceTitle1;
            row2["value"] = current1.Expense;
            extraPlusTable.Rows.Add(row2);
            row2 = extraMinusTable.NewRow();
            row2["title"] = this.config.OffTitle1;
            row2["value"] = current1.Off;
            extraMinusTable.Rows.Add(row2);
            StimulPrintFramework.Purchase purchase = new StimulPrintFramework.Purchase();
            purchase.s_result_price = current1.Total;
            purchase.Tax = Convert.ToDecimal(tax);
            purchase.Discount = Convert.ToDecimal(off);
            purchase.s_t_price = Convert.ToDecimal(totalTax);
            purchase.Id = current1.Code;
            // The issue date is converted to a Persian date, then cast back to DateTime for the
            // report.
            purchase.s_date = new DateTime?((DateTime) current1.IssueDate.ToPersianDate());
            StimulPrintFramework.SaleConfig config = new StimulPrintFramework.SaleConfig();
            // The off and tax column flags in config map to the print library's display or hide
            // values.
            config.OffColumnStatus = this.config.ShowOffColumn ? StimulPrintFramework.OffType.Display : StimulPrintFramework.OffType.Hide;
            config.TaxColumnStatus = this.config.ShowTaxColumn ? StimulPrintFramework.taxType.Show : StimulPrintFramework.taxType.Hide;
            config.GregorianCalendar = this.config.GregorianCalendar;
            StimulPrintFramework.CustomerPerson person = new StimulPrintFramework.CustomerPerson();
            // The invoice's seller fields fill the report's person block, with per_title left
            // empty.
            person.codeMeli = current1.SalerRegCode;
            person.per_address = current1.SalerAddress;
            person.per_full_name = current1.Saler;
            person.per_title = "";
            person.zipCode = current1.SalerZipCode;
            person.per_enonomy_code = current1.SalerEconomy;
            person.per_phone = current1.SalerPhone;
            person.per_mobile = current1.SalerMobile;
            // Errors from constructing the license manager are swallowed. With no manager, or a
            // failed feature lookup, the company name stays at the fixed default.
            MyLicenseManager manager = null;
            try
            {
                manager = new MyLicenseManager();
            }
            catch
            {
            }
            string str6 = "Demo Company";
            if (manager != null)
            {
                try
                {
                    // The company name comes from the license's co_name feature with an empty
                    // fallback. Exceptions are only written to the console.
                    str6 = manager.GetFeature("co_name", "");
                }
                catch (Exception exception5)
                {
                    Console.WriteLine(exception5);
                }
            }
            // Every other company detail on the printout comes from config.
            StimulPrintFramework.CurrentCompany company = new StimulPrintFramework.CurrentCompany();
            company.com_Name = str6;
            company.com_adress1 = this.config.CompanyAddress;
            company.com_eco_number = this.config.EconomyNumber;
            company.codeMeli = this.config.RegNumber;
            company.zipCode = this.config.ZipCode;
            company.com_tel1 = this.config.CompanyPhone;
            company.com_tel2 = this.config.CompanyMobile;
            company.com_logo = this.config.Logo;
            company.com_fax = this.config.CompanyFax;
            company.com_email = this.config.CompanyEmail;
            company.com_web = this.config.CompanyWeb;
            StimulPrintFramework.FactorParameters parameters = new StimulPrintFramework.FactorParameters();
            parameters.CurrencyName = this.config.Currency;
            parameters.FooterNote = current1.Comment;
            parameters.SignLeft = this.config.SignLeft;
            parameters.SingRight = this.config.SignRight;
            // The amount in words is taken from the label's current text rather than recomputed.
            parameters.PriceAsWord = this.priceAsWordLabel.Text;
            parameters.FactorTitle = "Lanlefen.Reports.fastPrintFactor";
            StimulPrintFramework.FactorParameters factorParameters = parameters;
            // The last argument is the negation of sendEmail: true when printing and false when
            // emailing.
            StimulPrintFramework.FastPrintFrm frm = new StimulPrintFramework.FastPrintFrm(this.Name, this.Text, saleFactorInquiryDataTable, null, null, !sendEmail);
            frm.ExtraPlusTable = extraPlusTable;
            frm.ExtraMinusTable = extraMinusTable;
            frm.Purchase = purchase;
            frm.SaleConfig = config;
            frm.CustomerPerson = person;
            frm.CurrentCompany = company;
            frm.FactorParameters = factorParameters;
            frm.PrintType = StimulPrintFramework.Print.PrintType.Factor;
            // The email path disables this form and shrinks the print form into a small settings
            // dialog with only the send button shown. Anything other than OK restores the form and
            // returns false.
            if (sendEmail)
            {
                this.Enabled = false;
                using (waitingFrm rFrm = new waitingFrm())
                {
                    frm.panelApplyPrint.Enabled = false;
                    frm.panelApplyPrint.Visible = false;
                    frm.panelPrintSetting.Top = 5;
                    frm.sendMailBtn.Visible = true;
                    frm.Height = 155;
                    frm.Text = "تنظیمات ارسال ایمیل";
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        this.Enabled = true;
                        Application.DoEvents();
                        return false;
                    }
                    rFrm.TopMost = true;
                    rFrm.watingLb.Text = "در حال ارسال ایمیل ...";
                    rFrm.Show(this);
                    Application.DoEvents();
                    // Creates the Temporary folder under the startup path if needed, then deletes
                    // every file in it. This way no earlier file is left beside the new
                    // factor.png.
                    str4 = Application.StartupPath + @"\Temporary\";
                    if (!System.IO.Directory.Exists(str4))
                    {
                        System.IO.Directory.CreateDirectory(str4);
                    }
                    string path = Application.StartupPath + @"\Temporary\factor.png";
                    string[] files = System.IO.Directory.GetFiles(str4);
                    Array.ForEach<string>(files, new Action<string>(System.IO.File.Delete));
                    // When GetReport returns null, no image is written, yet the method still
                    // re-enables the form and returns true.
                    Stimulsoft.Report.StiReport report = frm.GetReport();
                    if (report != null)
                    {
                        try
                        {
                            // Exports the report as a PNG at a resolution setting of 200. An
                            // export error only shows a message box, and the method still returns
                            // true.
                            report.ExportDocument(Stimulsoft.Report.StiExportFormat.ImagePng, path, new Stimulsoft.Report.Export.StiPngExportSettings { ImageResolution = 200 });
                        }
                        catch
                        {
                            DialogResult result = MessageBox.Show("خطای رخ داده است:ارسال فاکتور جهت تبدیل فاکتور با خطا مواجه شد مجدد تلاش فرمائید");
                        }
                    }
                    // Closes the waiting form before the using block disposes it. Only then is
                    // this form re-enabled.
                    rFrm.Close();
                }
                this.Enabled = true;
                Application.DoEvents();
                return true;
            }
            // On the print path the dialog's result is ignored, so closing it any way returns
            // true.
            DialogResult result2 = frm.ShowDialog();
            return true;
        }

        /// <summary>
        /// Any exception while binding, such as a null config or Person, is caught and its message
        /// shown. The form then stays partly bound.
        /// </summary>
        private void BindInvoice()
        {
            this.articlesGrid.Dock = DockStyle.Fill;
            try
            {
                if (!this.isSaved)
                {
                    // A new or edited invoice starts with article deletion and adding disabled
                    // until LoadInvoice sets things up.
                    this.deleteButton.Enabled = false;
                    this.newArticleButton.Enabled = false;
                    this.LoadInvoice();
                }
                else
                {
                    this.config = this.currentInvoice.Config;
                    this.selectedPerson = this.currentInvoice.Person;
                    // Overwrites the invoice's stored seller name, address, economic code, phones,
                    // national code and postal code with the linked Person's values. The form and
                    // the printout therefore show the person's data, not the saved copies.
                    this.currentInvoice.Saler = this.currentInvoice.Person.FullName;
                    this.currentInvoice.SalerAddress = this.currentInvoice.Person.Address;
                    this.currentInvoice.SalerEconomy = this.currentInvoice.Person.EconomyCode;
                    this.currentInvoice.SalerMobile = this.currentInvoice.Person.Mobile;
                    this.currentInvoice.SalerPhone = this.currentInvoice.Person.Phone;
                    this.currentInvoice.SalerRegCode = this.currentInvoice.Person.NationalCode;
                    this.currentInvoice.SalerZipCode = this.currentInvoice.Person.PostalCode;
                    // Header fields bind to the invoice object, while the grid binds to its
                    // Articles collection.
                    this.invoiceBindingSource.DataSource = this.currentInvoice;
                    this.articlesGrid.DataSource = this.currentInvoice.Articles;
                }
                // Column visibility and the expense controls both read config, so they run after
                // either branch has had its chance to provide it.
                this.ApplyColumnVisibility();
                this.expenseTitleLabel.Visible = this.config.ShowExpencePrice;
                this.expenseNumericTextBox.Visible = this.config.ShowExpencePrice;
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message);
            }
        }
    }
}
