/*
 * Holds print settings in an in-memory DataSet with typed tables. The CommonSetting table holds
 * report-wide values: font names, sizes, fUL/fIT/fBD flags, margins, band heights, titles, six
 * sign names, picture placement and display switches. The ColumnProperties table holds per-column
 * values such as width, font, borders and alignment. Each table builds its DataColumn objects in
 * InitClass, and the On* overrides let base DataTable events fire before relaying each change to
 * the table's typed event. GetTypedTableSchema describes the table to XML serialization and adds
 * the dataset's schema to the caller's set unless a byte comparison finds it already there.
 */
namespace Quaberen.PrintFramework {
    using System;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrintSettingDataSet : global::System.Data.DataSet {
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CommonSettingDataTable : global::System.Data.TypedTableBase<CommonSettingRow> {
            
            /// <summary>
            /// Builds the CommonSetting schema. Each DataColumn is created, stored in its field and
            /// added to Columns in turn, so this order fixes the column ordinals and the order of
            /// child elements in XML output. MappingType.Element writes each value as its own
            /// element rather than an attribute. No column here sets AllowDBNull or DefaultValue,
            /// so every value starts as DBNull in a new row and may stay null. Column names are the
            /// strings used in XML and by name lookups, so renaming one changes the serialized
            /// format.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Each text area gets a group of four columns: a string font column followed by
                // bool fUL, fIT and fBD columns. The same pattern repeats for the report title,
                // company name, header column, footer and header.
                this.columnFontReportTitle = new global::System.Data.DataColumn("FontReportTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontReportTitle);
                this.columnfULReportTitle = new global::System.Data.DataColumn("fULReportTitle", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfULReportTitle);
                this.columnfITReportTtile = new global::System.Data.DataColumn("fITReportTtile", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfITReportTtile);
                this.columnfBDReportTitle = new global::System.Data.DataColumn("fBDReportTitle", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfBDReportTitle);
                this.columnFontReportCompanyName = new global::System.Data.DataColumn("FontReportCompanyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontReportCompanyName);
                this.columnfULCompanyName = new global::System.Data.DataColumn("fULCompanyName", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfULCompanyName);
                this.columnfITCompanyName = new global::System.Data.DataColumn("fITCompanyName", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfITCompanyName);
                this.columnfBDCompanyName = new global::System.Data.DataColumn("fBDCompanyName", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfBDCompanyName);
                this.columnFontHeaderColumn = new global::System.Data.DataColumn("FontHeaderColumn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontHeaderColumn);
                this.columnfULHeaderColumn = new global::System.Data.DataColumn("fULHeaderColumn", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfULHeaderColumn);
                this.columnfITHeaderColumn = new global::System.Data.DataColumn("fITHeaderColumn", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfITHeaderColumn);
                this.columnfBDHeaderColumn = new global::System.Data.DataColumn("fBDHeaderColumn", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfBDHeaderColumn);
                this.columnFontFooter = new global::System.Data.DataColumn("FontFooter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontFooter);
                this.columnfULFooter = new global::System.Data.DataColumn("fULFooter", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfULFooter);
                this.columnfITFooter = new global::System.Data.DataColumn("fITFooter", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfITFooter);
                this.columnfBDFooter = new global::System.Data.DataColumn("fBDFooter", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfBDFooter);
                this.columnFontHeader = new global::System.Data.DataColumn("FontHeader", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontHeader);
                this.columnfULHeader = new global::System.Data.DataColumn("fULHeader", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfULHeader);
                this.columnfITHeader = new global::System.Data.DataColumn("fITHeader", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfITHeader);
                this.columnfBDHeader = new global::System.Data.DataColumn("fBDHeader", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfBDHeader);
                // Sizes are int columns, one per text area, in the same order as the font groups
                // above: ReportTitle, ReportCompanyName, HeaderColumn, Footer, Header.
                this.columnFontSizeReportTitle = new global::System.Data.DataColumn("FontSizeReportTitle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontSizeReportTitle);
                this.columnFontSizeReportCompanyName = new global::System.Data.DataColumn("FontSizeReportCompanyName", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontSizeReportCompanyName);
                this.columnFontSizeHeaderColumn = new global::System.Data.DataColumn("FontSizeHeaderColumn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontSizeHeaderColumn);
                this.columnFontSizeFooter = new global::System.Data.DataColumn("FontSizeFooter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontSizeFooter);
                this.columnFontSizeHeader = new global::System.Data.DataColumn("FontSizeHeader", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontSizeHeader);
                // Page layout values are ints. This table sets no unit or range for the margins,
                // LineSpace or the three band heights, so zero or negative values are accepted
                // here and any check is left to the code that reads the row.
                this.columnPageMarginTop = new global::System.Data.DataColumn("PageMarginTop", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageMarginTop);
                this.columnPageMarginBottom = new global::System.Data.DataColumn("PageMarginBottom", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageMarginBottom);
                this.columnPageMarginRight = new global::System.Data.DataColumn("PageMarginRight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageMarginRight);
                this.columnPageMarginLeft = new global::System.Data.DataColumn("PageMarginLeft", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageMarginLeft);
                this.columnLineSpace = new global::System.Data.DataColumn("LineSpace", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineSpace);
                this.columnPageHeaderHeight = new global::System.Data.DataColumn("PageHeaderHeight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageHeaderHeight);
                this.columnPageFooterHeight = new global::System.Data.DataColumn("PageFooterHeight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageFooterHeight);
                this.columnColumnHeaderHeight = new global::System.Data.DataColumn("ColumnHeaderHeight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnHeaderHeight);
                // Free text for the report: company name, title and footer note, all strings with
                // no MaxLength.
                this.columnReportCompanyName = new global::System.Data.DataColumn("ReportCompanyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportCompanyName);
                this.columnReportTitle = new global::System.Data.DataColumn("ReportTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportTitle);
                this.columnFooterNote = new global::System.Data.DataColumn("FooterNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFooterNote);
                // Six numbered SignName string columns; their count is fixed by this schema, so a
                // seventh would need a new column added here.
                this.columnSignName1 = new global::System.Data.DataColumn("SignName1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSignName1);
                this.columnSignName2 = new global::System.Data.DataColumn("SignName2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSignName2);
                this.columnSignName3 = new global::System.Data.DataColumn("SignName3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSignName3);
                this.columnSignName4 = new global::System.Data.DataColumn("SignName4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSignName4);
                this.columnSignName5 = new global::System.Data.DataColumn("SignName5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSignName5);
                this.columnSignName6 = new global::System.Data.DataColumn("SignName6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSignName6);
                // Display switches are bools and their placements are strings: PageNumberSide
                // here, and later PicSide, DateSide and SalMaliSide. The table stores these as
                // free strings, so which values make sense is decided by the code that reads them.
                this.columnShowPageNumber = new global::System.Data.DataColumn("ShowPageNumber", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowPageNumber);
                this.columnPageNumberSide = new global::System.Data.DataColumn("PageNumberSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageNumberSide);
                this.columnShowGroupInOnePage = new global::System.Data.DataColumn("ShowGroupInOnePage", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowGroupInOnePage);
                this.columnShowOperator = new global::System.Data.DataColumn("ShowOperator", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowOperator);
                // Picture settings: a path string, int PicWidth and PicHieght, a PicSide string,
                // and int PicLocationX and PicLocationY.
                this.columnPicPath = new global::System.Data.DataColumn("PicPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPicPath);
                this.columnPicWidth = new global::System.Data.DataColumn("PicWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPicWidth);
                this.columnPicHieght = new global::System.Data.DataColumn("PicHieght", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPicHieght);
                this.columnPicSide = new global::System.Data.DataColumn("PicSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPicSide);
                this.columnPicLocationX = new global::System.Data.DataColumn("PicLocationX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPicLocationX);
                this.columnPicLocationY = new global::System.Data.DataColumn("PicLocationY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPicLocationY);
                this.columnShowDate = new global::System.Data.DataColumn("ShowDate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowDate);
                this.columnDateSide = new global::System.Data.DataColumn("DateSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateSide);
                this.columnShowSalMali = new global::System.Data.DataColumn("ShowSalMali", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowSalMali);
                this.columnSalMaliSide = new global::System.Data.DataColumn("SalMaliSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalMaliSide);
                // showHeaderIn, showFooterIn, headerColColer and alterColor are stored as plain
                // strings rather than enums or Color values, so any parsing happens where they are
                // read.
                this.columnshowHeaderIn = new global::System.Data.DataColumn("showHeaderIn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowHeaderIn);
                this.columnshowFooterIn = new global::System.Data.DataColumn("showFooterIn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowFooterIn);
                this.columnheaderColColer = new global::System.Data.DataColumn("headerColColer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnheaderColColer);
                this.columnshowSignInAll = new global::System.Data.DataColumn("showSignInAll", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowSignInAll);
                this.columnshowSignInEndPrint = new global::System.Data.DataColumn("showSignInEndPrint", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowSignInEndPrint);
                this.columnalterColor = new global::System.Data.DataColumn("alterColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalterColor);
                this.columnalterColorEnable = new global::System.Data.DataColumn("alterColorEnable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalterColorEnable);
                this.columnenableSeprate = new global::System.Data.DataColumn("enableSeprate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnenableSeprate);
                // serprateChar holds one character as a string; the MaxLength set below limits it
                // to a single character.
                this.columnserprateChar = new global::System.Data.DataColumn("serprateChar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnserprateChar);
                this.columnDontShowZero = new global::System.Data.DataColumn("DontShowZero", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDontShowZero);
                this.columnWrapTextColumnHeader = new global::System.Data.DataColumn("WrapTextColumnHeader", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWrapTextColumnHeader);
                // ID is a Guid column added last, so it has the highest ordinal; the constraint
                // below makes it the row's distinguishing value.
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                // The unique constraint named CommonSettingKey1 rejects a second row with the same
                // ID. Its last argument, false, means it is not made the primary key, so the table
                // gets no PrimaryKey from it.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("CommonSettingKey1", new global::System.Data.DataColumn[] {
                                this.columnID}, false));
                // Assigning a string longer than one character to serprateChar throws
                // ArgumentException. For example, "-" is stored but "--" is rejected.
                this.columnserprateChar.MaxLength = 1;
                // ID also carries the Unique flag, which matches the constraint added above.
                this.columnID.Unique = true;
            }
            
            /// <summary>
            /// Returns a detached row with this table's columns and no values set. It is not part
            /// of Rows until passed to Rows.Add, so discarding it leaves the table unchanged. The
            /// cast holds because NewRow creates rows through NewRowFromBuilder below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CommonSettingRow NewCommonSettingRow() {
                return ((CommonSettingRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it creates a row, so NewRow and NewCommonSettingRow
            /// return a CommonSettingRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CommonSettingRow(builder);
            }
            
            /// <summary>
            /// Tells the base class which row type this table holds; DataTable uses it when it
            /// creates arrays of its rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CommonSettingRow);
            }
            
            /// <summary>
            /// Calls base first, so handlers on the untyped RowChanged event run before the typed
            /// one. It then raises CommonSettingRowChanged with the same row, cast to
            /// CommonSettingRow, and the same DataRowAction, such as Add or Change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The null check skips the typed event when it has no handlers; invoking a null
                // delegate would throw NullReferenceException.
                if ((this.CommonSettingRowChanged != null)) {
                    this.CommonSettingRowChanged(this, new CommonSettingRowChangeEvent(((CommonSettingRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for the changing event, which fires before the new values are committed
            /// to the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CommonSettingRowChanging != null)) {
                    this.CommonSettingRowChanging(this, new CommonSettingRowChangeEvent(((CommonSettingRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is marked deleted. Reading a deleted row's current values throws,
            /// so handlers here can rely only on RowState or original versions.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CommonSettingRowDeleted != null)) {
                    this.CommonSettingRowDeleted(this, new CommonSettingRowChangeEvent(((CommonSettingRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the deletion takes effect, while the row's current values can still be
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CommonSettingRowDeleting != null)) {
                    this.CommonSettingRowDeleting(this, new CommonSettingRowChangeEvent(((CommonSettingRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove drops the row at once rather than marking it Deleted. No deleted row
            /// remains for GetChanges or an update to pick up; row.Delete() is the call that keeps
            /// the deletion tracked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveCommonSettingRow(CommonSettingRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// The XmlSchemaProvider attribute on the class names this method to describe the table
            /// to XML serialization. It returns a complex type made of a sequence and two fixed
            /// attributes. It also makes sure the dataset schema is in xs, because the type refers
            /// to it only through the namespace and tableTypeName attributes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh dataset is created only to read its Namespace and its serializable
                // schema; its data is never used.
                PrintSettingDataSet ds = new PrintSettingDataSet();
                // The first wildcard accepts zero or more elements from the XML Schema namespace,
                // which is where an inline schema is written. Lax processing validates them only
                // where a declaration is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue as MaxOccurs stands for unbounded.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard needs exactly one element from the diffgram namespace, since
                // MinOccurs is 1 and MaxOccurs keeps its default of 1.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // These fixed attributes let a reader match the XML to this dataset's namespace
                // and to this table type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "CommonSettingDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Before dsSchema is added to xs, any schemas xs already holds for the same target
                // namespace are compared with it. This avoids adding the same schema again when
                // this method runs more than once against one set.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 receives the dataset schema once, and s2 is reused for each candidate
                    // schema from xs.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // SetLength(0) empties s2, so each candidate is written from the start
                            // with no bytes left over from the previous one.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different lengths skip the byte loop. Both positions are
                            // reset to 0 because writing left them at the end.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty: the condition reads one byte from each
                                // stream per pass and stops when s1 reaches its end or a pair of
                                // bytes differs. For two 3-byte streams that agree on every byte,
                                // three passes run and s1.Position ends at 3.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // s1 at its end counts as a match, so the method returns the type
                                // without adding dsSchema; otherwise the next candidate is tried.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every way out, including the
                        // early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs has no schema for that namespace or no candidate matched; the
                // dataset schema is added before the same type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ColumnPropertiesDataTable : global::System.Data.TypedTableBase<ColumnPropertiesRow> {
            
            /// <summary>
            /// Each of these fields holds one DataColumn of the ColumnProperties table, set up when
            /// the constructor runs InitClass.
            /// </summary>
            private global::System.Data.DataColumn columnColWidth;
            
            private global::System.Data.DataColumn columnColColor;
            
            private global::System.Data.DataColumn columnColFont;
            
            private global::System.Data.DataColumn columnColFontSize;
            
            private global::System.Data.DataColumn columnColFontItalic;
            
            private global::System.Data.DataColumn columnColFontUnderline;
            
            private global::System.Data.DataColumn columnColFontBold;
            
            private global::System.Data.DataColumn columnColCaption;
            
            private global::System.Data.DataColumn columnColumnID;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnColumnGroupName;
            
            private global::System.Data.DataColumn columnColumnName;
            
            private global::System.Data.DataColumn columnColumnType;
            
            private global::System.Data.DataColumn columnSelectedCol;
            
            /// <summary>
            /// Each of the four sides has three columns, BorderX, BorderTypeX and BorderSizeX, for
            /// Top, Left, Right and Bottom.
            /// </summary>
            private global::System.Data.DataColumn columnBorderTop;

            private global::System.Data.DataColumn columnBorderLeft;

            private global::System.Data.DataColumn columnBorderRight;

            private global::System.Data.DataColumn columnBorderBottom;

            private global::System.Data.DataColumn columnBorderTypeTop;

            private global::System.Data.DataColumn columnBorderTypeLeft;

            private global::System.Data.DataColumn columnBorderTypeRight;

            private global::System.Data.DataColumn columnBorderTypeBottom;

            private global::System.Data.DataColumn columnBorderSizeTop;

            private global::System.Data.DataColumn columnBorderSizeLeft;

            private global::System.Data.DataColumn columnBorderSizeRight;

            private global::System.Data.DataColumn columnBorderSizeBottom;

            private global::System.Data.DataColumn columnnaghl;

            private global::System.Data.DataColumn columnseprator;

            private global::System.Data.DataColumn columnTextAligment;

            private global::System.Data.DataColumn columnfunctionName;

            private global::System.Data.DataColumn columnwrapText;

            private global::System.Data.DataColumn columnrotate90;

            private global::System.Data.DataColumn columnisBarcode;

            private global::System.Data.DataColumn columnBarcodeType;

            private global::System.Data.DataColumn columnminusPlace;

            private global::System.Data.DataColumn columndecimalDigits;

            /// <summary>
            /// Typed events for ColumnProperties rows, all using
            /// ColumnPropertiesRowChangeEventHandler and named after the four DataTable row events.
            /// </summary>
            public event ColumnPropertiesRowChangeEventHandler ColumnPropertiesRowChanging;

            public event ColumnPropertiesRowChangeEventHandler ColumnPropertiesRowChanged;

            public event ColumnPropertiesRowChangeEventHandler ColumnPropertiesRowDeleting;

            public event ColumnPropertiesRowChangeEventHandler ColumnPropertiesRowDeleted;
            
            /// <summary>
            /// Sets TableName to ColumnProperties, the key in the dataset's Tables and the XML
            /// element name for each row, and then builds the columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ColumnPropertiesDataTable() {
                this.TableName = "ColumnProperties";
                // BeginInit and EndInit bracket InitClass, so the table stays in its initializing
                // state while the columns and any constraints are added. EndInit must come after
                // InitClass to finish that state.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
    }
}
