#pragma warning disable 1591

namespace Quaberen.PrintFramework {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrintSettingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CommonSettingDataTable : global::System.Data.TypedTableBase<CommonSettingRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitializeColumns2() {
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
                this.columnReportCompanyName = new global::System.Data.DataColumn("ReportCompanyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportCompanyName);
                this.columnReportTitle = new global::System.Data.DataColumn("ReportTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportTitle);
                this.columnFooterNote = new global::System.Data.DataColumn("FooterNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFooterNote);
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
                this.columnShowPageNumber = new global::System.Data.DataColumn("ShowPageNumber", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowPageNumber);
                this.columnPageNumberSide = new global::System.Data.DataColumn("PageNumberSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPageNumberSide);
                this.columnShowGroupInOnePage = new global::System.Data.DataColumn("ShowGroupInOnePage", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowGroupInOnePage);
                this.columnShowOperator = new global::System.Data.DataColumn("ShowOperator", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowOperator);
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
                this.columnserprateChar = new global::System.Data.DataColumn("serprateChar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnserprateChar);
                this.columnDontShowZero = new global::System.Data.DataColumn("DontShowZero", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDontShowZero);
                this.columnWrapTextColumnHeader = new global::System.Data.DataColumn("WrapTextColumnHeader", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWrapTextColumnHeader);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, false));
                this.columnserprateChar.MaxLength = 1;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CommonSettingRow NewCommonSettingRow() {
                return ((CommonSettingRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CommonSettingRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CommonSettingRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new CommonSettingRowChangeEvent(((CommonSettingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new CommonSettingRowChangeEvent(((CommonSettingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new CommonSettingRowChangeEvent(((CommonSettingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new CommonSettingRowChangeEvent(((CommonSettingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveCommonSettingRow(CommonSettingRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PrintSettingDataSet ds = new PrintSettingDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "CommonSettingDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
