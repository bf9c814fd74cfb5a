// Typed dataset PrintersDataSet (no copy in the tree holds it), written in the generated-dataset style with
// only the tables and columns its callers use:
// - Printers: one row holding up to four printer slots side by side (columns suffixed 1..4).
//   PrintSettingFrm.2/.3 (002) read and write Id, PrinterIndex, PrinterName, PaperWidth, PaperHeight,
//   Orientation and PaperKind; ReportBuilder.BuildReportComponents (002) reads Landscape_PageW and
//   Landscape_PageWAlt; GeneratePrint.3 (003) writes Key, IsSelect, PaperKind, PaperOrientation and Source.
// - CommonSettingTb: the paper and margin sizes PrintSettingFrm.2 (003) writes before a preview or print.
#pragma warning disable 1591

namespace Quaberen.PrintFramework {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("PrintersDataSet")]
    public partial class PrintersDataSet : global::System.Data.DataSet {

        private PrintersDataTable tablePrinters;

        private CommonSettingTbDataTable tableCommonSettingTb;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public PrintersDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PrintersDataTable Printers {
            get {
                return this.tablePrinters;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CommonSettingTbDataTable CommonSettingTb {
            get {
                return this.tableCommonSettingTb;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            PrintersDataSet cln = ((PrintersDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tablePrinters = ((PrintersDataTable)(base.Tables["Printers"]));
            if ((initTable == true)) {
                if ((this.tablePrinters != null)) {
                    this.tablePrinters.InitVars();
                }
            }
            this.tableCommonSettingTb = ((CommonSettingTbDataTable)(base.Tables["CommonSettingTb"]));
            if ((initTable == true)) {
                if ((this.tableCommonSettingTb != null)) {
                    this.tableCommonSettingTb.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "PrintersDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/PrintersDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePrinters = new PrintersDataTable();
            base.Tables.Add(this.tablePrinters);
            this.tableCommonSettingTb = new CommonSettingTbDataTable();
            base.Tables.Add(this.tableCommonSettingTb);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class PrintersDataTable : global::System.Data.TypedTableBase<PrintersRow> {

            private global::System.Data.DataColumn columnId;

            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnPrinterIndex1;

            private global::System.Data.DataColumn columnPrinterName1;

            private global::System.Data.DataColumn columnPaperWidth1;

            private global::System.Data.DataColumn columnPaperHeight1;

            private global::System.Data.DataColumn columnOrientation1;

            private global::System.Data.DataColumn columnPaperKind1;

            private global::System.Data.DataColumn columnIsSelect1;

            private global::System.Data.DataColumn columnPaperOrientation1;

            private global::System.Data.DataColumn columnSource1;

            private global::System.Data.DataColumn columnLandscape_PageW1;

            private global::System.Data.DataColumn columnLandscape_PageWAlt1;

            private global::System.Data.DataColumn columnPrinterIndex2;

            private global::System.Data.DataColumn columnPrinterName2;

            private global::System.Data.DataColumn columnPaperWidth2;

            private global::System.Data.DataColumn columnPaperHeight2;

            private global::System.Data.DataColumn columnOrientation2;

            private global::System.Data.DataColumn columnPaperKind2;

            private global::System.Data.DataColumn columnIsSelect2;

            private global::System.Data.DataColumn columnPaperOrientation2;

            private global::System.Data.DataColumn columnSource2;

            private global::System.Data.DataColumn columnLandscape_PageW2;

            private global::System.Data.DataColumn columnLandscape_PageWAlt2;

            private global::System.Data.DataColumn columnPrinterIndex3;

            private global::System.Data.DataColumn columnPrinterName3;

            private global::System.Data.DataColumn columnPaperWidth3;

            private global::System.Data.DataColumn columnPaperHeight3;

            private global::System.Data.DataColumn columnOrientation3;

            private global::System.Data.DataColumn columnPaperKind3;

            private global::System.Data.DataColumn columnIsSelect3;

            private global::System.Data.DataColumn columnPaperOrientation3;

            private global::System.Data.DataColumn columnSource3;

            private global::System.Data.DataColumn columnLandscape_PageW3;

            private global::System.Data.DataColumn columnLandscape_PageWAlt3;

            private global::System.Data.DataColumn columnPrinterIndex4;

            private global::System.Data.DataColumn columnPrinterName4;

            private global::System.Data.DataColumn columnPaperWidth4;

            private global::System.Data.DataColumn columnPaperHeight4;

            private global::System.Data.DataColumn columnOrientation4;

            private global::System.Data.DataColumn columnPaperKind4;

            private global::System.Data.DataColumn columnIsSelect4;

            private global::System.Data.DataColumn columnPaperOrientation4;

            private global::System.Data.DataColumn columnSource4;

            private global::System.Data.DataColumn columnLandscape_PageW4;

            private global::System.Data.DataColumn columnLandscape_PageWAlt4;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PrintersDataTable() {
                this.TableName = "Printers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PrintersRow this[int index] {
                get {
                    return ((PrintersRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                PrintersDataTable cln = ((PrintersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PrintersDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnKey = base.Columns["Key"];
                this.columnPrinterIndex1 = base.Columns["PrinterIndex1"];
                this.columnPrinterName1 = base.Columns["PrinterName1"];
                this.columnPaperWidth1 = base.Columns["PaperWidth1"];
                this.columnPaperHeight1 = base.Columns["PaperHeight1"];
                this.columnOrientation1 = base.Columns["Orientation1"];
                this.columnPaperKind1 = base.Columns["PaperKind1"];
                this.columnIsSelect1 = base.Columns["IsSelect1"];
                this.columnPaperOrientation1 = base.Columns["PaperOrientation1"];
                this.columnSource1 = base.Columns["Source1"];
                this.columnLandscape_PageW1 = base.Columns["Landscape_PageW1"];
                this.columnLandscape_PageWAlt1 = base.Columns["Landscape_PageWAlt1"];
                this.columnPrinterIndex2 = base.Columns["PrinterIndex2"];
                this.columnPrinterName2 = base.Columns["PrinterName2"];
                this.columnPaperWidth2 = base.Columns["PaperWidth2"];
                this.columnPaperHeight2 = base.Columns["PaperHeight2"];
                this.columnOrientation2 = base.Columns["Orientation2"];
                this.columnPaperKind2 = base.Columns["PaperKind2"];
                this.columnIsSelect2 = base.Columns["IsSelect2"];
                this.columnPaperOrientation2 = base.Columns["PaperOrientation2"];
                this.columnSource2 = base.Columns["Source2"];
                this.columnLandscape_PageW2 = base.Columns["Landscape_PageW2"];
                this.columnLandscape_PageWAlt2 = base.Columns["Landscape_PageWAlt2"];
                this.columnPrinterIndex3 = base.Columns["PrinterIndex3"];
                this.columnPrinterName3 = base.Columns["PrinterName3"];
                this.columnPaperWidth3 = base.Columns["PaperWidth3"];
                this.columnPaperHeight3 = base.Columns["PaperHeight3"];
                this.columnOrientation3 = base.Columns["Orientation3"];
                this.columnPaperKind3 = base.Columns["PaperKind3"];
                this.columnIsSelect3 = base.Columns["IsSelect3"];
                this.columnPaperOrientation3 = base.Columns["PaperOrientation3"];
                this.columnSource3 = base.Columns["Source3"];
                this.columnLandscape_PageW3 = base.Columns["Landscape_PageW3"];
                this.columnLandscape_PageWAlt3 = base.Columns["Landscape_PageWAlt3"];
                this.columnPrinterIndex4 = base.Columns["PrinterIndex4"];
                this.columnPrinterName4 = base.Columns["PrinterName4"];
                this.columnPaperWidth4 = base.Columns["PaperWidth4"];
                this.columnPaperHeight4 = base.Columns["PaperHeight4"];
                this.columnOrientation4 = base.Columns["Orientation4"];
                this.columnPaperKind4 = base.Columns["PaperKind4"];
                this.columnIsSelect4 = base.Columns["IsSelect4"];
                this.columnPaperOrientation4 = base.Columns["PaperOrientation4"];
                this.columnSource4 = base.Columns["Source4"];
                this.columnLandscape_PageW4 = base.Columns["Landscape_PageW4"];
                this.columnLandscape_PageWAlt4 = base.Columns["Landscape_PageWAlt4"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnPrinterIndex1 = new global::System.Data.DataColumn("PrinterIndex1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinterIndex1);
                this.columnPrinterName1 = new global::System.Data.DataColumn("PrinterName1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinterName1);
                this.columnPaperWidth1 = new global::System.Data.DataColumn("PaperWidth1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperWidth1);
                this.columnPaperHeight1 = new global::System.Data.DataColumn("PaperHeight1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperHeight1);
                this.columnOrientation1 = new global::System.Data.DataColumn("Orientation1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrientation1);
                this.columnPaperKind1 = new global::System.Data.DataColumn("PaperKind1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperKind1);
                this.columnIsSelect1 = new global::System.Data.DataColumn("IsSelect1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSelect1);
                this.columnPaperOrientation1 = new global::System.Data.DataColumn("PaperOrientation1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperOrientation1);
                this.columnSource1 = new global::System.Data.DataColumn("Source1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSource1);
                this.columnLandscape_PageW1 = new global::System.Data.DataColumn("Landscape_PageW1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLandscape_PageW1);
                this.columnLandscape_PageWAlt1 = new global::System.Data.DataColumn("Landscape_PageWAlt1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLandscape_PageWAlt1);
                this.columnPrinterIndex2 = new global::System.Data.DataColumn("PrinterIndex2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinterIndex2);
                this.columnPrinterName2 = new global::System.Data.DataColumn("PrinterName2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinterName2);
                this.columnPaperWidth2 = new global::System.Data.DataColumn("PaperWidth2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperWidth2);
                this.columnPaperHeight2 = new global::System.Data.DataColumn("PaperHeight2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperHeight2);
                this.columnOrientation2 = new global::System.Data.DataColumn("Orientation2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrientation2);
                this.columnPaperKind2 = new global::System.Data.DataColumn("PaperKind2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperKind2);
                this.columnIsSelect2 = new global::System.Data.DataColumn("IsSelect2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSelect2);
                this.columnPaperOrientation2 = new global::System.Data.DataColumn("PaperOrientation2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperOrientation2);
                this.columnSource2 = new global::System.Data.DataColumn("Source2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSource2);
                this.columnLandscape_PageW2 = new global::System.Data.DataColumn("Landscape_PageW2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLandscape_PageW2);
                this.columnLandscape_PageWAlt2 = new global::System.Data.DataColumn("Landscape_PageWAlt2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLandscape_PageWAlt2);
                this.columnPrinterIndex3 = new global::System.Data.DataColumn("PrinterIndex3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinterIndex3);
                this.columnPrinterName3 = new global::System.Data.DataColumn("PrinterName3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinterName3);
                this.columnPaperWidth3 = new global::System.Data.DataColumn("PaperWidth3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperWidth3);
                this.columnPaperHeight3 = new global::System.Data.DataColumn("PaperHeight3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperHeight3);
                this.columnOrientation3 = new global::System.Data.DataColumn("Orientation3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrientation3);
                this.columnPaperKind3 = new global::System.Data.DataColumn("PaperKind3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperKind3);
                this.columnIsSelect3 = new global::System.Data.DataColumn("IsSelect3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSelect3);
                this.columnPaperOrientation3 = new global::System.Data.DataColumn("PaperOrientation3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperOrientation3);
                this.columnSource3 = new global::System.Data.DataColumn("Source3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSource3);
                this.columnLandscape_PageW3 = new global::System.Data.DataColumn("Landscape_PageW3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLandscape_PageW3);
                this.columnLandscape_PageWAlt3 = new global::System.Data.DataColumn("Landscape_PageWAlt3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLandscape_PageWAlt3);
                this.columnPrinterIndex4 = new global::System.Data.DataColumn("PrinterIndex4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinterIndex4);
                this.columnPrinterName4 = new global::System.Data.DataColumn("PrinterName4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinterName4);
                this.columnPaperWidth4 = new global::System.Data.DataColumn("PaperWidth4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperWidth4);
                this.columnPaperHeight4 = new global::System.Data.DataColumn("PaperHeight4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperHeight4);
                this.columnOrientation4 = new global::System.Data.DataColumn("Orientation4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrientation4);
                this.columnPaperKind4 = new global::System.Data.DataColumn("PaperKind4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperKind4);
                this.columnIsSelect4 = new global::System.Data.DataColumn("IsSelect4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSelect4);
                this.columnPaperOrientation4 = new global::System.Data.DataColumn("PaperOrientation4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperOrientation4);
                this.columnSource4 = new global::System.Data.DataColumn("Source4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSource4);
                this.columnLandscape_PageW4 = new global::System.Data.DataColumn("Landscape_PageW4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLandscape_PageW4);
                this.columnLandscape_PageWAlt4 = new global::System.Data.DataColumn("Landscape_PageWAlt4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLandscape_PageWAlt4);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrintersRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(PrintersRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CommonSettingTbDataTable : global::System.Data.TypedTableBase<CommonSettingTbRow> {

            private global::System.Data.DataColumn columnPaperWidth;

            private global::System.Data.DataColumn columnPaperHeight;

            private global::System.Data.DataColumn columnLineHeight;

            private global::System.Data.DataColumn columnHeaderHeight;

            private global::System.Data.DataColumn columnHeaderTableHeight;

            private global::System.Data.DataColumn columnMarginLeft;

            private global::System.Data.DataColumn columnMarginRight;

            private global::System.Data.DataColumn columnMarginTop;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CommonSettingTbDataTable() {
                this.TableName = "CommonSettingTb";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CommonSettingTbRow this[int index] {
                get {
                    return ((CommonSettingTbRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                CommonSettingTbDataTable cln = ((CommonSettingTbDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CommonSettingTbDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnPaperWidth = base.Columns["PaperWidth"];
                this.columnPaperHeight = base.Columns["PaperHeight"];
                this.columnLineHeight = base.Columns["LineHeight"];
                this.columnHeaderHeight = base.Columns["HeaderHeight"];
                this.columnHeaderTableHeight = base.Columns["HeaderTableHeight"];
                this.columnMarginLeft = base.Columns["MarginLeft"];
                this.columnMarginRight = base.Columns["MarginRight"];
                this.columnMarginTop = base.Columns["MarginTop"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnPaperWidth = new global::System.Data.DataColumn("PaperWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperWidth);
                this.columnPaperHeight = new global::System.Data.DataColumn("PaperHeight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperHeight);
                this.columnLineHeight = new global::System.Data.DataColumn("LineHeight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineHeight);
                this.columnHeaderHeight = new global::System.Data.DataColumn("HeaderHeight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeaderHeight);
                this.columnHeaderTableHeight = new global::System.Data.DataColumn("HeaderTableHeight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeaderTableHeight);
                this.columnMarginLeft = new global::System.Data.DataColumn("MarginLeft", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginLeft);
                this.columnMarginRight = new global::System.Data.DataColumn("MarginRight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginRight);
                this.columnMarginTop = new global::System.Data.DataColumn("MarginTop", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginTop);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CommonSettingTbRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CommonSettingTbRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PrintersRow : global::System.Data.DataRow {

            private PrintersDataTable tablePrinters;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal PrintersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePrinters = ((PrintersDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CommonSettingTbRow : global::System.Data.DataRow {

            private CommonSettingTbDataTable tableCommonSettingTb;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal CommonSettingTbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCommonSettingTb = ((CommonSettingTbDataTable)(this.Table));
            }
        }
    }
}
