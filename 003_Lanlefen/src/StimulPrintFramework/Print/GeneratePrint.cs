/*
 * Holds everything a print job needs, as fields exposed through public properties: the data to
 * print (a table or a list), sale or purchase documents with their configuration, customer and
 * company details, header and footer parameters, extra plus and minus tables, and layout flags
 * such as group printing, unlimited height and page breaking. Every property accessor wraps its
 * single field read or write in a try/catch. That catch passes the exception, this instance and,
 * in setters, the incoming value to ErrorReporter.HandleExceptions, then rethrows. The properties
 * only store and return values; none validates, copies or updates another, so setters can be
 * called in any order. Further private fields hold working state such as the preview form,
 * printing flags and settings data sets.
 */
using Quaberen.PrintFramework;
using Inventory;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace StimulPrintFramework.Print
{
    public partial class GeneratePrint
    {
        #region Fields

        /// <summary>
        /// DataTable fields with no public property; both are null until assigned.
        /// </summary>
        private DataTable parametersTable;
        private DataTable parametersFooterTable;
        /// <summary>
        /// Starts at 0, the default for int, since no initializer is given.
        /// </summary>
        private int columnIndex;
        /// <summary>
        /// This flag and hasSavedPrinterSettings, hasPrinted and isCancelled all start false and
        /// have no public property.
        /// </summary>
        private bool isPrinting;
        /// <summary>
        /// Reference to a Stimulsoft report preview form; null until assigned.
        /// </summary>
        private Stimulsoft.Report.Render.StiPreviewForm previewForm;
        /// <summary>
        /// Has no public property and starts at its type's default value.
        /// </summary>
        private PrintOptions printOptions;
        private bool hasSavedPrinterSettings;
        private bool hasPrinted;
        private bool isCancelled;
        /// <summary>
        /// Backing field for printType. It starts at the enum's zero value, because the
        /// DefaultValue attribute on the property does not assign anything.
        /// </summary>
        private PrintType printTypeValue;
        /// <summary>
        /// Backing field for CopyNumber. It starts at 0, not the 1 named in the property's
        /// DefaultValue attribute, until a caller sets it.
        /// </summary>
        private int copyNumber;
        /// <summary>
        /// Backing field for TableData, which is one of the two ways to supply rows to print;
        /// ListData is the other.
        /// </summary>
        private DataTable tableData;
        private List<object> listData;
        /// <summary>
        /// Sale and purchase fields are independent pairs. Setting one pair never clears the other,
        /// so both can be non-null at once.
        /// </summary>
        private Sale currentSale;
        private SaleConfig saleSettings;
        private Purchase currentPurchase;
        private PurchaseConfig purchaseSettings;
        private CustomerPerson currentCustomer;
        private CurrentCompany companyInfo;
        private FactorParameters factorArgs;
        /// <summary>
        /// Backing fields for Payrecive (text) and PayreciveJam (a decimal that starts at 0m).
        /// </summary>
        private string payReceive;
        private decimal payReceiveAmount;
        private string reportTitle;
        private string companyName;
        private string formName;
        private PrintSettingDataSet printSettingData;
        private PrintersDataSet printersData;
        /// <summary>
        /// Header and footer parameter sequences, stored exactly as the ParametersHeader and
        /// ParametersFooter setters receive them.
        /// </summary>
        private IEnumerable<ParametersForPrint> parametersHeader;
        private IEnumerable<ParametersForPrint> parametersFooter;
        private DataTable extraMinusTable;
        private DataTable extraPlusTable;
        /// <summary>
        /// These flags all start false, breakPage included, whatever their properties' DefaultValue
        /// attributes say.
        /// </summary>
        private bool groupPrint;
        private bool unlimitedHeight;
        private bool breakPage;
        private bool forceWithThisSetting;

        /// <summary>
        /// Created once per instance with the DataSet name "MyData". It is readonly, so the
        /// reference cannot be replaced, but tables can still be added to or removed from it.
        /// </summary>
        private readonly DataSet printDataSet = new DataSet("MyData");
        /// <summary>
        /// Created eagerly, so unlike printSettingData and printersData, which the PrintSetting and
        /// PrintersData setters fill, these two are never null after construction.
        /// </summary>
        private PrintSettingDataSet printSettingData2 = new PrintSettingDataSet();
        private PrintersDataSet printerSettings = new PrintersDataSet();

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Does nothing itself. All initial state comes from the field initializers above, and
        /// everything else must be supplied through the property setters.
        /// </summary>
        public GeneratePrint()
        {
        }

        #endregion Constructor

        #region Properties, Indexers

        /// <summary>
        /// حالت چاپ
        /// </summary>
        [DefaultValue(PrintType.Normal)]
        public PrintType printType
        {
            get
            {
                // Reading a private field cannot fail by itself. The try/catch keeps the same
                // reporting shape as every other accessor in the class.
                try
                {
                    return printTypeValue;
                }
                catch (Exception e)
                {
                    // Reports the exception with this instance as context. The bare throw then
                    // rethrows the same exception object with its original stack trace, so the
                    // caller still sees the failure.
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                // Setters follow the same pattern but also hand the incoming value to the
                // reporter.
                try
                {
                    printTypeValue = value;
                }
                catch (Exception ex)
                {
                    // Passing value gives the error handler the value the caller tried to assign,
                    // in addition to the instance.
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// DefaultValue is metadata read by designers and serializers. It does not initialize
        /// copyNumber.
        /// </summary>
        [DefaultValue(1)]
        public int CopyNumber
        {
            get
            {
                try
                {
                    return copyNumber;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // No range check is applied, so 0 or a negative count is stored as given.
                    copyNumber = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public DataTable TableData
        {
            get
            {
                try
                {
                    return tableData;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Stores the caller's DataTable reference, not a copy. Rows the caller adds or
                    // removes afterwards are seen through TableData.
                    tableData = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public List<object> ListData
        {
            get
            {
                try
                {
                    return listData;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // The list is kept by reference, so later changes the caller makes to it show
                    // up in ListData.
                    listData = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public Sale Sale
        {
            get
            {
                try
                {
                    return currentSale;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Stores the reference only. Null is accepted and nothing in the Sale is read
                    // here.
                    currentSale = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public SaleConfig SaleConfig
        {
            get
            {
                try
                {
                    return saleSettings;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Kept separately from Sale. Nothing ties this configuration to the sale it is
                    // set alongside.
                    saleSettings = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public Purchase Purchase
        {
            get
            {
                try
                {
                    return currentPurchase;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Setting Purchase leaves any Sale already stored in place.
                    currentPurchase = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public PurchaseConfig PurchaseConfig
        {
            get
            {
                try
                {
                    return purchaseSettings;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Stored independently of Purchase, with no check that the two were set
                    // together.
                    purchaseSettings = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public CustomerPerson CustomerPerson
        {
            get
            {
                try
                {
                    return currentCustomer;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Null is accepted, and the previous customer reference is simply replaced.
                    currentCustomer = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public CurrentCompany CurrentCompany
        {
            get
            {
                try
                {
                    return companyInfo;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Holds the company object. ComanyName is a separate string field, and neither
                    // setter updates the other.
                    companyInfo = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public FactorParameters FactorParameters
        {
            get
            {
                try
                {
                    return factorArgs;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Stored by reference without inspecting its contents.
                    factorArgs = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public string Payrecive
        {
            get
            {
                try
                {
                    return payReceive;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Any string, including null or empty, is stored unchanged.
                    payReceive = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public decimal PayreciveJam
        {
            get
            {
                try
                {
                    return payReceiveAmount;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Stored with its full decimal precision. No rounding or sign check happens
                    // here.
                    payReceiveAmount = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public string ReportTitle
        {
            get
            {
                try
                {
                    return reportTitle;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // The title string is kept as given, and null is allowed.
                    reportTitle = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public string ComanyName
        {
            get
            {
                try
                {
                    return companyName;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Writes companyName only. The CurrentCompany object is left untouched.
                    companyName = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public string FormName
        {
            get
            {
                try
                {
                    return formName;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Stored unchanged. Nothing in these accessors uses the form name.
                    formName = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public PrintSettingDataSet PrintSetting
        {
            get
            {
                try
                {
                    return printSettingData;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Fills printSettingData, which is separate from the eagerly created
                    // printSettingData2, so the two can hold different contents.
                    printSettingData = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public PrintersDataSet PrintersData
        {
            get
            {
                try
                {
                    return printersData;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Fills printersData, which is separate from the printerSettings instance
                    // created at construction.
                    printersData = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public IEnumerable<ParametersForPrint> ParametersHeader
        {
            get
            {
                try
                {
                    return parametersHeader;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // The sequence reference is stored without being enumerated or copied into a
                    // list. A deferred query assigned here runs again each time it is enumerated.
                    parametersHeader = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public IEnumerable<ParametersForPrint> ParametersFooter
        {
            get
            {
                try
                {
                    return parametersFooter;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Like the header, the footer sequence is stored as is. Its items are read
                    // only when something enumerates it.
                    parametersFooter = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public DataTable ExtraMinusTable
        {
            get
            {
                try
                {
                    return extraMinusTable;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Stores the caller's table reference. Null is accepted.
                    extraMinusTable = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        public DataTable ExtraPlusTable
        {
            get
            {
                try
                {
                    return extraPlusTable;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Kept apart from ExtraMinusTable, and the two tables are never merged here.
                    extraPlusTable = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Here the attribute's false matches the field's initial value.
        /// </summary>
        [DefaultValue(false)]
        public bool GroupPrint
        {
            get
            {
                try
                {
                    return groupPrint;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Only flips the flag; it has no side effects on the other fields.
                    groupPrint = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Unlimited height and page breaking are separate flags, and the setters do not keep them
        /// consistent with each other.
        /// </summary>
        [DefaultValue(false)]
        public bool UnlimitedHeight
        {
            get
            {
                try
                {
                    return unlimitedHeight;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    unlimitedHeight = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The attribute says true, but breakPage starts false until this setter is called. Code
        /// that relies on page breaking must set it explicitly.
        /// </summary>
        [DefaultValue(true)]
        public bool BreakPage
        {
            get
            {
                try
                {
                    return breakPage;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // The new value replaces the old one with no checks against UnlimitedHeight or
                    // GroupPrint.
                    breakPage = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Defaults to false both in the attribute and in the backing field.
        /// </summary>
        [DefaultValue(false)]
        public bool ForceWithThisSetting
        {
            get
            {
                try
                {
                    return forceWithThisSetting;
                }
                catch (Exception e)
                {
                    ErrorReporter.HandleExceptions(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // As with every setter in this class, a failure is reported with the attempted
                    // value and then rethrown, and the flag is not changed.
                    forceWithThisSetting = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.HandleExceptions(ex, this, value);
                    throw;
                }
            }
        }

        #endregion Properties, Indexers
    }
}
