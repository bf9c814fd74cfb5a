using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using StimulPrintFramework.Print;

namespace StimulPrintFramework
{
    /// <summary>
    /// The quick print window the invoice and people forms open. It keeps what the caller hands
    /// over (the grid table, the header and footer parameters, and for invoices the sale or
    /// purchase, customer, company and totals tables) and builds the report with GeneratePrint
    /// under the caller's form name, whose saved print settings are used. Preview and Print show
    /// or print it; the settings button opens PrintSettingFrm on the same data. In mail mode the
    /// caller hides panelApplyPrint and shows sendMailBtn, which closes the window with OK; the
    /// caller then takes the report from GetReport and exports it.
    /// </summary>
    public partial class FastPrintFrm : Form
    {
        private readonly string formName;
        private readonly string title;
        private readonly DataTable tableData;
        private readonly IEnumerable<ParametersForPrint> parameters;
        private readonly IEnumerable<ParametersForPrint> parametersFooter;

        /// <summary>
        /// sender is the calling form's name (it names the saved print settings) and title the
        /// report title. printMode false is the mail mode: the print buttons are turned off.
        /// </summary>
        public FastPrintFrm(string sender, string title, DataTable myTable,
            IEnumerable<ParametersForPrint> parameters,
            IEnumerable<ParametersForPrint> parametersFooter, bool printMode)
        {
            InitializeComponent();
            formName = sender;
            this.title = title;
            tableData = myTable;
            this.parameters = parameters;
            this.parametersFooter = parametersFooter;
            PrintType = PrintType.Normal;
            panelApplyPrint.Enabled = printMode;
            titleLabel.Text = title;
        }

        public PrintType PrintType { get; set; }

        public DataTable ExtraPlusTable { get; set; }

        public DataTable ExtraMinusTable { get; set; }

        public Sale Sale { get; set; }

        public Purchase Purchase { get; set; }

        public SaleConfig SaleConfig { get; set; }

        public CustomerPerson CustomerPerson { get; set; }

        public CurrentCompany CurrentCompany { get; set; }

        public FactorParameters FactorParameters { get; set; }

        /// <summary>
        /// The built and rendered report, or null when it could not be built.
        /// </summary>
        public StiReport GetReport()
        {
            return CreateGenerator().CreatePrint(PrintOptions.ReturnStiObject, false, 1, true);
        }

        /// <summary>
        /// GeneratePrint gets copies of the tables: it adds them to its own data set, and a table
        /// can belong to one data set only.
        /// </summary>
        private GeneratePrint CreateGenerator()
        {
            GeneratePrint gp = new GeneratePrint();
            gp.printType = PrintType;
            gp.FormName = formName;
            gp.ReportTitle = title;
            gp.TableData = tableData == null ? null : tableData.Copy();
            gp.ParametersHeader = parameters;
            gp.ParametersFooter = parametersFooter;
            if (PrintType == PrintType.Factor)
            {
                gp.ExtraMinusTable = ExtraMinusTable;
                gp.ExtraPlusTable = ExtraPlusTable;
                gp.Sale = Sale;
                gp.Purchase = Purchase;
                gp.SaleConfig = SaleConfig;
                gp.CustomerPerson = CustomerPerson;
                gp.CurrentCompany = CurrentCompany;
                gp.FactorParameters = FactorParameters;
            }
            else
            {
                gp.SaleConfig = SaleConfig;
                gp.CurrentCompany = CurrentCompany;
            }
            return gp;
        }

        private void previewBtn_Click(object sender, EventArgs e)
        {
            CreateGenerator().CreatePrint(PrintOptions.Preview, false, (int)copiesUpDown.Value, true);
        }

        private void printBtn_Click(object sender, EventArgs e)
        {
            CreateGenerator().CreatePrint(PrintOptions.NoPreview, false, (int)copiesUpDown.Value, true);
        }

        private void settingBtn_Click(object sender, EventArgs e)
        {
            PrintSettingFrm frm;
            if (PrintType == PrintType.Factor)
            {
                frm = new PrintSettingFrm(formName, title, tableData, Sale, Purchase, SaleConfig,
                    ExtraMinusTable, ExtraPlusTable, CustomerPerson, CurrentCompany, FactorParameters, "", 0,
                    parameters, parametersFooter);
            }
            else
            {
                frm = new PrintSettingFrm(formName, title, tableData, null, null, parameters, parametersFooter,
                    CurrentCompany);
            }
            using (frm)
            {
                frm.ShowDialog(this);
            }
        }

        private void sendMailBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
