/*
 * Drives an invoice window: it edits a sale, maps keyboard shortcuts to save and print, and turns
 * the articles grid plus the sale's configuration into the data objects a print form needs. Three
 * constructors prepare the form for a blank sale, for a sale passed in (optionally a return), or
 * for a sale already stored, which also keeps the given data context and the sale's earlier total.
 * Printing runs PrintFactor, then ShowFactor, then FastPrintFrm. The mail button goes through the
 * same path in export mode and opens the mail form only when ShowFactor returns true. The loaded
 * customer, the person field, supplies address and email details and may be null.
 */
using Quaberen.Forms.UserControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.LicenseManager;
using Quaberen.Properties;
using Quaberen.TtmsUtil;
using com.cpp.UI;
using FarsiLibrary.Utils;
using Inventory;
using Janus.Windows.EditControls;
using StimulPrintFramework;

namespace Quaberen.Forms
{
    public partial class IssueFrm : Form
    {
        int LastColumnIndex = 0;
        private DataContext dataContext;
        private Quaberen.Entities.Sale sale;
        /// <summary>
        /// False for a sale that is not yet stored; only the constructor that receives a
        /// DataContext sets it to true.
        /// </summary>
        private bool IsSaved;
        /// <summary>
        /// Set only by the constructor that takes a sale without a context.
        /// </summary>
        private bool SkipCloseConfirm;
        private string saleCode;
        private List<Person> persons;
        private List<StuffUnit> stuffUnits;
        private List<Stuff> stuffs;

        private Person person;
        /// <summary>
        /// Total of the sale as it was when opened through the DataContext constructor; otherwise
        /// it stays at 0.
        /// </summary>
        private double previousSaleAmount;
        /// <summary>
        /// Logo printed when the sale's configuration has no LogoId of its own.
        /// </summary>
        private Logo companyLogo;
        private double expenseAmount;
        private bool SuppressCaption = true;
        private double offAmount;
        private MyLicenseManager licenseManager;
        private int baseCount;

        private System.ComponentModel.IContainer components;
        private FarsiLibrary.Win.Controls.FADatePicker issueDatePicker;
        private CppTextBox customerNameBox;
        private Panel customerPanel;
        private Label customerLabel;
        private Label addressLabel;
        private Label detailsLabel;
        private Label phoneLabel;
        private CppTextBox addressBox;
        private CppTextBox economyBox;
        private TextBox phoneBox;
        private CppTextBox mobileBox;
        private Panel itemsPanel;
        private Label itemCodeLabel;
        private Label itemNameLabel;
        private Label itemUnitLabel;
        private Label itemQtyLabel;
        private TextBox itemCodeBox;
        private Label itemPriceLabel;
        private TextBox itemPriceBox;
        private Panel gridPanel;
        private Janus.Windows.GridEX.GridEX articlesGrid;
        private BindingSource saleBindingSource;
        private CppNumericTextBox discountBox;
        private CppNumericTextBox priceTextBox;
        private Label taxLabel;
        private CppTextBox codeTextBox;
        private Label descriptionLabel;
        private CppTextBox commentBox;
        private Label commentLabel;
        private CppTextBox titleBox;
        private ToolTip toolTip;
        private Panel buttonPanel;
        private PictureBox logoPictureBox;
        private UIButton printButton;
        private UIButton previewButton;
        private UIButton exitButton;
        private Label priceAsWordLabel;
        private UIComboBox FactorComboBox;
        private Label factorTypeLabel;
        private Janus.Windows.Common.JanusSuperTip superTip;
        private Janus.Windows.GridEX.EditControls.NumericEditBox TotalPriceBox;
        private CppTextBox priceWordsBox;
        private Label priceWordsLabel;
        private CppTextBox signBox;
        private Label signLabel;
        private UIGroupBox optionsGroup;
        private UIButton ExtraButton;
        private UIButton addButton;
        private UIButton closeButton;
        private PictureBox footerPicture;
        private CheckBox sendMailCheck;
        private PictureBox LogoPicture;
        private UIButton helpButton;
        private PictureBox stampPicture;
        private ImageList iconList;
        private Panel customerPanel2;
        private Label footerLabel;
        private UIButton refreshButton;
        private Panel headerPanel;
        private Label headerLabel;
        private CppTextBox headerBox;
        private Label SubjectLabel;
        private Label TaxLabel;
        private Label CaptionLabel;
        private CppTextBox SerialTextBox;
        private CppTextBox NoteTextBox;
        private FarsiLibrary.Win.Controls.FADatePicker DatePicker;
        private CppTextBox codeBox;
        private CheckBox printCheck;
        private myJanusCombo paymentCombo;
        private myJanusCombo shippingCombo;
        private myJanusCombo currencyCombo;
        private CppTextBox customerTypeTbx;
        private PictureBox barcodePicture;
        private Label remarkLabel;
        private Label personLabel;

        public IssueFrm()
        {
            InitializeComponent();
            IsSaved = false;
            loadCombo();
        }

        /// <summary>
        /// Opens a given sale as a new, unsaved invoice. The incoming sale's IssueDate is
        /// overwritten with the current time. A return sale locks FactorComboBox so its type cannot
        /// be changed.
        /// </summary>
        public IssueFrm(Quaberen.Entities.Sale sale, bool returnSale = false)
        {
            InitializeComponent();
            IsSaved = false;
            SkipCloseConfirm = true;
            this.sale = sale;
            this.sale.IssueDate = DateTime.Now;
            loadCombo();
            if (returnSale)
                FactorComboBox.Enabled = false;
            // Runs after loadCombo, so the totals are computed once the combo boxes are filled.
            RecalculateTotal();
        }

        public IssueFrm(Quaberen.Entities.Sale sale, DataContext context)
        {
            InitializeComponent();
            IsSaved = true;
            this.sale = sale;
            // TotalPrice is converted through its string form; if parsing fails,
            // previousSaleAmount keeps its default of 0.
            double.TryParse(sale.TotalPrice.ToString(), out previousSaleAmount);
            dataContext = context;
            // Keeps the code the sale had when it was loaded.
            saleCode = sale.Code;
            LoadTaxRates();
            loadCombo();
            RecalculateTotal();
        }
                
        /// <summary>
        /// Shortcuts apply only while itemsPanel is enabled. Otherwise the method returns false
        /// without calling the base class, so every key, shortcuts included, goes on to normal
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool result;
            result = false;
            if (itemsPanel.Enabled == false)
            {
                return result;
            }
            switch (keyData)
            {
                case Keys.F5:
                    // F5 and Ctrl+F5 both save; they differ only in the first argument passed to
                    // SaveSale.
                    SaveSale(true, true);
                    result = true;
                    break;
                case Keys.Control | Keys.F5:
                    SaveSale(false, true);
                    result = true;
                    break;
                case Keys.Control | Keys.P:
                    // Ctrl+P prints in dialog mode (eStimul false) rather than exporting for mail.
                    bool resultt = PrintFactor(false);
                    break;
                default:
                    result = base.ProcessCmdKey(ref msg, keyData);
                    break;
            }
            return result;
        }

        private bool PrintFactor(bool eStimul = false)
        {
            // When the module check fails, nothing is shown and false is returned, so callers such
            // as OnSendMailClick stop there.
            if (CheckModule.IsAvailable("93141")==false) return false;
            return ShowFactor(eStimul);
        }

        /// <summary>PrintFactor behind its licence check.</summary>
        private bool ShowFactor(bool eStimul)
        {
            // Validate commits any cell still being edited, so the exported DataTable and the
            // grid's total row include it.
            Validate();
            DataTable dataTable = ExportHelper.ExportGridToDataTable(articlesGrid);
            if (this.sale.Config.PrintByAlphabetic)
            {
                try
                {
                    // Select with no filter returns every row of the copy, sorted by StuffName.
                    // Because the rows belong to the copy, clearing the original does not affect
                    // them. ImportRow then refills the table in sorted order.
                    DataRow[] dataRows = dataTable.Copy().Select(null, "StuffName");
                    dataTable.Clear();
                    foreach (DataRow dataRow in dataRows)
                    {
                        dataTable.ImportRow(dataRow);
                    }
                }
                catch (Exception ex)
                {
                    // A sort failure, for example a table without a StuffName column, shows the
                    // message, re-enables the form and returns false.
                    DialogResult dialogResult = MessageBox.Show(ex.Message);
                    this.Enabled = true;
                    Application.DoEvents();
                    return false;
                }
            }

            // Totals for the printout come from the grid's footer row, not from the sale entity.
            var totalRow = articlesGrid.GetTotalRow();

            object SumTPrice = totalRow.Cells["totalPrice"].Value;
            // An empty total cell becomes 0m, so the (decimal) unboxing casts below get a boxed
            // decimal instead of null.
            if (SumTPrice == null) SumTPrice = 0m;
            object Tax = totalRow.Cells["tax"].Value;
            if (Tax == null) Tax = 0m;
            object Off = totalRow.Cells["off"].Value;
            if (Off == null) Off = 0m;
            // This local sale, the bound current item, supplies amounts, code, date and customer
            // fields. this.sale is still used for every Config value.
            Quaberen.Entities.Sale sale = (Quaberen.Entities.Sale)saleBindingSource.Current;

            #region Calc extraTables      
            // The two extra tables share one schema. Each holds a single row: the expense titled
            // by ExpenceTitle1, and the discount titled by OffTitle1.
            DataTable dtExtraPlus = new DataTable();// مخارج
            DataColumn dc = new DataColumn("ExtraType", typeof(string));
            dtExtraPlus.Columns.Add(dc);
            dc = new DataColumn("ExtraPrice", typeof(decimal));
            dtExtraPlus.Columns.Add(dc);

            // Copy clones the schema while the table is still empty, so the discount table starts
            // with the same two columns and no rows.
            DataTable dtExtraMinus = dtExtraPlus.Copy();//تخفیفات

            DataRow dr = dtExtraPlus.NewRow();
            dr["ExtraType"] = this.sale.Config.ExpenceTitle1;
            dr["ExtraPrice"] = sale.Expense;
            dtExtraPlus.Rows.Add(dr);

            dr = dtExtraMinus.NewRow();
            dr["ExtraType"] = this.sale.Config.OffTitle1;
            dr["ExtraPrice"] = sale.Off;
            dtExtraMinus.Rows.Add(dr);
            #endregion

            // The sale and purchase objects carry identical figures; the factor type chosen below
            // decides which one the print form receives.
            StimulPrintFramework.Sale stiSale = new StimulPrintFramework.Sale()
            {
                s_result_price = sale.TotalPrice,
                tax = (decimal)Tax,
                off = (decimal)Off,
                s_t_price = (decimal)SumTPrice,
                Id = sale.Code,
                s_date = sale.IssueDate.ToPersianDate(),
            };
            StimulPrintFramework.Purchase stiPurchase = new StimulPrintFramework.Purchase()
            {
                s_result_price = sale.TotalPrice,
                tax = (decimal)Tax,
                off = (decimal)Off,
                s_t_price = (decimal)SumTPrice,
                Id = sale.Code,
                s_date = sale.IssueDate.ToPersianDate(),
            };

            // Each flag maps to a print option: ShowOffColumn gives OffType.Price or None, and
            // ShowTaxColumn gives taxType.Both or None.
            SaleConfig stiConfig = new SaleConfig()
            {
                OffColumnStatus = (this.sale.Config.ShowOffColumn
                                ? OffType.Price : OffType.None),
                TaxColumnStatus = (this.sale.Config.ShowTaxColumn
                                ? taxType.Both : taxType.None),
                GregorianCalendar = this.sale.Config.GregorianCalendar,
            };
            // Missing customer values become empty strings. Province and city names are looked up
            // only when a person is loaded, so a typed-in customer prints without them.
            CustomerPerson customerPerson =new CustomerPerson{ codeMeli = sale.CustomerRegCode??"",
                per_address = person?.Address??"" , per_full_name = sale.Customer??"",
                per_title = person?.PreName??"", zipCode = sale.CustomerZipCode??"",
                per_enonomy_code = sale.CustomerEconomy??"", per_phone = sale.CustomerPhone??"", per_mobile = sale.CustomerMobile??"",
                ostanName = person != null ? TTmsCities.GetOstanName(person.CodeOstan)??"" : "",
                shahrName = person != null ? TTmsCities.GetShahrName(person.CodeShahr)??"" : "",
            };


            // A failure to create the licence manager is swallowed and manager stays null. The
            // company name then keeps the default text assigned below.
            MyLicenseManager manager = null;
            try
            {
                manager = new MyLicenseManager(false);
            }
            catch
            {

            }
            string comName = "بدون نام";
            if (manager != null)
            {
                try
                {
                    // Errors while reading the CompanyName feature are only written to the
                    // console, and the default name is kept.
                    comName = manager.GetFeature("CompanyName", "");
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }

            CurrentCompany currentCompany = new CurrentCompany()
            {
                com_Name = comName,
                com_adress1 = this.sale.Config.CompanyAddress,
                com_eco_number = sale.CompanyEconomy,
                codeMeli = this.sale.Config.RegNumber,
                zipCode = this.sale.Config.ZipCode,
                com_tel1 = this.sale.Config.CompanyPhone
,
                com_tel2 = this.sale.Config.CompanyMobile,
                com_logo = this.sale.Config.LogoId == null
                    ? companyLogo.LogoImage
                    : this.sale.Config.Logo.LogoImage,
                com_fax = this.sale.Config.CompanyFax,
                com_email = this.sale.Config.CompanyEmail,
                com_web = this.sale.Config.CompanyWeb,
                ostanName = TTmsCities.GetOstanName(this.sale.Config.CodeOstan),
                shahrName = TTmsCities.GetShahrName(this.sale.Config.CodeShahr),
            };

            FactorParameters factorParameters = new FactorParameters()
            {
                CurrencyName = this.sale.Config.Currency,
                FooterNote = sale.Comment,
                SignLeft = this.sale.Config.SignLeft,
                SingRight = this.sale.Config.SignRight,
                PriceAsWord = priceAsWordLabel.Text,
                FactorTitle = sale.Title,
            };

            // If SelectedValue cannot be cast to FactorType, for example when nothing is selected,
            // the invoice is printed as a Sale.
            var leftFactor = FactorType.Sale;
            try
            {
                leftFactor = (FactorType)FactorComboBox.SelectedValue;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            List<ParametersForPrint> fp = new List<ParametersForPrint>
                {

                    new ParametersForPrint()
                    {
                        ParameterCaption = "تاریخ",
                        ParameterValue = DatePicker.Text,
                        ParameterWidth = 50,
                    },
                    new ParametersForPrint()
                    {
                        ParameterCaption = "شماره فاکتور",
                        ParameterValue = NoteTextBox.Text,
                        ParameterWidth = 50
                    },
                    new ParametersForPrint()
                    {
                        ParameterCaption = "عنوان فاکتور",
                        ParameterValue = SerialTextBox.Text,
                        ParameterWidth = 50
                    }
                };
            fp = null;

            // The last argument is the inverse of eStimul, so the print form is built differently
            // for dialog printing and for export.
            FastPrintFrm fastPrint = new FastPrintFrm(this.Name, this.Text, dataTable, fp, null, !eStimul);

            fastPrint.PrintType = StimulPrintFramework.Print.PrintType.Factor;

            fastPrint.ExtraPlusTable = dtExtraPlus;
            fastPrint.ExtraMinusTable = dtExtraMinus;
            // Only Purchase and ReturnPurchase receive the purchase object; every other factor
            // type receives the sale object.
            if (leftFactor == FactorType.Purchase || leftFactor == FactorType.ReturnPurchase)
                fastPrint.Purchase = stiPurchase;
            else fastPrint.Sale = stiSale;
            fastPrint.SaleConfig = stiConfig;
            fastPrint.CustomerPerson = customerPerson;
            fastPrint.CurrentCompany = currentCompany;
            fastPrint.FactorParameters = factorParameters;
            fastPrint.PrintType = StimulPrintFramework.Print.PrintType.Factor;

            if (eStimul)
            {
                // The invoice window stays disabled while the export dialog and the wait form are
                // shown, and is re-enabled on both exits of this branch.
                this.Enabled = false;
                using (var frmm = new waitingFrm())
                {
                    fastPrint.panelApplyPrint.Enabled = false;
                    fastPrint.panelApplyPrint.Visible = false;
                    fastPrint.panelPrintSetting.Top = 5;
                    fastPrint.sendMailBtn.Visible = true;
                    fastPrint.Height = 131+24;
                    fastPrint.Text = "ارسال فاکتور به ایمیل";
                    DialogResult dialogResult = fastPrint.ShowDialog();
                    // If the user does not confirm the dialog, false is returned, so
                    // OnSendMailClick does not open the mail form.
                    if (dialogResult != DialogResult.OK)
                    {
                        this.Enabled = true;
                        Application.DoEvents();
                        return false;
                    }

                    // TopMost and DoEvents let the wait form paint before the export blocks the UI
                    // thread.
                    frmm.TopMost = true;
                    frmm.watingLb.Text = Resources.IssueFrm_تلاش_برای_تهیه_جراد_و_پشتیبان_گیری_____لطفا_صبر_کنید__موقت;
                    frmm.Show(this);
                    Application.DoEvents();
                    // Files go to a print folder under the application's startup path, which is
                    // created on first use.
                    string tempFolder = Application.StartupPath+"/print";
                    if (!System.IO.Directory.Exists(tempFolder))
                    {
                        System.IO.Directory.CreateDirectory(tempFolder);
                    }
                    string tempFile = Application.StartupPath + @"/print/tempFactor.png";
                    // Every file in print is deleted first, so only the newly exported invoice
                    // image is left there for sendMailFrm to attach.
                    Array.ForEach(System.IO.Directory.GetFiles(tempFolder), System.IO.File.Delete);
                    var report = fastPrint.GetReport();
                    if (report != null)
                    {
                        try
                        {
                            // The report is written as a PNG at 200 resolution, replacing
                            // tempFactor.png. A null report skips the export, and an export error
                            // only shows a message.
                            report.ExportDocument(Stimulsoft.Report.StiExportFormat.ImagePng, tempFile,
                                new Stimulsoft.Report.Export.StiPngExportSettings()
                                { ImageResolution = 200 });
                        }
                        catch
                        {
                            var messageBoxResult = MessageBox.Show(Resources.IssueFrm_تهیه_تصویر_فاکتور_با_مشکل_روبرو_شد_لطفا_دوباره_برای_ارسال_به_ایمیل_تلاش_نمایید_);
                        }
                    }

                    frmm.Close();
                }

                this.Enabled = true;
                Application.DoEvents();
                return true;
            }

            // Normal printing shows the print form modally. Its dialog result is not checked, and
            // the method returns true.
            DialogResult dialogResult2 = fastPrint.ShowDialog();
            return true;
        }

        private void OnSendMailClick(object sender, EventArgs e)
        {
            // The mail feature has its own module check. PrintFactor later performs its own check
            // as well, so both must pass before the mail form opens.
            if (!CheckModule.IsAvailable("SB7"))
            {
                // The message box is shown right-aligned with right-to-left reading order.
                MessageBox.Show(EncodedStrings.ReadString(128413) + Environment.NewLine + EncodedStrings.ReadString(19948), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            // The mail form opens only if PrintFactor reports the invoice image exported.
            if (PrintFactor(true))
                MailFactor();
        }

        /// <summary>OnSendMailClick behind its licence checks: the mail form, to the customer.</summary>
        private void MailFactor()
        {
            sendMailFrm t = new sendMailFrm();
            // The recipient address is filled in only when a customer has been loaded.
            if (person != null)
                t.emailAddressTbx.Text = person.Email;
            // The subject is the code box text, a space, then the title box text; code "105" with
            // title "Invoice" gives "105 Invoice".
            t.subjectTbx.Text = codeTextBox.Text + @" " + titleBox.Text;
            // The mail form is shown modally, so control returns to the invoice only after it is
            // closed.
            t.ShowDialog();
        }
    }
}
