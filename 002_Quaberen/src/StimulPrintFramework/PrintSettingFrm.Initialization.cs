/*
 * Sets up the print settings form. Each constructor hooks the three color buttons' more-colors
 * events, stores the caller's report data and parameter lists in form properties, and turns the
 * parameter lists into tables through ReportBuilder. It then calls LoadSettings with an empty name
 * as its last step. The factor constructor also forces the print type to Factor and collects the
 * two extra tables in a local data set. The helpers read per-printer settings and printer lists
 * from XML files under Settings\Printer beside the executable, remap column alignments for factor
 * printing, and load a logo from a file or the company record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quaberen.PrintFramework;
using Inventory;
using Janus.Windows.EditControls;

namespace StimulPrintFramework
{
    public partial class PrintSettingFrm : Form
    {
        /// <summary>
        /// Assigned only in the constructors; the parameterless constructor leaves it empty.
        /// </summary>
        private readonly string reportTitle = "";

        /// <summary>
        /// Receives the ExtrasMinus and ExtrasPlus tables in the factor constructor.
        /// </summary>
        private readonly DataSet dataSet = new DataSet("MultiFactors");


        public PrintSettingFrm()
        {
            InitializeComponent();
            firstColorButton.MoreColorsButtonClick += PickColorFirst;
            colorButton.MoreColorsButtonClick += PickColorSecond;
            columnColorButton.MoreColorsButtonClick += PickColorThird;
            // No report data or parameters are assigned here, so LoadSettings runs with whatever
            // the properties hold by default.
            LoadSettings("");
        }

        public PrintSettingFrm(string sender, string title, DataTable myTable, List<object> data, Type objType,
            IEnumerable<ParametersForPrint> parameters,
            IEnumerable<ParametersForPrint> parametersFooter = null,
            CurrentCompany currentCompany = null)
        {
            InitializeComponent();

            firstColorButton.MoreColorsButtonClick += PickColorFirst;
            colorButton.MoreColorsButtonClick += PickColorSecond;
            columnColorButton.MoreColorsButtonClick += PickColorThird;

            PrinterName = sender;
            ViewType = objType;
            ReportTable = myTable;
            ActiveCompany = currentCompany;
            SalePrintParameters = parameters;
            PurchasePrintParameters = parametersFooter;
            // The table schema comes from settingsDataSet.Parameters. The footer table is built
            // only when a footer list is passed; otherwise CompanyTable is left unassigned by this
            // constructor.
            CustomerTable = ReportBuilder.BuildParametersTable(parameters, settingsDataSet.Parameters);
            if (parametersFooter != null)
            {
                CompanyTable = ReportBuilder.BuildParametersTable(parametersFooter,
                    settingsDataSet.ParametersFooter);
            }
            reportTitle = title;
            // Called after every property is assigned, so anything LoadSettings reads already sees
            // the caller's values.
            LoadSettings("");
        }

        public PrintSettingFrm(string sender, string title, DataTable myTable, Sale sale = null,
            Purchase purchase = null, SaleConfig saleConfig = null,
            DataTable extraMinusTable = null, DataTable extraPlusTable = null,
            CustomerPerson customerPerson = null,
            CurrentCompany currentCompany = null, FactorParameters factorParameters = null, string payrecive = "",
            decimal payreciveJam = 0,
            IEnumerable<ParametersForPrint> parameters = null,
            IEnumerable<ParametersForPrint> parametersFooter = null, bool GroupPrint = false)
        {
            InitializeComponent();

            firstColorButton.MoreColorsButtonClick += PickColorFirst;
            colorButton.MoreColorsButtonClick += PickColorSecond;
            columnColorButton.MoreColorsButtonClick += PickColorThird;

            SalePrintParameters = parameters;
            PurchasePrintParameters = parametersFooter;

            PrinterName = sender;
            // The sender string serves as both printer name and page size name.
            PageSizeName = sender;
            ReportTable = myTable;
            reportTitle = title;
            SaleSettings = sale;
            PurchaseSettings = purchase;
            SaleOptions = saleConfig;
            SelectedCustomer = customerPerson;
            ActiveCompany = currentCompany;
            this.factorParameters = factorParameters;
            FactorAmount = payreciveJam;
            FactorTitle = payrecive;
            SaleTable = extraMinusTable;
            PurchaseTable = extraPlusTable;

            CustomerTable = ReportBuilder.BuildParametersTable(parameters, settingsDataSet.Parameters);
            CompanyTable = ReportBuilder.BuildParametersTable(parametersFooter,
                settingsDataSet.ParametersFooter);
            // The print type is hard-set to Factor, so the branch below is always taken in this
            // constructor.
            printType = StimulPrintFramework.Print.PrintType.Factor;
            // The GroupPrint flag is stored as dataLoaded.
            dataLoaded = GroupPrint;
            try
            {
                if (printType == StimulPrintFramework.Print.PrintType.Factor)
                {
                    // Renaming gives the extra tables fixed names inside dataSet.
                    // DataTableCollection.Add throws on a null table, and the empty catch swallows
                    // it. If SaleTable is null, the exception comes before PurchaseTable is added,
                    // so neither table ends up in dataSet.
                    if (SaleTable != null)
                        SaleTable.TableName = "ExtrasMinus";
                    if (PurchaseTable != null)
                        PurchaseTable.TableName = "ExtrasPlus";
                    dataSet.Tables.Add(SaleTable);
                    dataSet.Tables.Add(PurchaseTable);
                }
            }
            catch
            {
            }

            LoadSettings("");
        }

        /// <summary>
        /// Clone copies only the schema of settingsDataSet.Parameters, so a null list yields an
        /// empty table. Each parameter becomes one unselected row with a fresh Guid, its caption
        /// reused as Index, datatype "varchar", position 0,0 and the parameter's width. For
        /// example, two parameters give two rows with distinct ParameterIDs.
        /// </summary>
        private DataTable BuildParametersTable(IEnumerable<ParametersForPrint> parameters)
        {
            var table = settingsDataSet.Parameters.Clone();
            if (parameters == null)
            {
                return table;
            }
            foreach (var param in parameters)
            {
                var r2 = table.NewRow();
                r2["ParameterID"] = Guid.NewGuid();
                r2["Selected"] = false;
                r2["Index"] = param.ParameterCaption;
                r2["ParameterCaption"] = param.ParameterCaption;
                r2["ParameterValue"] = param.ParameterValue;
                r2["ParameterDatatype"] = "varchar";
                r2["ParameterX"] = 0;
                r2["ParameterY"] = 0;
                r2["ParameterWidth"] = param.ParameterWidth;
                table.Rows.Add(r2);
            }
            return table;
        }

        /// <summary>
        /// Returns true only when the settings file exists and has been read into settingsDataSet.
        /// The name is PrinterName plus an optional suffix plus "settings.xml". With PrinterName
        /// "Sale", an input of "" or "Local" gives "Salesettings.xml", while "A4" gives
        /// "SaleA4settings.xml".
        /// </summary>
        private bool LoadPrintSettings(string fileName)
        {
            var result = false;
            try

            {
                if (fileName == string.Empty ||
                    fileName == "Local")
                {
                    fileName = string.Format("{0}settings.xml", PrinterName);
                }
                else
                {
                    fileName = string.Format("{0}settings.xml",
                        PrinterName +
                        fileName);
                }

                result = true;
                var filePath = Application.StartupPath + @"\Settings\Printer\" +
                                                        fileName;
                if (!File.Exists(filePath))
                {
                    // The PrintFileService and Factor folders are created, and the warning box
                    // shown, only when PrintFileService does not exist yet. On later calls with
                    // the file still missing, the method just returns false.
                    if (!Directory.Exists(Application.StartupPath + "\\PrintFileService"))
                    {
                        Directory.CreateDirectory(Application.StartupPath + "\\PrintFileService");
                        Directory.CreateDirectory(Application.StartupPath + "\\PrintFileService\\Factor");
                        var dialogResult = MessageBox.Show(
                            @"هشدار : جهت چاپ صحیح فاکتور ، فایل  پرینترهای سرور را طبق مسیر زیر آدرس دهی نمایید . " +
                            Environment.NewLine +
                            @"C:\Asana App\PrintFileService\Factor");
                    }
                    result = false;
                }
                else
                {
                    // Clearing first keeps rows from an earlier load from mixing with the newly
                    // read ones.
                    settingsDataSet.Clear();
                    var readMode =
                        settingsDataSet.ReadXml(filePath);
                    // Alignment remapping applies only to factor printing.
                    if (printType == StimulPrintFramework.Print.PrintType.Factor)
                        NormalizeColumnProperties();
                }
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Each ColumnProperties row is changed in place: "Justify" becomes "Left" and "Center"
        /// becomes "Right". Any other EnAlign value is left as it is.
        /// </summary>
        private void NormalizeColumnProperties()
        {
            foreach (DataRow dr2 in settingsDataSet.ColumnProperties.Rows)
            {
                if (dr2["EnAlign"].ToString() == "Justify")
                {
                    dr2["EnAlign"] = "Left";
                }
                else if (dr2["EnAlign"].ToString() == "Center")
                {
                    dr2["EnAlign"] = "Right";
                }
            }
        }

        /// <summary>
        /// An existing file always wins. "Local" clears the picture. An empty path loads the image
        /// bytes from ActiveCompany.com_logo, and any failure there, such as a null company or
        /// unreadable bytes, is swallowed and leaves the picture unchanged. Any other missing path
        /// also leaves the picture unchanged.
        /// </summary>
        private void LoadLogoImage(string path, PictureBox pictureBox)
        {
            try
            {
                if (File.Exists(path))
                {
                    var fs =
                        File.OpenRead(path);
                    pictureBox.Image = Image.FromStream(fs);
                }
                else if (path == "Local")
                {
                    pictureBox.Image = null;
                }
                else if (path == "")
                {
                    try
                    {
                        var stream = new MemoryStream(ActiveCompany.com_logo);
                        pictureBox.Image = Image.FromStream(stream);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads PrintersList-{PrinterName}.xml, so PrinterName must be set first. Returns true
        /// only when the file exists and holds at least one Printers row.
        /// </summary>
        private bool LoadPrinterList()
        {
            var result = false;
            try

            {
                result = true;
                var filePath = Application.StartupPath + @"\Settings\Printer\" +
                                                        string.Format("PrintersList-{0}.xml",
                                                            PrinterName);
                if (!File.Exists(filePath))
                {
                    result = false;
                }
                else
                {
                    // Clearing first means a failed or empty read does not leave the previous list
                    // in place.
                    printersDataSet.Clear();
                    var readMode =
                        printersDataSet.ReadXml(filePath);
                    if (printersDataSet.Printers == null ||
                        printersDataSet.Printers.Count <= 0)
                        result = false;
                }
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
