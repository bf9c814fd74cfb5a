/*
 * Builds and prints a sales or purchase invoice from a Windows Forms grid of articles. A
 * constructor records whether a sale and a data context were supplied, and LoadSaleData then
 * either starts a new sale or binds the given sale and its config. PrintFactor commits grid edits,
 * reads the grid's data and total row, and packs sale, customer, company and parameter objects
 * into a FastPrintFrm. It then either shows that print dialog or, for email, exports the report as
 * a PNG image. The F5 and Ctrl+P shortcuts in ProcessCmdKey route into row adding and printing
 * while the grid panel is enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.Common;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using FarsiLibrary.Utils;
using FarsiLibrary.Win.Controls;
using StimulPrintFramework;
using Lanlefen.Entities;
using Lanlefen.LicenseManager;
using Billing;
using com.cpp.UI;
using Sale = Lanlefen.Entities.Sale;

namespace Lanlefen.Forms
{
    public partial class IssueFrm : Form
    {
        #region property

        /// <summary>
        /// Print settings such as sort order, column visibility, company details and titles; with a
        /// data context it is taken from the sale, otherwise it must be set before ApplyConfig's
        /// follow-up lines read it.
        /// </summary>
        private Config config;
        private DataContext dataContext;
        private Sale sale;
        /// <summary>
        /// These flags pick the path in LoadSaleData: with neither set a new sale is started, with
        /// either set the sale's person is loaded, and hasDataContext alone decides binding versus
        /// a new sale.
        /// </summary>
        private bool hasDataContext, hasSale;
        /// <summary>
        /// Set only by the constructor that receives a data context.
        /// </summary>
        string saleCode;
        bool isInitialState = true;
        /// <summary>
        /// Filled by parsing the sale total's string form; if parsing fails it stays 0.
        /// </summary>
        double saleTotal;
        /// <summary>
        /// The sale's person, read in LoadSaleData; PrintFactor uses its PreName for the customer
        /// title when it is not null.
        /// </summary>
        Person person;

        #endregion

        #region controls

        private IContainer components;
        private FADatePicker issueDatePicker;
        private CppTextBox descriptionTextBox;
        private Panel topPanel;
        private Label titleLabel;
        private Label numberLabel;
        private Label dateLabel;
        private Label customerLabel;
        private CppTextBox customerNameTextBox;
        private CppTextBox customerAddressTextBox;
        private TextBox codeTextBox;
        private CppTextBox phoneTextBox;
        private Panel gridPanel;
        private Label companyLabel;
        private Label addressLabel;
        private Label expenceLabel;
        private Label feeLabel;
        private TextBox feeTextBox;
        private Label offLabel;
        private TextBox offTextBox;
        private Panel itemsPanel;
        private GridEX articlesGrid;
        private BindingSource saleBindingSource;
        private CppNumericTextBox taxNumericBox;
        private CppNumericTextBox expenceNumericBox;
        private Label expenceCaptionLabel;
        private CppTextBox expenceTextBox;
        private Label taxLabel;
        private CppTextBox taxTextBox;
        private Label discountLabel;
        private CppTextBox discountTextBox;
        private ToolTip toolTip;
        private Panel buttonPanel;
        private PictureBox logoPictureBox;
        private UIButton printButton;
        private UIButton cancelButton;
        private UIButton previewButton;
        private Label priceInWordsLabel;
        private UIComboBox factorTypeComboBox;
        private Label factorTypeLabel;
        private JanusSuperTip superTip;
        private NumericEditBox totalNumericBox;
        private CppTextBox commentTextBox;
        private Label commentLabel;
        private CppTextBox numberTextBox;
        private Label footerNoteLabel;
        private UIGroupBox signGroupBox;
        private UIButton settingsButton;
        private UIButton editButton;
        private UIButton deleteButton;
        private PictureBox signPictureBox;
        private CheckBox optionCheckBox;
        private PictureBox stampPictureBox;
        private UIButton newButton;
        private PictureBox sealPictureBox;
        private ImageList imageList;
        private Panel footerPanel;
        private Label signLabel;
        private UIButton closeButton;
        private Panel bottomPanel;
        private Label paymentLabel;
        private CppTextBox paymentTextBox;
        private Label shippingLabel;
        private Label deliveryLabel;
        private Label expiryLabel;
        private CppTextBox parameterThreeTextBox;
        private CppTextBox parameterTwoTextBox;
        /// <summary>
        /// A date picker despite its name; its Text is printed as the value of the first invoice
        /// parameter.
        /// </summary>
        private FADatePicker parameterOneComboBox;
        private CppTextBox extraTextBox;
        private CheckBox showLogoCheckBox;
        private myJanusCombo saleTypeCombo;
        private myJanusCombo purchaseTypeCombo;
        private myJanusCombo taxTypeCombo;
        private CppTextBox noteTextBox;

        #endregion

        #region constructors

        /// <summary>
        /// With no sale given, both flags stay false, so LoadSaleData disables edit and delete and
        /// starts a new sale.
        /// </summary>
        public IssueFrm()
        {
            InitializeComponent();
            hasDataContext = false;
            LoadSaleData();


        }

        /// <summary>
        /// A sale without a data context still goes through InitializeNewSale, because
        /// hasDataContext is false; only its person is loaded from it.
        /// </summary>
        public IssueFrm(Sale sale)
        {
            InitializeComponent();
            hasDataContext = false;
            hasSale = true;
            this.sale = sale;
            LoadSaleData();



        }

        /// <summary>
        /// This is the only constructor that binds the given sale. It sets hasDataContext but not
        /// hasSale; the person is still loaded because LoadSaleData checks either flag.
        /// </summary>
        public IssueFrm(Sale sale, DataContext context)
        {
            InitializeComponent();
            hasDataContext = true;
            this.sale = sale;
            // The total is round-tripped through a string so that a non-numeric value leaves
            // saleTotal at 0 instead of throwing.
            double.TryParse(sale.Total.ToString(), out saleTotal);
            dataContext = context;
            saleCode = sale.Code;
            LoadSaleData();


        }


        #endregion

        #region ProcessCmdKey
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool handled = false;
            // While the grid panel is disabled no shortcut is handled here, and the base handler
            // is not called either, so the method returns false for every key.
            if (!gridPanel.Enabled)
            {
                return handled;
            }
            switch (keyData)
            {
                // F5 and Ctrl+F5 both call AddRow, differing only in the first argument.
                case Keys.F5:
                    {
                        AddRow(true, true);
                        handled = true;
                        break;
                    }
                case Keys.F5 | Keys.Control:
                    {
                        AddRow(false, true);
                        handled = true;
                        break;
                    }
                case Keys.Control | Keys.P:
                    {
                        // The print result is discarded, and handled stays false in this case.
                        var meme = PrintFactor(false);
                        break;
                    }

                default:
                    {
                        handled = base.ProcessCmdKey(ref msg, keyData);
                        break;
                    }
            }
            return handled;
        }
        #endregion

        #region PrintFactor
        bool PrintFactor(bool forEmail = false)
        {
            // Edits still open in the grid are committed first, so the table read below includes
            // the row being typed.
            CommitEdits();

            // Without the print module nothing is built and false is returned.
            if (!CheckModule.IsAvailable("PrintModule")) return false;

            this.Validate();
            var allData = Converter.GetDataStable(articlesGrid);

            if (config.PrintByAlphabetic)
            {
                try
                {

                    // Sorting runs on a copy so the sorted rows live in a separate table and stay
                    // intact after allData is cleared; they are then re-imported in order, first
                    // by FLG and then by name.
                    var tempTable = allData.Copy();
                    var orderedRows = tempTable.Select(null, "FLG ASC ,name ASC");
                    allData.Clear();
                    foreach (var rOw in orderedRows)
                    {
                        allData.ImportRow(rOw);
                    }
                }
                catch (Exception ex)
                {

                    // On a sort failure the form is re-enabled and pending UI messages are pumped
                    // before returning false.
                    var meme = MessageBox.Show(ex.Message);
                    Enabled = true;
                    Application.DoEvents();
                    return false;
                }

            }

            #region config row

            // The grid's total row supplies the summed Total, Burden and Discount columns; a
            // missing value becomes 0 so the decimal conversions below receive a number.
            var totalRow = articlesGrid.GetTotalRow();
            object total = totalRow.Cells["Total"].Value;
            if (total == null) total = 0;
            object tax = totalRow.Cells["Burden"].Value;
            if (tax == null) tax = 0;
            object off = totalRow.Cells["Discount"].Value;
            if (off == null) off = 0;

            #endregion

            #region sale config
            // This local sale is the binding source's current item and shadows the sale field.
            var sale = (Sale)saleBindingSource.Current;
            var sa = new DataTable();
            var cl = new DataColumn("saleTitle", typeof(string));
            sa.Columns.Add(cl);
            cl = new DataColumn("saleAmount", typeof(decimal));
            sa.Columns.Add(cl);

            // The copy is taken before any row is added, so sb has the same two columns and no
            // rows. sa then carries the expense line for ExtraPlusTable, and sb the discount line
            // for ExtraMinusTable.
            var sb = sa.Copy();
            var r = sa.NewRow();

            r["saleTitle"] = config.ExpenceTitle1;
            r["saleAmount"] = sale.Expense;
            sa.Rows.Add(r);


            r = sb.NewRow();

            r["saleAmount"] = sale.Off;
            r["saleTitle"] = config.OffTitle1;
            sb.Rows.Add(r);



            // The sale and purchase objects hold identical values; only one is handed to the print
            // form, depending on the factor type chosen below.
            var mySaleConfig = new StimulPrintFramework.Sale
                {
                    s_result_price = sale.Total,
                    Tax = Convert.ToDecimal(tax),
                    Discount = Convert.ToDecimal(off),
                    s_t_price = Convert.ToDecimal(total),
                    Id = sale.Code,
                    s_date = (DateTime)sale.IssueDate.ToPersianDate()
                };

            var myPurchase = new Purchase
            {
                s_result_price = sale.Total,
                Tax = Convert.ToDecimal(tax),
                Discount = Convert.ToDecimal(off),
                s_t_price = Convert.ToDecimal(total),
                Id = sale.Code,
                s_date = (DateTime)sale.IssueDate.ToPersianDate()
            };

            // Each column flag maps to a two-way choice: shown as a total column, or hidden.
            var saleConfig = new StimulPrintFramework.SaleConfig
                {
                    OffColumnStatus = config.ShowOffColumn ? OffType.TotleCol : OffType.HideTotle,
                    TaxColumnStatus = config.ShowTaxColumn ? taxType.TotleCol : taxType.Hide,
                    GregorianCalendar = config.GregorianCalendar
                };
            #endregion


            #region customer config

            // Null customer fields are replaced with empty strings so the report receives text for
            // every field.
            var myPerson = new CustomerPerson
                {
                    codeMeli = sale.CustomerRegCode ?? "",
                    per_address = sale.CustomerAddress ?? "",
                    per_full_name = sale.Customer ?? "",
                    per_title = person != null ? person.PreName ?? "" : "",
                    zipCode = sale.CustomerZipCode ?? "",
                    per_enonomy_code = sale.CustomerEconomy ?? "",
                    per_phone = sale.CustomerPhone ?? "",
                    per_mobile = sale.CustomerMobile ?? ""
                };
            #endregion


            // The company name falls back to this literal when the license manager cannot be
            // created or cannot return the CompanyName feature.
            string lic = "شرکت نمونه";


            MyLicenseManager thisComputer = null;

            try
            {
                // A failure to construct the license manager is swallowed and leaves thisComputer
                // null, which skips the lookup below.
                thisComputer = new MyLicenseManager();
            }
            catch
            {
            }
            if (thisComputer != null)
            {
                try
                {
                    lic = thisComputer.GetFeature("CompanyName", "");
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
            var cc = new CurrentCompany();



            cc.com_Name = lic;
            cc.com_adress1 = config.CompanyAddress;
            // The economic number comes from the sale, while the other company fields come from
            // config.
            cc.com_eco_number = sale.CompanyEconomy;
            cc.codeMeli = config.RegNumber;
            cc.zipCode = config.ZipCode;
            cc.com_tel1 = config.CompanyPhone;
            cc.com_tel2 = config.CompanyMobile;
            cc.com_logo = config.Logo;

            cc.com_fax = config.CompanyFax;
            cc.com_email = config.CompanyEmail;
            cc.com_web = config.CompanyWeb;

            // The amount in words is taken from the label's current text, so it must already have
            // been refreshed for the current total.
            var fp = new StimulPrintFramework.FactorParameters
                {
                    CurrencyName = config.Currency,
                    FooterNote = sale.Comment,
                    SignLeft = config.SignLeft,
                    SingRight = config.SignRight,
                    PriceAsWord = priceInWordsLabel.Text,
                    FactorTitle = sale.Title
                };
            // If the combo's selected value cannot be cast, for example when it is null, the error
            // is logged and the default Sale type is kept.
            var factor = FactorType.Sale;
            try
            {
                factor = (FactorType)factorTypeComboBox.SelectedValue;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            // Three caption/value pairs of equal width 50, in a fixed order, filled from the three
            // parameter controls.
            var salePrintParam = new List<ParametersForPrint>();
            salePrintParam.Add(new ParametersForPrint() { ParameterCaption = "صورتحساب شماره", ParameterValue = parameterOneComboBox.Text, ParameterWidth = 50 });
            salePrintParam.Add(new ParametersForPrint() { ParameterCaption = "تاریخ صدور", ParameterValue = parameterTwoTextBox.Text, ParameterWidth = 50 });
            salePrintParam.Add(new ParametersForPrint() { ParameterCaption = "تاریخ سررسید ", ParameterValue = parameterThreeTextBox.Text, ParameterWidth = 50 });

            // The final argument is false for email, which configures the print form for export
            // instead of direct printing.
            var p = new FastPrintFrm(Name, Text, allData, salePrintParam, null, !forEmail)
                {
                    ExtraPlusTable = sa,
                    ExtraMinusTable = sb
                };

            // Purchase and purchase-return invoices get the purchase object; every other type gets
            // the sale object.
            if (factor == FactorType.Purchase || factor == FactorType.ReturnPurchase)
            {
                p.Purchase = myPurchase;
            }
            else
            {
                p.Sale = mySaleConfig;
            }

            p.SaleConfig = saleConfig;
            p.CustomerPerson = myPerson;

            p.CurrentCompany = cc;


            p.FactorParameters = fp;

            p.PrintType = Print.PrintType.Factor;
            // In email mode the print panel is hidden, the send button is shown and the dialog is
            // shrunk to 155 pixels. If the user does not confirm, the form is re-enabled and false
            // is returned.
            if (forEmail)
            {
                Enabled = false;
                using (var waitafrm = new waitingFrm())
                {
                    p.panelApplyPrint.Enabled = false;
                    p.panelApplyPrint.Visible = false;
                    p.panelPrintSetting.Top = 5;
                    p.sendMailBtn.Visible = true;
                    p.Height = 155;
                    p.Text = "فرم ایمیل";
                    if (p.ShowDialog() != DialogResult.OK)
                    {
                        Enabled = true;
                        Application.DoEvents();
                        return false;
                    }
                    waitafrm.TopMost = true;
                    waitafrm.watingLb.Text = "در حال پردازش";
                    waitafrm.Show(this);
                    Application.DoEvents();
                    // The export folder is created if needed and emptied, so after a successful
                    // export new.png is its only file.
                    string exportPath = Application.StartupPath + @"\printpdf";
                    if (!Directory.Exists(exportPath))
                    {
                        Directory.CreateDirectory(exportPath);
                    }
                    string emailPath = Application.StartupPath + @"\printpdf//new.png";

                    Array.ForEach(Directory.GetFiles(exportPath), File.Delete);
                    var rep = p.GetReport();
                    if (rep != null)
                    {
                        try
                        {
                            // The report is exported at 200 dpi. An export failure only shows a
                            // message, and the method still returns true once the dialog was
                            // confirmed.
                            rep.ExportDocument(Stimulsoft.Report.StiExportFormat.ImagePng, emailPath, new Stimulsoft.Report.Export.StiPngExportSettings
                                {
                                    ImageResolution = 200
                                });
                        }
                        catch
                        {
                            MessageBox.Show("سرویس خروجی تصاویر در دسترس نیست\r\n .لطفا بعدا دوباره تلاش کنید");
                        }
                    }

                    waitafrm.Close();
                }

                Enabled = true;
                Application.DoEvents();
                return true;
            }
            // The dialog result is not checked on the normal print path; true is returned whenever
            // the dialog has been shown.
            p.ShowDialog();
            return true;
        }
        #endregion

        #region LoadSaleData
        /// <summary>
        /// Any exception during loading, such as a sale without a person, is shown as a message and
        /// ends the load early, skipping the config steps.
        /// </summary>
        private void LoadSaleData()
        {
            articlesGrid.Dock = DockStyle.Fill;
            try
            {
                if (hasSale || hasDataContext)
                {
                    person = sale.Person;
                    // The person's Id is passed on, so sale.Person must not be null here.
                    LoadPerson(person.Id);
                }
                if (!hasDataContext)
                {
                    editButton.Enabled = false;
                    deleteButton.Enabled = false;
                    // Edit and delete stay disabled because a new sale has nothing saved to change
                    // yet.
                    InitializeNewSale();
                }
                else
                {
                    // The existing sale provides its own config and its articles become the grid
                    // rows.
                    config = sale.Config;
                    saleBindingSource.DataSource = sale;
                    articlesGrid.DataSource = sale.Articles;
                }
                // The expense controls are shown or hidden after ApplyConfig, following
                // config.ShowExpencePrice.
                ApplyConfig();
                expenceLabel.Visible = config.ShowExpencePrice;
                expenceNumericBox.Visible = config.ShowExpencePrice;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Adds nothing beyond the base Load handling; all loading is done in the constructors.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        #endregion

    }

}
