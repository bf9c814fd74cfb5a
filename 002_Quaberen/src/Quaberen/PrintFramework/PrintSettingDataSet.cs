// Typed dataset PrintSettingDataSet: the parts that no copy in the tree holds (the DataSet body,
// the Parameters, ParametersFooter and Watermark tables, the row-change event classes and the rest
// of the tables and rows the program uses), written in the generated-dataset style, plus members
// moved here from the copies that stay out of the build (each one is marked with where it came from).
// The other pieces of this class: 002 PrintSettingDataSet.Designer.cs/.2/.3/.4 (Factor table and
// FactorRow, ParametersFooterRow), 001 StimulPrintFramework/PrintSettingDataSet.cs/.Designer.cs
// (CommonSetting and ColumnProperties tables), 003 PrintSettingDataSet.5.Designer.cs
// (FactorLocalization table) and 003 print.settings.Designer.cs (ColumnPropertiesRow, ParametersRow).
#pragma warning disable 1591

namespace Quaberen.PrintFramework {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrintSettingDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Each table field caches the table of the same name in Tables. InitClass sets them when
        /// the dataset is built, and InitVars sets them again by name. The typed properties below
        /// return these fields directly instead of looking the tables up on every call.
        /// </summary>
        private CommonSettingDataTable tableCommonSetting;

        /// <summary>
        /// For Factor, the column refresh in InitVars calls InitializeColumns2; every other table
        /// calls InitVars.
        /// </summary>
        private FactorDataTable tableFactor;

        private FactorLocalizationDataTable tableFactorLocalization;

        /// <summary>
        /// The table with a unique constraint among those built here: its Guid ID column must hold
        /// a different value in every row.
        /// </summary>
        private ColumnPropertiesDataTable tableColumnProperties;

        /// <summary>
        /// Parameters and ParametersFooter share the same nine typed columns in the same order.
        /// They differ only in the named columns added after those nine: Parameters adds many,
        /// ParametersFooter adds three.
        /// </summary>
        private ParametersDataTable tableParameters;

        private ParametersFooterDataTable tableParametersFooter;

        /// <summary>
        /// Watermark has three columns: a Guid ID, and the strings fileName and
        /// WatermarkPrintDirection.
        /// </summary>
        private WatermarkDataTable tableWatermark;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public PrintSettingDataSet() {
            // BeginInit and EndInit bracket InitClass, so every PrintSettingDataSet made by this
            // constructor starts with all seven tables in place, each with its columns and with no
            // rows.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CommonSettingDataTable CommonSetting {
            // Returns the cached field without a lookup. It is null only if InitVars found no
            // table named CommonSetting. A dataset made by the constructor above has one, because
            // InitClass adds it.
            get {
                return this.tableCommonSetting;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FactorDataTable Factor {
            get {
                // Same pattern as every table property: the value is whichever table InitClass or
                // InitVars last stored in the field.
                return this.tableFactor;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FactorLocalizationDataTable FactorLocalization {
            get {
                return this.tableFactorLocalization;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ColumnPropertiesDataTable ColumnProperties {
            get {
                // Returns the table whose ID column carries Constraint1, the one unique rule among
                // these tables.
                return this.tableColumnProperties;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ParametersDataTable Parameters {
            get {
                // Returns the table with the nine typed parameter columns followed by its long
                // list of named extras.
                return this.tableParameters;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ParametersFooterDataTable ParametersFooter {
            get {
                return this.tableParametersFooter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WatermarkDataTable Watermark {
            get {
                // After Clone this property returns the clone's own Watermark, because Clone calls
                // InitVars before it hands the copy back.
                return this.tableWatermark;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            // base.Clone gives a new PrintSettingDataSet with the same tables, columns and
            // constraints but no rows. InitVars then re-reads all seven table fields by name from
            // the clone's Tables. Example: after var c = (PrintSettingDataSet)ds.Clone(),
            // c.Parameters has no rows even when ds.Parameters has some, and a row added to
            // c.Parameters does not appear in ds.Parameters.
            PrintSettingDataSet cln = ((PrintSettingDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            // Same as InitVars(true): both the table fields and each table's column fields are
            // refreshed.
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            // Tables[name] returns null when no table has that name, and null passes the cast
            // unharmed. A table with that name but of another class makes the cast throw
            // InvalidCastException.
            this.tableCommonSetting = ((CommonSettingDataTable)(base.Tables["CommonSetting"]));
            // With initTable false, only the seven table fields are set; the column fields inside
            // each table stay as they were.
            if ((initTable == true)) {
                // The null check skips the column refresh for a missing table, so a dataset
                // lacking CommonSetting still finishes InitVars instead of throwing
                // NullReferenceException.
                if ((this.tableCommonSetting != null)) {
                    this.tableCommonSetting.InitVars();
                }
            }
            this.tableFactor = ((FactorDataTable)(base.Tables["Factor"]));
            if ((initTable == true)) {
                if ((this.tableFactor != null)) {
                    // Factor refreshes its column fields through InitializeColumns2; the other six
                    // tables call InitVars.
                    this.tableFactor.InitializeColumns2();
                }
            }
            this.tableFactorLocalization = ((FactorLocalizationDataTable)(base.Tables["FactorLocalization"]));
            if ((initTable == true)) {
                if ((this.tableFactorLocalization != null)) {
                    // FactorLocalization is handled the same way: found by name, then its column
                    // fields refreshed only when the table exists and initTable is true.
                    this.tableFactorLocalization.InitVars();
                }
            }
            this.tableColumnProperties = ((ColumnPropertiesDataTable)(base.Tables["ColumnProperties"]));
            if ((initTable == true)) {
                if ((this.tableColumnProperties != null)) {
                    // ColumnProperties' InitVars re-reads its 36 typed column fields by name; its
                    // named extras have no fields to refresh.
                    this.tableColumnProperties.InitVars();
                }
            }
            this.tableParameters = ((ParametersDataTable)(base.Tables["Parameters"]));
            if ((initTable == true)) {
                if ((this.tableParameters != null)) {
                    // Parameters and ParametersFooter each re-read their nine typed column fields,
                    // so a clone's ParXColumn and the others point at the clone's columns.
                    this.tableParameters.InitVars();
                }
            }
            this.tableParametersFooter = ((ParametersFooterDataTable)(base.Tables["ParametersFooter"]));
            if ((initTable == true)) {
                if ((this.tableParametersFooter != null)) {
                    this.tableParametersFooter.InitVars();
                }
            }
            this.tableWatermark = ((WatermarkDataTable)(base.Tables["Watermark"]));
            if ((initTable == true)) {
                if ((this.tableWatermark != null)) {
                    // Watermark re-reads ID, fileName and WatermarkPrintDirection, and is the last
                    // of the seven tables.
                    this.tableWatermark.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            // DataSetName and Namespace become the root element's name and its XML namespace when
            // the dataset is written with WriteXml or WriteXmlSchema.
            this.DataSetName = "PrintSettingDataSet";
            // An empty Prefix writes the namespace as the default one, with no prefix on element
            // names.
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/PrintSettingDataSet.xsd";
            // With EnforceConstraints on, constraints are checked as rows change.
            // ColumnProperties' unique ID is one such constraint, so a row whose ID repeats
            // another row's ID is refused when it is added.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization of the dataset carry the whole schema with the
            // data, so a copy read back has every column, the named extras included.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Tables are added in a fixed order, which gives them indexes 0 to 6: CommonSetting,
            // Factor, FactorLocalization, ColumnProperties, Parameters, ParametersFooter and
            // Watermark. Any read of Tables by index depends on this order, e.g. Tables[4] is
            // Parameters.
            this.tableCommonSetting = new CommonSettingDataTable();
            base.Tables.Add(this.tableCommonSetting);
            // Each table's constructor builds its columns, so every table is already complete when
            // it joins the dataset.
            this.tableFactor = new FactorDataTable();
            base.Tables.Add(this.tableFactor);
            this.tableFactorLocalization = new FactorLocalizationDataTable();
            base.Tables.Add(this.tableFactorLocalization);
            this.tableColumnProperties = new ColumnPropertiesDataTable();
            base.Tables.Add(this.tableColumnProperties);
            this.tableParameters = new ParametersDataTable();
            base.Tables.Add(this.tableParameters);
            this.tableParametersFooter = new ParametersFooterDataTable();
            base.Tables.Add(this.tableParametersFooter);
            this.tableWatermark = new WatermarkDataTable();
            base.Tables.Add(this.tableWatermark);
        }

        /// <summary>
        /// Handler type for CommonSetting row events. It receives the sender and a
        /// CommonSettingRowChangeEvent that carries the typed row and its DataRowAction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void CommonSettingRowChangeEventHandler(object sender, CommonSettingRowChangeEvent e);

        /// <summary>
        /// Handler type for the typed events that ColumnPropertiesDataTable raises after its base
        /// row-event handling has run.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void ColumnPropertiesRowChangeEventHandler(object sender, ColumnPropertiesRowChangeEvent e);

        /// <summary>
        /// Handler type for FactorLocalization row events. That table keeps its handlers in private
        /// fields behind explicit add and remove accessors.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void FactorLocalizationRowChangeEventHandler(object sender, FactorLocalizationRowChangeEvent e);

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CommonSettingDataTable : global::System.Data.TypedTableBase<CommonSettingRow> {

            /// <summary>
            /// Four events, named for the changing, changed, deleting and deleted cases, each
            /// taking a CommonSettingRowChangeEventHandler.
            /// </summary>
            public event CommonSettingRowChangeEventHandler CommonSettingRowChanging;

            public event CommonSettingRowChangeEventHandler CommonSettingRowChanged;

            public event CommonSettingRowChangeEventHandler CommonSettingRowDeleting;

            public event CommonSettingRowChangeEventHandler CommonSettingRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CommonSettingDataTable() {
                // TableName is set first, so the table carries its name from the start. Columns
                // come from InitClass first and then from InitNamedColumns, which places the named
                // columns after the typed ones in Columns.
                this.TableName = "CommonSetting";
                this.BeginInit();
                this.InitClass();
                // Must follow InitClass. Columns.Add throws DuplicateNameException for a name
                // already present, so none of the names added there may repeat a typed column's
                // name.
                this.InitNamedColumns();
                this.EndInit();
            }

            // Columns the program reads or writes by name that no copy of this table declares.
            private void InitNamedColumns() {
                // Each Add makes a column with no field or property, reached only as row["Name"].
                // A fresh row holds DBNull in every such column, so a direct cast such as
                // (bool)row["IsMultiFactorForMechanic"] throws InvalidCastException until a value
                // is stored.
                base.Columns.Add("IsMultiFactorForMechanic", typeof(bool));
                // The margins and the three heights below are double columns. A value stored in
                // them must convert to double, or the assignment throws ArgumentException.
                base.Columns.Add("MarginLeft", typeof(double));
                base.Columns.Add("MarginRight", typeof(double));
                base.Columns.Add("RowHight", typeof(double));
                base.Columns.Add("HeaderHight", typeof(double));
                base.Columns.Add("GroupCaptionHight", typeof(double));
                // BrushColorForSumFooter keeps its color as text; ColorAltRow next to it is a bool
                // switch, not a color.
                base.Columns.Add("BrushColorForSumFooter", typeof(string));
                base.Columns.Add("ColorAltRow", typeof(bool));
                // FontName, HeaderFontSize and the three Header flags form one font set.
                // FontNamePersian, UseFontByLanguage and DisablePersianFormat are kept as separate
                // columns beside it.
                base.Columns.Add("FontName", typeof(string));
                base.Columns.Add("HeaderFontSize", typeof(double));
                base.Columns.Add("HeaderBold", typeof(bool));
                base.Columns.Add("HeaderItalic", typeof(bool));
                base.Columns.Add("HeaderStrikeout", typeof(bool));
                base.Columns.Add("UseFontByLanguage", typeof(bool));
                base.Columns.Add("FontNamePersian", typeof(string));
                base.Columns.Add("DisablePersianFormat", typeof(bool));
                // The Parameters font set: a double size and three bool flags, with no font name
                // of its own.
                base.Columns.Add("ParametersFontSize", typeof(double));
                base.Columns.Add("ParametersBold", typeof(bool));
                base.Columns.Add("ParametersItalic", typeof(bool));
                base.Columns.Add("ParametersUnderline", typeof(bool));
                // The footer settings use double for sizes and heights, bool for switches, and
                // string for FooterMessage, PrintOnPageType and FooterFontName.
                base.Columns.Add("NoteReceiverHeight", typeof(double));
                base.Columns.Add("VariableHeightFooter", typeof(bool));
                base.Columns.Add("FooterMessage", typeof(string));
                base.Columns.Add("FooterHeight", typeof(double));
                base.Columns.Add("PrintOnPageType", typeof(string));
                base.Columns.Add("FooterFontName", typeof(string));
                base.Columns.Add("FooterFontSize", typeof(double));
                base.Columns.Add("FooterFontBold", typeof(bool));
                base.Columns.Add("FooterFontItalic", typeof(bool));
                base.Columns.Add("FooterFontUnderline", typeof(bool));
                // PrintFooterOnAllPages and NotPrintFooterOnPageNumberEven are independent bools;
                // nothing in the table keeps them consistent with each other.
                base.Columns.Add("PrintFooterOnAllPages", typeof(bool));
                base.Columns.Add("NotPrintFooterOnPageNumberEven", typeof(bool));
                // Six FooterRefLocation columns, numbered 1 to 6, each a string.
                base.Columns.Add("FooterRefLocation1", typeof(string));
                base.Columns.Add("FooterRefLocation2", typeof(string));
                base.Columns.Add("FooterRefLocation3", typeof(string));
                base.Columns.Add("FooterRefLocation4", typeof(string));
                base.Columns.Add("FooterRefLocation5", typeof(string));
                base.Columns.Add("FooterRefLocation6", typeof(string));
                // Logo references take several forms here: cbReportLogoPath, CompanyLogoAddress
                // and ImagePath are strings, while logoimage and LogoImageBinary are byte arrays.
                // Each is its own column.
                base.Columns.Add("cbReportLogoPath", typeof(string));
                base.Columns.Add("ReportHeaderText", typeof(string));
                base.Columns.Add("ReportlFooterText", typeof(string));
                // These margins are int, unlike the double MarginLeft and MarginRight above.
                // ReportPageBottomMargin and ReportPageButtomMargin are two distinct columns that
                // hold separate values.
                base.Columns.Add("ReportPageLeftMargin", typeof(int));
                base.Columns.Add("ReportPageBottomMargin", typeof(int));
                base.Columns.Add("ReportPageRightMargin", typeof(int));
                base.Columns.Add("ReportPageButtomMargin", typeof(int));
                base.Columns.Add("ReportDetailLeftMargin", typeof(int));
                base.Columns.Add("ReportDetailCenterMargin", typeof(int));
                base.Columns.Add("ReportDetailRightMargin", typeof(int));
                // The company footer URL, format and description are strings, and so are the two
                // FooterTitle2Status columns.
                base.Columns.Add("ReportCompanyFooterURL", typeof(string));
                base.Columns.Add("ReportCompanyFooterFormat", typeof(string));
                base.Columns.Add("ReportCompanyFooterDescription", typeof(string));
                base.Columns.Add("FooterTitle2Status", typeof(string));
                base.Columns.Add("FooterTitle2Status2", typeof(string));
                // Column names are matched as written, so SingRight and SignLeft must be used in
                // exactly this form. A name not in Columns makes row[name] throw
                // ArgumentException.
                base.Columns.Add("SingRight", typeof(string));
                base.Columns.Add("SignLeft", typeof(string));
                base.Columns.Add("CompanyLogoAddress", typeof(string));
                // FONT, PrintFontSize, BOLD, ITALIC and UNDERLINE form another font set, separate
                // from FontName above and from FontSize below.
                base.Columns.Add("FONT", typeof(string));
                base.Columns.Add("PrintFontSize", typeof(double));
                base.Columns.Add("BOLD", typeof(bool));
                base.Columns.Add("ITALIC", typeof(bool));
                base.Columns.Add("UNDERLINE", typeof(bool));
                // The byte-array columns hold the image data itself. On a fresh row they hold
                // DBNull, not an empty array.
                base.Columns.Add("logoimage", typeof(byte[]));
                base.Columns.Add("LogoImageBinary", typeof(byte[]));
                base.Columns.Add("ImagePath", typeof(string));
                // PrintDate is a bool switch. FontSize, together with the three Form flags after
                // it, is one more font set.
                base.Columns.Add("PrintDate", typeof(bool));
                base.Columns.Add("FontSize", typeof(double));
                base.Columns.Add("FormFontBold", typeof(bool));
                base.Columns.Add("FormFontItalic", typeof(bool));
                base.Columns.Add("FormFontUnderLine", typeof(bool));
                // Key is a Guid with no default and no constraint, so new rows start with DBNull
                // in it and two rows may hold the same key.
                base.Columns.Add("Key", typeof(global::System.Guid));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FactorDataTable : global::System.Data.TypedTableBase<FactorRow> {

            /// <summary>
            /// Column fields of the Factor table, returned unchanged by the …Column properties
            /// below.
            /// </summary>
            private global::System.Data.DataColumn columnKharidar;

            private global::System.Data.DataColumn columnForooshandeh;

            private global::System.Data.DataColumn columnshowNaghd;

            private global::System.Data.DataColumn columnshowDaryaft;

            /// <summary>
            /// From here the sa and pu fields run in parallel groups: first one field per entry,
            /// and later a Side, an X, a Y and a Width field for each entry. The nine sa entries
            /// are EcoCode, Tel, Fax, FullAddress, Address, Email, Web, ZipCode and MeliCode; the
            /// nine pu entries are NameFamily, EcoCode, Tel, Mobile, Fax, FullAddress, Address,
            /// ZipCode and MeliCode.
            /// </summary>
            private global::System.Data.DataColumn columnsaEcoCode;

            private global::System.Data.DataColumn columnsaTel;

            private global::System.Data.DataColumn columnsaFax;

            private global::System.Data.DataColumn columnsaFullAddress;

            private global::System.Data.DataColumn columnsaAddress;

            private global::System.Data.DataColumn columnsaEmail;

            private global::System.Data.DataColumn columnsaWeb;

            private global::System.Data.DataColumn columnsaZipCode;

            private global::System.Data.DataColumn columnsaMeliCode;

            private global::System.Data.DataColumn columnpuNameFamily;

            private global::System.Data.DataColumn columnpuEcoCode;

            private global::System.Data.DataColumn columnpuTel;

            private global::System.Data.DataColumn columnpuMobile;

            private global::System.Data.DataColumn columnpuFax;

            private global::System.Data.DataColumn columnpuFullAddress;

            private global::System.Data.DataColumn columnpuAddress;

            private global::System.Data.DataColumn columnpuZipCode;

            private global::System.Data.DataColumn columnpuMeliCode;

            /// <summary>
            /// showRemain, showUnPass and showStuffAmani come after the pu entries and before
            /// columnID.
            /// </summary>
            private global::System.Data.DataColumn columnshowRemain;

            private global::System.Data.DataColumn columnshowUnPass;

            private global::System.Data.DataColumn columnshowStuffAmani;

            /// <summary>
            /// columnID is a field of its own. The Guid Key column that InitNamedColumns adds is a
            /// different column and has no field.
            /// </summary>
            private global::System.Data.DataColumn columnID;

            /// <summary>
            /// Two footer width fields, followed by one height field per group, saHeight and
            /// puHeight.
            /// </summary>
            private global::System.Data.DataColumn columnfooterSumWidth;

            private global::System.Data.DataColumn columnfooterReciveWidth;

            private global::System.Data.DataColumn columnsaHeight;

            private global::System.Data.DataColumn columnpuHeight;

            /// <summary>
            /// showFactorNum, showFactorDate and showFactorClock come before the position fields
            /// for factorPriceWord, factorNum and factorDate, each of which has a Side, an X and a
            /// Y field.
            /// </summary>
            private global::System.Data.DataColumn columnshowFactorNum;

            private global::System.Data.DataColumn columnshowFactorDate;

            private global::System.Data.DataColumn columnshowFactorClock;

            private global::System.Data.DataColumn columnfactorPriceWordSide;

            private global::System.Data.DataColumn columnfactorPriceWordX;

            private global::System.Data.DataColumn columnfactorPriceWordY;

            private global::System.Data.DataColumn columnfactorNumSide;

            private global::System.Data.DataColumn columnfactorNumX;

            private global::System.Data.DataColumn columnfactorNumY;

            /// <summary>
            /// factorDate's fields are declared in the order Side, Y, X, unlike the Side, X, Y
            /// order of the two groups above.
            /// </summary>
            private global::System.Data.DataColumn columnfactorDateSide;

            private global::System.Data.DataColumn columnfactorDateY;

            private global::System.Data.DataColumn columnfactorDateX;

            /// <summary>
            /// The Side fields: one for each of the nine sa entries and each of the nine pu
            /// entries, in the same order as the value fields.
            /// </summary>
            private global::System.Data.DataColumn columnsaEcoCodeSide;

            private global::System.Data.DataColumn columnsaTelSide;

            private global::System.Data.DataColumn columnsaFaxSide;

            private global::System.Data.DataColumn columnsaFullAddressSide;

            private global::System.Data.DataColumn columnsaAddressSide;

            private global::System.Data.DataColumn columnsaEmailSide;

            private global::System.Data.DataColumn columnsaWebSide;

            private global::System.Data.DataColumn columnsaZipCodeSide;

            private global::System.Data.DataColumn columnsaMeliCodeSide;

            private global::System.Data.DataColumn columnpuNameFamilySide;

            private global::System.Data.DataColumn columnpuEcoCodeSide;

            private global::System.Data.DataColumn columnpuTelSide;

            private global::System.Data.DataColumn columnpuMobileSide;

            private global::System.Data.DataColumn columnpuFaxSide;

            private global::System.Data.DataColumn columnpuFullAddressSide;

            private global::System.Data.DataColumn columnpuAddressSide;

            private global::System.Data.DataColumn columnpuZipCodeSide;

            private global::System.Data.DataColumn columnpuMeliCodeSide;

            /// <summary>
            /// The X fields cover the same eighteen entries, in the same order.
            /// </summary>
            private global::System.Data.DataColumn columnsaEcoCodeX;

            private global::System.Data.DataColumn columnsaTelX;

            private global::System.Data.DataColumn columnsaFaxX;

            private global::System.Data.DataColumn columnsaFullAddressX;

            private global::System.Data.DataColumn columnsaAddressX;

            private global::System.Data.DataColumn columnsaEmailX;

            private global::System.Data.DataColumn columnsaWebX;

            private global::System.Data.DataColumn columnsaZipCodeX;

            private global::System.Data.DataColumn columnsaMeliCodeX;

            private global::System.Data.DataColumn columnpuNameFamilyX;

            private global::System.Data.DataColumn columnpuEcoCodeX;

            private global::System.Data.DataColumn columnpuTelX;

            private global::System.Data.DataColumn columnpuMobileX;

            private global::System.Data.DataColumn columnpuFaxX;

            private global::System.Data.DataColumn columnpuFullAddressX;

            private global::System.Data.DataColumn columnpuAddressX;

            private global::System.Data.DataColumn columnpuZipCodeX;

            private global::System.Data.DataColumn columnpuMeliCodeX;

            /// <summary>
            /// The Y fields cover the same eighteen entries, in the same order.
            /// </summary>
            private global::System.Data.DataColumn columnsaEcoCodeY;

            private global::System.Data.DataColumn columnsaTelY;

            private global::System.Data.DataColumn columnsaFaxY;

            private global::System.Data.DataColumn columnsaFullAddressY;

            private global::System.Data.DataColumn columnsaAddressY;

            private global::System.Data.DataColumn columnsaEmailY;

            private global::System.Data.DataColumn columnsaWebY;

            private global::System.Data.DataColumn columnsaZipCodeY;

            private global::System.Data.DataColumn columnsaMeliCodeY;

            private global::System.Data.DataColumn columnpuNameFamilyY;

            private global::System.Data.DataColumn columnpuEcoCodeY;

            private global::System.Data.DataColumn columnpuTelY;

            private global::System.Data.DataColumn columnpuMobileY;

            private global::System.Data.DataColumn columnpuFaxY;

            private global::System.Data.DataColumn columnpuFullAddressY;

            private global::System.Data.DataColumn columnpuAddressY;

            private global::System.Data.DataColumn columnpuZipCodeY;

            private global::System.Data.DataColumn columnpuMeliCodeY;

            /// <summary>
            /// The Width fields cover the same eighteen entries. The EcoCode widths are named
            /// saEcoWidth and puEcoWidth, without the word Code.
            /// </summary>
            private global::System.Data.DataColumn columnsaEcoWidth;

            private global::System.Data.DataColumn columnsaTelWidth;

            private global::System.Data.DataColumn columnsaFaxWidth;

            private global::System.Data.DataColumn columnsaFullAddressWidth;

            private global::System.Data.DataColumn columnsaAddressWidth;

            private global::System.Data.DataColumn columnsaEmailWidth;

            private global::System.Data.DataColumn columnsaWebWidth;

            private global::System.Data.DataColumn columnsaZipCodeWidth;

            private global::System.Data.DataColumn columnsaMeliCodeWidth;

            private global::System.Data.DataColumn columnpuNameFamilyWidth;

            private global::System.Data.DataColumn columnpuEcoWidth;

            private global::System.Data.DataColumn columnpuTelWidth;

            private global::System.Data.DataColumn columnpuMobileWidth;

            private global::System.Data.DataColumn columnpuFaxWidth;

            private global::System.Data.DataColumn columnpuFullAddressWidth;

            private global::System.Data.DataColumn columnpuAddressWidth;

            private global::System.Data.DataColumn columnpuZipCodeWidth;

            private global::System.Data.DataColumn columnpuMeliCodeWidth;

            /// <summary>
            /// Font fields for two blocks, FactorSum and FactorPay: each has a font name, a size
            /// and three flag fields. The pay block's first flag field is named columnfULFactrPay.
            /// </summary>
            private global::System.Data.DataColumn columnFontFactorSum;

            private global::System.Data.DataColumn columnFontSizeFactorSum;

            private global::System.Data.DataColumn columnfULFactorSum;

            private global::System.Data.DataColumn columnfITFactorSum;

            private global::System.Data.DataColumn columnfBDFactorSum;

            private global::System.Data.DataColumn columnFontFactorPay;

            private global::System.Data.DataColumn columnFontSizeFactorPay;

            private global::System.Data.DataColumn columnfULFactrPay;

            private global::System.Data.DataColumn columnfITFactorPay;

            private global::System.Data.DataColumn columnfBDFactorPay;

            /// <summary>
            /// forColorFactorSum and backColorFactorSum are color fields for the FactorSum block
            /// only; FactorPay has no color fields.
            /// </summary>
            private global::System.Data.DataColumn columnforColorFactorSum;

            private global::System.Data.DataColumn columnbackColorFactorSum;

            /// <summary>
            /// showCompanyInSale through printPriceAsWord are followed by the run of fa fields,
            /// from faDontShowArticleBorder to faSpaceFromTopArticles.
            /// </summary>
            private global::System.Data.DataColumn columnshowCompanyInSale;

            private global::System.Data.DataColumn columnshowCompanyLogoInSale;

            private global::System.Data.DataColumn columnshowHowToPay;

            private global::System.Data.DataColumn columnprintPriceAsWord;

            private global::System.Data.DataColumn columnfaDontShowArticleBorder;

            private global::System.Data.DataColumn columnfaDontShowHeaderColumn;

            private global::System.Data.DataColumn columnfaDontShowFooter;

            private global::System.Data.DataColumn columnfaShowFooterAsRasmi;

            private global::System.Data.DataColumn columnfaShowBorderAsRasmi;

            private global::System.Data.DataColumn columnfaDontShowLabelsAndBorders;

            private global::System.Data.DataColumn columnfaCountData;

            private global::System.Data.DataColumn columnfaPrintToEnd;

            private global::System.Data.DataColumn columnfaSpaceFromTopArticles;

            /// <summary>
            /// The sa cell settings: a space from the invoice header, three ShowAsCell switches,
            /// and a Border, a Space and a Width field each for EcoNum, ZipCode and NationalId. The
            /// SalerTitle fields sit between the switches and the cell fields.
            /// </summary>
            private global::System.Data.DataColumn columnsaSpaceFromInvoiceHeader;

            private global::System.Data.DataColumn columnsaShowAsCellEcoNum;

            private global::System.Data.DataColumn columnsaShowAsCellZipCode;

            private global::System.Data.DataColumn columnsaShowAsCellNationalId;

            private global::System.Data.DataColumn columnsaSalerTitleCustomizable;

            private global::System.Data.DataColumn columnsaSalerTitleWidth;

            private global::System.Data.DataColumn columnsaSalerTitleSide;

            private global::System.Data.DataColumn columnsaSalerTitleX;

            private global::System.Data.DataColumn columnsaSalerTitleY;

            private global::System.Data.DataColumn columnsaBorderCellEcoNum;

            private global::System.Data.DataColumn columnsaSpaceCellEcoNum;

            private global::System.Data.DataColumn columnsaWidthCellEcoNum;

            private global::System.Data.DataColumn columnsaBorderZipCode;

            private global::System.Data.DataColumn columnsaSpaceZipCode;

            private global::System.Data.DataColumn columnsaWidthZipCode;

            private global::System.Data.DataColumn columnsaBorderNationalId;

            private global::System.Data.DataColumn columnsaSpaceNationalId;

            private global::System.Data.DataColumn columnsaWidthNationalId;

            /// <summary>
            /// The pu cell settings repeat the sa ones field for field, but have no SalerTitle
            /// group.
            /// </summary>
            private global::System.Data.DataColumn columnpuSpaceFromInvoiceHeader;

            private global::System.Data.DataColumn columnpuShowAsCellEcoNum;

            private global::System.Data.DataColumn columnpuShowAsCellZipCode;

            private global::System.Data.DataColumn columnpuShowAsCellNationalId;

            private global::System.Data.DataColumn columnpuBorderCellEcoNum;

            private global::System.Data.DataColumn columnpuSpaceCellEcoNum;

            private global::System.Data.DataColumn columnpuWidthCellEcoNum;

            private global::System.Data.DataColumn columnpuBorderZipCode;

            private global::System.Data.DataColumn columnpuSpaceZipCode;

            private global::System.Data.DataColumn columnpuWidthZipCode;

            private global::System.Data.DataColumn columnpuBorderNationalId;

            private global::System.Data.DataColumn columnpuSpaceNationalId;

            private global::System.Data.DataColumn columnpuWidthNationalId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FactorDataTable() {
                // InitializeColumns builds the typed columns first, then InitNamedColumns appends
                // the named ones, all between BeginInit and EndInit.
                this.TableName = "Factor";
                this.BeginInit();
                this.InitializeColumns();
                // A named column whose name matched one added by InitializeColumns would make
                // Columns.Add throw DuplicateNameException, which would end construction.
                this.InitNamedColumns();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn KharidarColumn {
                get {
                    // Each …Column property returns its cached field; no lookup by name happens
                    // here.
                    return this.columnKharidar;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ForooshandehColumn {
                get {
                    return this.columnForooshandeh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn showNaghdColumn {
                get {
                    return this.columnshowNaghd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn showDaryaftColumn {
                get {
                    return this.columnshowDaryaft;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saEcoCodeColumn {
                get {
                    return this.columnsaEcoCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saTelColumn {
                get {
                    return this.columnsaTel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saFaxColumn {
                get {
                    return this.columnsaFax;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saFullAddressColumn {
                get {
                    return this.columnsaFullAddress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saAddressColumn {
                get {
                    return this.columnsaAddress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saEmailColumn {
                get {
                    return this.columnsaEmail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saWebColumn {
                get {
                    return this.columnsaWeb;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saZipCodeColumn {
                get {
                    return this.columnsaZipCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saMeliCodeColumn {
                get {
                    return this.columnsaMeliCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puNameFamilyColumn {
                get {
                    return this.columnpuNameFamily;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puEcoCodeColumn {
                get {
                    return this.columnpuEcoCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puTelColumn {
                get {
                    return this.columnpuTel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puMobileColumn {
                get {
                    return this.columnpuMobile;
                }
            }

            /// <summary>
            /// From the pu position groups, this run of properties returns the Y fields of
            /// FullAddress, Address, ZipCode and MeliCode.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puFullAddressYColumn {
                get {
                    return this.columnpuFullAddressY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puAddressYColumn {
                get {
                    return this.columnpuAddressY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puZipCodeYColumn {
                get {
                    return this.columnpuZipCodeY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puMeliCodeYColumn {
                get {
                    return this.columnpuMeliCodeY;
                }
            }

            /// <summary>
            /// The Width properties cover every sa and pu entry, including saEcoWidth and
            /// puEcoWidth.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saEcoWidthColumn {
                get {
                    return this.columnsaEcoWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saTelWidthColumn {
                get {
                    return this.columnsaTelWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saFaxWidthColumn {
                get {
                    return this.columnsaFaxWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saFullAddressWidthColumn {
                get {
                    return this.columnsaFullAddressWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saAddressWidthColumn {
                get {
                    return this.columnsaAddressWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saEmailWidthColumn {
                get {
                    return this.columnsaEmailWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saWebWidthColumn {
                get {
                    return this.columnsaWebWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saZipCodeWidthColumn {
                get {
                    return this.columnsaZipCodeWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn saMeliCodeWidthColumn {
                get {
                    return this.columnsaMeliCodeWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puNameFamilyWidthColumn {
                get {
                    return this.columnpuNameFamilyWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puEcoWidthColumn {
                get {
                    return this.columnpuEcoWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puTelWidthColumn {
                get {
                    return this.columnpuTelWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puMobileWidthColumn {
                get {
                    return this.columnpuMobileWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puFaxWidthColumn {
                get {
                    return this.columnpuFaxWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puFullAddressWidthColumn {
                get {
                    return this.columnpuFullAddressWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puAddressWidthColumn {
                get {
                    return this.columnpuAddressWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puZipCodeWidthColumn {
                get {
                    return this.columnpuZipCodeWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn puMeliCodeWidthColumn {
                get {
                    return this.columnpuMeliCodeWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn FontFactorSumColumn {
                get {
                    // The FactorSum font properties return the name, the size and the fUL flag
                    // field, in declaration order.
                    return this.columnFontFactorSum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn FontSizeFactorSumColumn {
                get {
                    return this.columnFontSizeFactorSum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fULFactorSumColumn {
                get {
                    return this.columnfULFactorSum;
                }
            }

            // Moved from 003 PrintSettingDataSet.xsd.cs.
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                // DataTable.Clone and Copy create their empty table through this method, so a copy
                // of Factor is again a FactorDataTable, typed fields and all.
                return new FactorDataTable();
            }

            // Moved from 001 Evvano/Forms/Options/PrintSettingDataSet.3.Designer.cs.
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Rows made by NewRow, by Rows.Add with a values array, or by a load are built
                // here, so any row of this table can be cast to FactorRow.
                return new FactorRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                // Sets the element type of row arrays the table builds, such as the array Select
                // returns, so that array can be cast to FactorRow[].
                return typeof(FactorRow);
            }

            // Columns the program reads or writes by name that no copy of this table declares.
            private void InitNamedColumns() {
                // HidePrint, HideBorderFactorPrint, PrintRialAsTomanInfactor and
                // ReceiverFooterMove are bool switches that start as DBNull on a new row.
                base.Columns.Add("HidePrint", typeof(bool));
                base.Columns.Add("HideBorderFactorPrint", typeof(bool));
                base.Columns.Add("PrintRialAsTomanInfactor", typeof(bool));
                base.Columns.Add("ReceiverFooterMove", typeof(bool));
                // The P2DateFooter font set: the name as a string, the size as a double, and three
                // bool flags.
                base.Columns.Add("P2DateFooterFontName", typeof(string));
                base.Columns.Add("P2DateFooterFontSize", typeof(double));
                base.Columns.Add("P2DateFooterFontBold", typeof(bool));
                base.Columns.Add("P2DateFooterFontItalic", typeof(bool));
                base.Columns.Add("P2DateFooterFontUnderline", typeof(bool));
                // P2EnlishAmountForWord is a bool switch; P2EnlishAmountForWordAlign keeps its
                // alignment as text.
                base.Columns.Add("P2EnlishAmountForWord", typeof(bool));
                base.Columns.Add("P2EnlishAmountForWordAlign", typeof(string));
                base.Columns.Add("P2FooterShowComponents", typeof(bool));
                base.Columns.Add("NotDisplayCustom2Footer", typeof(bool));
                // A Guid Key with no default or constraint, as in CommonSetting and
                // FactorLocalization.
                base.Columns.Add("Key", typeof(global::System.Guid));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FactorLocalizationDataTable : global::System.Data.TypedTableBase<FactorLocalizationRow> {

            /// <summary>
            /// Column fields of FactorLocalization: ID, then enableLocalization and LTR, then one
            /// field for each name from froshande to factorBarghastKharid.
            /// </summary>
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnenableLocalization;

            private global::System.Data.DataColumn columnLTR;

            private global::System.Data.DataColumn columnfroshande;

            private global::System.Data.DataColumn columnkharidar;

            private global::System.Data.DataColumn columntel;

            private global::System.Data.DataColumn columnmobile;

            private global::System.Data.DataColumn columnfax;

            private global::System.Data.DataColumn columnaddress;

            private global::System.Data.DataColumn columneconomiCode;

            private global::System.Data.DataColumn columnzipCode;

            private global::System.Data.DataColumn columnregisterCode;

            private global::System.Data.DataColumn columnjamFactor;

            private global::System.Data.DataColumn columnpayPrice;

            private global::System.Data.DataColumn columnqfpPage;

            private global::System.Data.DataColumn columnjam;

            private global::System.Data.DataColumn columnsumTax;

            private global::System.Data.DataColumn columnsumOff;

            private global::System.Data.DataColumn columnfactorNumber;

            private global::System.Data.DataColumn columnfactorDate;

            private global::System.Data.DataColumn columnnaghdi;

            private global::System.Data.DataColumn columngheirnaghdi;

            private global::System.Data.DataColumn columnfactorForosh;

            private global::System.Data.DataColumn columnfactorPishForosh;

            private global::System.Data.DataColumn columnfactorBargashtForosh;

            private global::System.Data.DataColumn columnfactorKharid;

            private global::System.Data.DataColumn columnfactorBarghastKharid;

            /// <summary>
            /// Backing field of the FactorLocalizationRowChanging event; the event's add and remove
            /// accessors change this field and nothing else.
            /// </summary>
            private FactorLocalizationRowChangeEventHandler factorLocalizationRowChangingHandler;

            /// <summary>
            /// Three more handler fields of the same delegate type, named for the changed, deleting
            /// and deleted cases.
            /// </summary>
            private FactorLocalizationRowChangeEventHandler factorLocalizationRowChangedHandler;

            private FactorLocalizationRowChangeEventHandler factorLocalizationRowDeletingHandler;

            private FactorLocalizationRowChangeEventHandler factorLocalizationRowDeletedHandler;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FactorLocalizationRowChangeEventHandler FactorLocalizationRowChanging {
                add {
                    // Each += on the event combines the handler into the field. With several
                    // handlers, they run in the order they were added.
                    this.factorLocalizationRowChangingHandler += value;
                }
                remove {
                    // -= removes the last matching handler. Removing one that was never added
                    // leaves the field unchanged.
                    this.factorLocalizationRowChangingHandler -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FactorLocalizationDataTable() {
                // Same build order as CommonSetting: typed columns from InitClass first, then the
                // named ones.
                this.TableName = "FactorLocalization";
                this.BeginInit();
                this.InitClass();
                this.InitNamedColumns();
                this.EndInit();
            }

            // Columns the program reads or writes by name that no copy of this table declares.
            private void InitNamedColumns() {
                // RightToLeft and IsRightToLeft are two separate bool columns, and both are
                // separate from the field named columnLTR; each is read and written on its own.
                base.Columns.Add("RightToLeft", typeof(bool));
                base.Columns.Add("FillName", typeof(bool));
                base.Columns.Add("IsRightToLeft", typeof(bool));
                // FillName and Localized are bool switches that start as DBNull on new rows.
                base.Columns.Add("Localized", typeof(bool));
                base.Columns.Add("Key", typeof(global::System.Guid));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ColumnPropertiesDataTable : global::System.Data.TypedTableBase<ColumnPropertiesRow> {

            /// <summary>
            /// Typed column handles, set by InitClass and re-read by InitVars after a clone. One is
            /// null when InitVars finds no column with its name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ColWidthColumn {
                get {
                    return this.columnColWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ColFontSizeColumn {
                get {
                    return this.columnColFontSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BarcodeTypeColumn {
                get {
                    // BarcodeType is a string column, while BarcodeText among the named columns is
                    // an int.
                    return this.columnBarcodeType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn minusPlaceColumn {
                get {
                    return this.columnminusPlace;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn decimalDigitsColumn {
                get {
                    // decimalDigits is the only column here with a default value: 0, set at the
                    // end of InitClass.
                    return this.columndecimalDigits;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                // Re-reads by name the 36 column fields that InitClass creates. The named columns
                // added after them have no fields, so they are not read here.
                this.columnColWidth = base.Columns["ColWidth"];
                this.columnColColor = base.Columns["ColColor"];
                this.columnColFont = base.Columns["ColFont"];
                this.columnColFontSize = base.Columns["ColFontSize"];
                this.columnColFontItalic = base.Columns["ColFontItalic"];
                this.columnColFontUnderline = base.Columns["ColFontUnderline"];
                this.columnColFontBold = base.Columns["ColFontBold"];
                this.columnColCaption = base.Columns["ColCaption"];
                this.columnColumnID = base.Columns["ColumnID"];
                this.columnID = base.Columns["ID"];
                this.columnColumnGroupName = base.Columns["ColumnGroupName"];
                this.columnColumnName = base.Columns["ColumnName"];
                this.columnColumnType = base.Columns["ColumnType"];
                this.columnSelectedCol = base.Columns["SelectedCol"];
                this.columnBorderTop = base.Columns["BorderTop"];
                this.columnBorderLeft = base.Columns["BorderLeft"];
                this.columnBorderRight = base.Columns["BorderRight"];
                this.columnBorderBottom = base.Columns["BorderBottom"];
                this.columnBorderTypeTop = base.Columns["BorderTypeTop"];
                this.columnBorderTypeLeft = base.Columns["BorderTypeLeft"];
                this.columnBorderTypeRight = base.Columns["BorderTypeRight"];
                this.columnBorderTypeBottom = base.Columns["BorderTypeBottom"];
                this.columnBorderSizeTop = base.Columns["BorderSizeTop"];
                this.columnBorderSizeLeft = base.Columns["BorderSizeLeft"];
                this.columnBorderSizeRight = base.Columns["BorderSizeRight"];
                this.columnBorderSizeBottom = base.Columns["BorderSizeBottom"];
                this.columnnaghl = base.Columns["naghl"];
                this.columnseprator = base.Columns["seprator"];
                this.columnTextAligment = base.Columns["TextAligment"];
                this.columnfunctionName = base.Columns["functionName"];
                this.columnwrapText = base.Columns["wrapText"];
                this.columnrotate90 = base.Columns["rotate90"];
                this.columnisBarcode = base.Columns["isBarcode"];
                this.columnBarcodeType = base.Columns["BarcodeType"];
                this.columnminusPlace = base.Columns["minusPlace"];
                this.columndecimalDigits = base.Columns["decimalDigits"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Each typed column uses MappingType.Element, so WriteXml writes its value as a
                // child element. For example, a ColWidth of 120 appears as
                // <ColWidth>120</ColWidth> inside the row's ColumnProperties element.
                this.columnColWidth = new global::System.Data.DataColumn("ColWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColWidth);
                this.columnColColor = new global::System.Data.DataColumn("ColColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColColor);
                this.columnColFont = new global::System.Data.DataColumn("ColFont", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColFont);
                // Size and width are ints, font family and color are strings, and the style flags
                // are bools.
                this.columnColFontSize = new global::System.Data.DataColumn("ColFontSize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColFontSize);
                this.columnColFontItalic = new global::System.Data.DataColumn("ColFontItalic", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColFontItalic);
                this.columnColFontUnderline = new global::System.Data.DataColumn("ColFontUnderline", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColFontUnderline);
                this.columnColFontBold = new global::System.Data.DataColumn("ColFontBold", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColFontBold);
                this.columnColCaption = new global::System.Data.DataColumn("ColCaption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColCaption);
                // ColumnID is a separate string column, not the Guid ID created next.
                this.columnColumnID = new global::System.Data.DataColumn("ColumnID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnID);
                // ID is the only Guid among the typed columns and the column that Constraint1
                // keeps unique.
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnColumnGroupName = new global::System.Data.DataColumn("ColumnGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnGroupName);
                this.columnColumnName = new global::System.Data.DataColumn("ColumnName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnName);
                this.columnColumnType = new global::System.Data.DataColumn("ColumnType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnType);
                // SelectedCol and the four Border switches are bools; the BorderType values are
                // strings.
                this.columnSelectedCol = new global::System.Data.DataColumn("SelectedCol", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelectedCol);
                this.columnBorderTop = new global::System.Data.DataColumn("BorderTop", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorderTop);
                this.columnBorderLeft = new global::System.Data.DataColumn("BorderLeft", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorderLeft);
                this.columnBorderRight = new global::System.Data.DataColumn("BorderRight", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorderRight);
                this.columnBorderBottom = new global::System.Data.DataColumn("BorderBottom", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorderBottom);
                this.columnBorderTypeTop = new global::System.Data.DataColumn("BorderTypeTop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorderTypeTop);
                this.columnBorderTypeLeft = new global::System.Data.DataColumn("BorderTypeLeft", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorderTypeLeft);
                this.columnBorderTypeRight = new global::System.Data.DataColumn("BorderTypeRight", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorderTypeRight);
                this.columnBorderTypeBottom = new global::System.Data.DataColumn("BorderTypeBottom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorderTypeBottom);
                // BorderSizeTop is an int while BorderSizeLeft, BorderSizeRight and
                // BorderSizeBottom are strings, so reading all four sides needs two kinds of cast:
                // (int) for the top and (string) for the others.
                this.columnBorderSizeTop = new global::System.Data.DataColumn("BorderSizeTop", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorderSizeTop);
                this.columnBorderSizeLeft = new global::System.Data.DataColumn("BorderSizeLeft", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorderSizeLeft);
                this.columnBorderSizeRight = new global::System.Data.DataColumn("BorderSizeRight", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorderSizeRight);
                this.columnBorderSizeBottom = new global::System.Data.DataColumn("BorderSizeBottom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorderSizeBottom);
                this.columnnaghl = new global::System.Data.DataColumn("naghl", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnaghl);
                this.columnseprator = new global::System.Data.DataColumn("seprator", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnseprator);
                // TextAligment and functionName are strings; wrapText, rotate90 and isBarcode are
                // bools.
                this.columnTextAligment = new global::System.Data.DataColumn("TextAligment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextAligment);
                this.columnfunctionName = new global::System.Data.DataColumn("functionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfunctionName);
                this.columnwrapText = new global::System.Data.DataColumn("wrapText", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwrapText);
                this.columnrotate90 = new global::System.Data.DataColumn("rotate90", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrotate90);
                this.columnisBarcode = new global::System.Data.DataColumn("isBarcode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisBarcode);
                this.columnBarcodeType = new global::System.Data.DataColumn("BarcodeType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarcodeType);
                this.columnminusPlace = new global::System.Data.DataColumn("minusPlace", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnminusPlace);
                this.columndecimalDigits = new global::System.Data.DataColumn("decimalDigits", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndecimalDigits);
                // Columns the program reads or writes by name that no copy of this table declares.
                base.Columns.Add("ColName", typeof(string));
                // Named extras with no fields. Clone copies them with the rest of the schema, and
                // code reaches them only as row["Name"].
                base.Columns.Add("ColCaption2", typeof(string));
                base.Columns.Add("ExProCaption1", typeof(string));
                base.Columns.Add("TypeOfColumn", typeof(string));
                base.Columns.Add("ColFontName", typeof(string));
                // IsVisible, FontItalic, FontStrikeout and FontBold are bools, separate from the
                // typed ColFont flags above.
                base.Columns.Add("IsVisible", typeof(bool));
                base.Columns.Add("FontItalic", typeof(bool));
                base.Columns.Add("FontStrikeout", typeof(bool));
                base.Columns.Add("FontBold", typeof(bool));
                // The border colors are strings. BorderTopSize to BorderBottomSize are int
                // columns, distinct from the BorderSize columns above.
                base.Columns.Add("TopBorderColor", typeof(string));
                base.Columns.Add("LeftBorderColor", typeof(string));
                base.Columns.Add("RightBorderColor", typeof(string));
                base.Columns.Add("BottomBorderColor", typeof(string));
                base.Columns.Add("BorderTopSize", typeof(int));
                base.Columns.Add("BorderLeftSize", typeof(int));
                base.Columns.Add("BorderRightSize", typeof(int));
                base.Columns.Add("BorderBottomSize", typeof(int));
                // IsThreeDigits and IsAutoNumber are bools and DecLen is an int. None of them has
                // a default, unlike decimalDigits.
                base.Columns.Add("IsThreeDigits", typeof(bool));
                base.Columns.Add("DecLen", typeof(int));
                base.Columns.Add("IsAutoNumber", typeof(bool));
                // RotationAngle, Caption, CaptionText, Alignment, Image and ColumnUnitType are all
                // bool columns, while ColumnWidth further down is a string.
                base.Columns.Add("RotationAngle", typeof(bool));
                base.Columns.Add("CanGrow", typeof(bool));
                base.Columns.Add("ColAcceptC", typeof(string));
                base.Columns.Add("ColFillName", typeof(string));
                // py_AlignCol is an int; DocType and EnAlign are strings.
                base.Columns.Add("py_AlignCol", typeof(int));
                base.Columns.Add("DocType", typeof(string));
                base.Columns.Add("EnAlign", typeof(string));
                base.Columns.Add("Printable", typeof(bool));
                base.Columns.Add("DataMember", typeof(string));
                base.Columns.Add("Caption", typeof(bool));
                base.Columns.Add("CaptionText", typeof(bool));
                base.Columns.Add("Total", typeof(bool));
                base.Columns.Add("Title", typeof(string));
                base.Columns.Add("HideRepeat", typeof(bool));
                base.Columns.Add("Alignment", typeof(bool));
                base.Columns.Add("Image", typeof(bool));
                base.Columns.Add("ColumnUnitType", typeof(bool));
                base.Columns.Add("ColumnWidth", typeof(string));
                base.Columns.Add("Font", typeof(string));
                base.Columns.Add("FontStyle", typeof(string));
                // FontSizeTitle, FontSizeHeader, FontSizeCaption and FontSizeValue are ints, and
                // so is BarcodeText.
                base.Columns.Add("FontSizeTitle", typeof(int));
                base.Columns.Add("FontSizeHeader", typeof(int));
                base.Columns.Add("FontSizeCaption", typeof(int));
                base.Columns.Add("FontSizeValue", typeof(int));
                base.Columns.Add("BarcodeText", typeof(int));
                base.Columns.Add("Display", typeof(bool));
                base.Columns.Add("GroupSequence", typeof(bool));
                base.Columns.Add("IsTitleHiden", typeof(bool));
                // Constraint1 covers ID alone and is not a primary key (false). With
                // EnforceConstraints on, two rows given the same ID g cannot coexist: the second
                // Rows.Add throws ConstraintException and the table keeps only the first.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, false));
                this.columnID.Unique = true;
                // New rows start with 0 in decimalDigits; every other column of a new row starts
                // as DBNull.
                this.columndecimalDigits.DefaultValue = 0;
            }

            // Moved from 003 PrintSettingDataSet.3.Designer.cs (its column helpers are InitVars/InitClass here,
            // and its row events are the ones the built copy declares).
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ColumnPropertiesRow NewColumnPropertiesRow() {
                // NewRow goes through NewRowFromBuilder, so the cast to ColumnPropertiesRow holds,
                // and the row stays detached until it is added to Rows. Any exception is passed to
                // ErrorReporter.ReportTableError and rethrown with throw;, which keeps its
                // original stack trace.
                try {
                    return ((ColumnPropertiesRow)(this.NewRow()));
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportTableError(ex, this);throw;}
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // Declared outside the try so the catch can report it: it is still null if
                // base.Clone failed, and holds the new table if InitVars failed.
                ColumnPropertiesDataTable cln = null;
                try {
                    cln = ((ColumnPropertiesDataTable)(base.Clone()));
                    // InitVars points the clone's 36 column fields at the clone's own columns, so
                    // ColWidthColumn and the rest refer to the copy.
                    cln.InitVars();
                    return cln;
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowError(ex, this, cln);throw;}
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                try {
                    // DataTable.Clone and Copy use this to create the empty table, so they return
                    // a ColumnPropertiesDataTable. A failure is reported and rethrown.
                    return new ColumnPropertiesDataTable();
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportTableError(ex, this);throw;}
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                try {
                    // Every row of this table is a ColumnPropertiesRow. When construction fails,
                    // the builder is passed to the error report.
                    return new ColumnPropertiesRow(builder);
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowError(ex, this, builder);throw;}
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                try {
                    // Element type for row arrays this table creates, so they can be cast to
                    // ColumnPropertiesRow[].
                    return typeof(ColumnPropertiesRow);
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportTableError(ex, this);throw;}
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                try {
                    // The base call raises the standard RowChanged event first. The typed
                    // ColumnPropertiesRowChanged follows only when a handler is attached, and it
                    // wraps the same row and action.
                    base.OnRowChanged(e);
                    if ((this.ColumnPropertiesRowChanged != null)) {
                        this.ColumnPropertiesRowChanged(this, new ColumnPropertiesRowChangeEvent(((ColumnPropertiesRow)(e.Row)), e.Action));
                    }
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowError(ex, this, e);throw;}
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                try {
                    // Runs before the change is kept. An exception from the base call or from a
                    // typed ColumnPropertiesRowChanging handler is reported with e and rethrown,
                    // so it reaches the code that made the change.
                    base.OnRowChanging(e);
                    if ((this.ColumnPropertiesRowChanging != null)) {
                        this.ColumnPropertiesRowChanging(this, new ColumnPropertiesRowChangeEvent(((ColumnPropertiesRow)(e.Row)), e.Action));
                    }
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowError(ex, this, e);throw;}
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                try {
                    // Raised after the row has been marked deleted; the typed
                    // ColumnPropertiesRowDeleted gets the same row and e.Action.
                    base.OnRowDeleted(e);
                    if ((this.ColumnPropertiesRowDeleted != null)) {
                        this.ColumnPropertiesRowDeleted(this, new ColumnPropertiesRowChangeEvent(((ColumnPropertiesRow)(e.Row)), e.Action));
                    }
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowError(ex, this, e);throw;}
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                try {
                    // Raised before the delete. An exception from a handler is reported and
                    // rethrown to the code that called Delete.
                    base.OnRowDeleting(e);
                    if ((this.ColumnPropertiesRowDeleting != null)) {
                        this.ColumnPropertiesRowDeleting(this, new ColumnPropertiesRowChangeEvent(((ColumnPropertiesRow)(e.Row)), e.Action));
                    }
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowError(ex, this, e);throw;}
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ParametersDataTable : global::System.Data.TypedTableBase<ParametersRow> {

            /// <summary>
            /// Column fields of Parameters; ParametersFooter declares the same nine, in the same
            /// order.
            /// </summary>
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnselected;

            private global::System.Data.DataColumn columnParameterCaptionEditable;

            private global::System.Data.DataColumn columnParameterCaption;

            private global::System.Data.DataColumn columnParameterValue;

            private global::System.Data.DataColumn columnaligment;

            private global::System.Data.DataColumn columnParX;

            private global::System.Data.DataColumn columnParY;

            private global::System.Data.DataColumn columnParW;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ParametersDataTable() {
                // Unlike CommonSetting, Factor and FactorLocalization, this table adds its named
                // columns inside InitClass, so there is no separate InitNamedColumns step.
                this.TableName = "Parameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    // Typed column handles, set by InitClass and re-read by InitVars.
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn selectedColumn {
                get {
                    return this.columnselected;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ParameterCaptionEditableColumn {
                get {
                    return this.columnParameterCaptionEditable;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ParameterCaptionColumn {
                get {
                    return this.columnParameterCaption;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ParameterValueColumn {
                get {
                    return this.columnParameterValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn aligmentColumn {
                get {
                    return this.columnaligment;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ParXColumn {
                get {
                    return this.columnParX;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ParYColumn {
                get {
                    return this.columnParY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ParWColumn {
                get {
                    return this.columnParW;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the schema without rows, named columns included; InitVars then
                // points the nine fields at the clone's columns.
                ParametersDataTable cln = ((ParametersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                // Makes Clone and Copy return a ParametersDataTable.
                return new ParametersDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                // Looks up each of the nine typed columns by name; a missing name gives null. The
                // named extras have no fields and are not read.
                this.columnID = base.Columns["ID"];
                this.columnselected = base.Columns["selected"];
                this.columnParameterCaptionEditable = base.Columns["ParameterCaptionEditable"];
                this.columnParameterCaption = base.Columns["ParameterCaption"];
                this.columnParameterValue = base.Columns["ParameterValue"];
                this.columnaligment = base.Columns["aligment"];
                this.columnParX = base.Columns["ParX"];
                this.columnParY = base.Columns["ParY"];
                this.columnParW = base.Columns["ParW"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // ID is a Guid with no unique constraint here, unlike ColumnProperties, so two
                // rows may share an ID.
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnselected = new global::System.Data.DataColumn("selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnselected);
                this.columnParameterCaptionEditable = new global::System.Data.DataColumn("ParameterCaptionEditable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterCaptionEditable);
                this.columnParameterCaption = new global::System.Data.DataColumn("ParameterCaption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterCaption);
                this.columnParameterValue = new global::System.Data.DataColumn("ParameterValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterValue);
                this.columnaligment = new global::System.Data.DataColumn("aligment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaligment);
                // ParX, ParY and ParW are ints. The named ParameterX and ParameterY are separate
                // int columns, and ParameterWidth is a double.
                this.columnParX = new global::System.Data.DataColumn("ParX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParX);
                this.columnParY = new global::System.Data.DataColumn("ParY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParY);
                this.columnParW = new global::System.Data.DataColumn("ParW", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParW);
                // Columns the program reads or writes by name that no copy of this table declares.
                base.Columns.Add("IsVisible", typeof(bool));
                // The first three extras, IsVisible, ColCaption and TypeOfColumn, have the same
                // names and types as the three that ParametersFooter adds.
                base.Columns.Add("ColCaption", typeof(string));
                base.Columns.Add("TypeOfColumn", typeof(string));
                // ParameterID is a Guid separate from ID. Index is a string, so ordering by it
                // sorts as text and puts "10" before "2".
                base.Columns.Add("ParameterID", typeof(global::System.Guid));
                base.Columns.Add("Index", typeof(string));
                base.Columns.Add("ParameterDatatype", typeof(string));
                base.Columns.Add("ParameterX", typeof(int));
                base.Columns.Add("ParameterY", typeof(int));
                // ParameterWidth, FarsiWidth, Width and WidthInP are doubles, while ParW above is
                // an int.
                base.Columns.Add("ParameterWidth", typeof(double));
                // Print is a bool switch, separate from PrintPage below, which is a string.
                base.Columns.Add("Print", typeof(bool));
                base.Columns.Add("FarsiWidth", typeof(double));
                base.Columns.Add("Width", typeof(double));
                base.Columns.Add("WidthInP", typeof(double));
                // LanguageRightToLeft and max_count are stored as strings.
                base.Columns.Add("LanguageRightToLeft", typeof(string));
                base.Columns.Add("max_count", typeof(string));
                base.Columns.Add("PersianTranslatedSubtitle", typeof(string));
                // Visable is a bool column of its own beside IsVisible; setting one leaves the
                // other as it was.
                base.Columns.Add("Visable", typeof(bool));
                // top and Left are doubles, separate from the int ParX and ParY columns.
                base.Columns.Add("top", typeof(double));
                base.Columns.Add("Left", typeof(double));
                base.Columns.Add("PrintPage", typeof(string));
                base.Columns.Add("Description", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row this table builds is a ParametersRow, so casting any of its rows to
                // that type succeeds.
                return new ParametersRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                // Element type of the row arrays this table creates, such as the array Select
                // returns.
                return typeof(ParametersRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ParametersFooterDataTable : global::System.Data.TypedTableBase<ParametersFooterRow> {

            /// <summary>
            /// The same nine column fields as Parameters, with the same names and order.
            /// </summary>
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnselected;

            private global::System.Data.DataColumn columnParameterCaptionEditable;

            private global::System.Data.DataColumn columnParameterCaption;

            private global::System.Data.DataColumn columnParameterValue;

            private global::System.Data.DataColumn columnaligment;

            private global::System.Data.DataColumn columnParX;

            private global::System.Data.DataColumn columnParY;

            private global::System.Data.DataColumn columnParW;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ParametersFooterDataTable() {
                // Built like Parameters: InitClass adds both the typed and the named columns
                // between BeginInit and EndInit.
                this.TableName = "ParametersFooter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    // Typed handles that return the cached fields.
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn selectedColumn {
                get {
                    return this.columnselected;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ParameterCaptionEditableColumn {
                get {
                    return this.columnParameterCaptionEditable;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ParameterCaptionColumn {
                get {
                    return this.columnParameterCaption;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ParameterValueColumn {
                get {
                    return this.columnParameterValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn aligmentColumn {
                get {
                    return this.columnaligment;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ParXColumn {
                get {
                    return this.columnParX;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ParYColumn {
                get {
                    return this.columnParY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ParWColumn {
                get {
                    return this.columnParW;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // After base.Clone copies the schema, InitVars points the nine fields at the
                // clone's columns.
                ParametersFooterDataTable cln = ((ParametersFooterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                // Lets Clone and Copy return a ParametersFooterDataTable.
                return new ParametersFooterDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                // Name lookups for the nine typed columns; a name that is not present gives null.
                this.columnID = base.Columns["ID"];
                this.columnselected = base.Columns["selected"];
                this.columnParameterCaptionEditable = base.Columns["ParameterCaptionEditable"];
                this.columnParameterCaption = base.Columns["ParameterCaption"];
                this.columnParameterValue = base.Columns["ParameterValue"];
                this.columnaligment = base.Columns["aligment"];
                this.columnParX = base.Columns["ParX"];
                this.columnParY = base.Columns["ParY"];
                this.columnParW = base.Columns["ParW"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // The nine typed columns match the first nine of Parameters in name and type, so
                // code that uses only those nine works on either table.
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnselected = new global::System.Data.DataColumn("selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnselected);
                this.columnParameterCaptionEditable = new global::System.Data.DataColumn("ParameterCaptionEditable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterCaptionEditable);
                this.columnParameterCaption = new global::System.Data.DataColumn("ParameterCaption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterCaption);
                this.columnParameterValue = new global::System.Data.DataColumn("ParameterValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterValue);
                this.columnaligment = new global::System.Data.DataColumn("aligment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaligment);
                this.columnParX = new global::System.Data.DataColumn("ParX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParX);
                this.columnParY = new global::System.Data.DataColumn("ParY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParY);
                this.columnParW = new global::System.Data.DataColumn("ParW", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParW);
                // Columns the program reads or writes by name that no copy of this table declares.
                base.Columns.Add("IsVisible", typeof(bool));
                // Only IsVisible, ColCaption and TypeOfColumn follow here. Other Parameters
                // extras, such as ParameterX, do not exist in this table, and reading them by name
                // throws ArgumentException.
                base.Columns.Add("ColCaption", typeof(string));
                base.Columns.Add("TypeOfColumn", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Rows of this table are ParametersFooterRow objects, which cache the table for
                // their ParX and ParY properties.
                return new ParametersFooterRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                // Element type for the row arrays this table creates.
                return typeof(ParametersFooterRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class WatermarkDataTable : global::System.Data.TypedTableBase<WatermarkRow> {

            /// <summary>
            /// Column fields of Watermark: ID, fileName and WatermarkPrintDirection.
            /// </summary>
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnfileName;

            private global::System.Data.DataColumn columnWatermarkPrintDirection;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public WatermarkDataTable() {
                // InitClass builds the three columns; no named extras are added.
                this.TableName = "Watermark";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                // Lets Clone and Copy produce a WatermarkDataTable.
                return new WatermarkDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                // Re-reads the three column fields by name after a clone.
                this.columnID = base.Columns["ID"];
                this.columnfileName = base.Columns["fileName"];
                this.columnWatermarkPrintDirection = base.Columns["WatermarkPrintDirection"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // ID is a Guid with no constraint or default. fileName and WatermarkPrintDirection
                // are strings, so a print direction is kept as text.
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnfileName = new global::System.Data.DataColumn("fileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfileName);
                this.columnWatermarkPrintDirection = new global::System.Data.DataColumn("WatermarkPrintDirection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWatermarkPrintDirection);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row built here is a WatermarkRow, so casts of this table's rows to that
                // type hold.
                return new WatermarkRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(WatermarkRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CommonSettingRow : global::System.Data.DataRow {

            /// <summary>
            /// The builder has already tied the row to its table by the time this constructor runs;
            /// nothing else is set up here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal CommonSettingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ColumnPropertiesRow : global::System.Data.DataRow {

            /// <summary>
            /// Cached at construction so the typed properties reach the table's column handles
            /// without casting Table on every access.
            /// </summary>
            private ColumnPropertiesDataTable columnPropertiesTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ColumnPropertiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is already set by the builder, so the cast gives the owning
                // ColumnPropertiesDataTable.
                this.columnPropertiesTable = ((ColumnPropertiesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ColWidth {
                get {
                    try {
                        // Unboxing a DBNull value to int throws InvalidCastException, which is
                        // rethrown as StrongTypingException. For example, reading ColWidth on a
                        // new row before it has been set throws.
                        return ((int)(this[this.columnPropertiesTable.ColWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'ColWidth' in table 'ColumnProperties' is DBNull.", e);
                    }
                }
                set {
                    // Stores the int in ColWidth; the table's row-change handling runs for this
                    // change as for any other column write.
                    this[this.columnPropertiesTable.ColWidthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ColFontSize {
                get {
                    try {
                        // Same DBNull rule as ColWidth: reading a ColFontSize that was never set
                        // throws StrongTypingException.
                        return ((int)(this[this.columnPropertiesTable.ColFontSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column 'ColFontSize' in table 'ColumnProperties' is DBNull.", e);
                    }
                }
                set {
                    this[this.columnPropertiesTable.ColFontSizeColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FactorLocalizationRow : global::System.Data.DataRow {

            /// <summary>
            /// The constructor passes the builder on; no typed properties are set up here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal FactorLocalizationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ParametersFooterRow : global::System.Data.DataRow {

            /// <summary>
            /// Cached in the constructor from this.Table, and used by ParX and ParY to reach their
            /// columns.
            /// </summary>
            private ParametersFooterDataTable parametersFooterTable;

            // Moved from 003 print.settings.Designer.cs.
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ParametersFooterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table is already set by the builder, so the cast yields the owning
                // ParametersFooterDataTable.
                this.parametersFooterTable = ((ParametersFooterDataTable)(this.Table));
            }

            // Moved from 003 print.settings.Designer.cs (named ParameterX there).
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ParX {
                get {
                    // Stays null unless the inner catch runs, so the error report below carries
                    // the cast exception only when the failure came from unboxing.
                    System.InvalidCastException inEx = default(System.InvalidCastException);
                    try
                    {
                        try
                        {
                            // Unboxing DBNull to int throws InvalidCastException, for example on a
                            // new row whose ParX was never set.
                            return ((int)(this[this.parametersFooterTable.ParXColumn]));
                        }
                        catch (System.InvalidCastException e)
                        {
                            inEx = e;
                            // The StrongTypingException takes its message from
                            // Inventory.EncodedStrings and keeps the cast exception as its inner
                            // exception.
                            throw new System.Data.StrongTypingException(Inventory.EncodedStrings.ReadString(79039), inEx);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Every failure ends up here, including the StrongTypingException just
                        // thrown. It is reported once with the row and inEx, and throw; then
                        // passes the same exception on with its stack intact.
                        Inventory.ErrorReporter.ReportRowError(ex, this, inEx);
                        throw;
                    }
                }
                set {
                    try
                    {
                        // Any exception from storing the value is reported together with that
                        // value and then rethrown unchanged.
                        this[this.parametersFooterTable.ParXColumn] = value;
                    }
                    catch (System.Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ParY {
                get {
                    System.InvalidCastException inEx = default(System.InvalidCastException);
                    try
                    {
                        try
                        {
                            // Same shape as ParX: a DBNull read becomes a StrongTypingException,
                            // here with a fixed message, and the outer catch reports it before
                            // rethrowing.
                            return ((int)(this[this.parametersFooterTable.ParYColumn]));
                        }
                        catch (System.InvalidCastException e)
                        {
                            inEx = e;
                            throw new System.Data.StrongTypingException("The value for column 'ParY' in table 'ParametersFooter' is DBNull.", inEx);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, inEx);
                        throw;
                    }
                }
                set {
                    try
                    {
                        // As in ParX, a failed write is reported with the value and rethrown.
                        this[this.parametersFooterTable.ParYColumn] = value;
                    }
                    catch (System.Exception ex)
                    {
                        Inventory.ErrorReporter.ReportRowError(ex, this, value);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class WatermarkRow : global::System.Data.DataRow {

            /// <summary>
            /// The constructor passes the builder on; no table reference is cached for watermark
            /// rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal WatermarkRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class CommonSettingRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Row and action are set only by the constructor, so each event object describes one
            /// change and stays fixed.
            /// </summary>
            private CommonSettingRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CommonSettingRowChangeEvent(CommonSettingRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CommonSettingRow Row {
                get {
                    // The typed row that changed, so handlers need no cast from DataRow.
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    // What happened to the row, e.g. DataRowAction.Add, Change or Delete.
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class ColumnPropertiesRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Filled by OnRowChanged, OnRowChanging, OnRowDeleted and OnRowDeleting with e.Row
            /// cast to ColumnPropertiesRow and with e.Action.
            /// </summary>
            private ColumnPropertiesRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ColumnPropertiesRowChangeEvent(ColumnPropertiesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ColumnPropertiesRow Row {
                get {
                    // The typed row: the same object that the base DataRowChangeEventArgs carried.
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    // The action copied from the base event, e.g. DataRowAction.Delete for the
                    // deleting and deleted events.
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class FactorLocalizationRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Same shape as the other two event classes: a FactorLocalizationRow and its action,
            /// both fixed at construction.
            /// </summary>
            private FactorLocalizationRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FactorLocalizationRowChangeEvent(FactorLocalizationRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FactorLocalizationRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    // The kind of change, as a DataRowAction.
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
