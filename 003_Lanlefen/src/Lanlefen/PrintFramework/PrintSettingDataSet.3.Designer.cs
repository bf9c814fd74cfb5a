namespace Quaberen.PrintFramework {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrintSettingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ColumnPropertiesDataTable : global::System.Data.TypedTableBase<ColumnPropertiesRow> {
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddColumnPropertiesRow(ColumnPropertiesRow row) {
                try {
                    this.Rows.Add(row);
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowError(ex, this, row);throw;}
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ColumnPropertiesRow AddColumnPropertiesRow(
                        int ColWidth, 
                        string ColColor, 
                        string ColFont, 
                        int ColFontSize, 
                        bool ColFontItalic, 
                        bool ColFontUnderline, 
                        bool ColFontBold, 
                        string ColCaption, 
                        string ColumnID, 
                        global::System.Guid ID, 
                        string ColumnGroupName, 
                        string ColumnName, 
                        string ColumnType, 
                        bool SelectedCol, 
                        bool BorderTop, 
                        bool BorderLeft, 
                        bool BorderRight, 
                        bool BorderBottom, 
                        string BorderTypeTop, 
                        string BorderTypeLeft, 
                        string BorderTypeRight, 
                        string BorderTypeBottom, 
                        int BorderSizeTop, 
                        string BorderSizeLeft, 
                        string BorderSizeRight, 
                        string BorderSizeBottom, 
                        bool naghl, 
                        bool seprator, 
                        string TextAligment, 
                        string functionName, 
                        bool wrapText,
                        bool rotate90,
                        bool isBarcode,
                        string BarcodeType,
                        int minusPlace,
                        int decimalDigits) {
                ColumnPropertiesRow rowColumnPropertiesRow = null;
                object[] columnValuesArray = null;
                try {
                    rowColumnPropertiesRow = ((ColumnPropertiesRow)(this.NewRow()));
                    columnValuesArray = new object[] {
                            ColWidth,
                            ColColor,
                            ColFont,
                            ColFontSize,
                            ColFontItalic,
                            ColFontUnderline,
                            ColFontBold,
                            ColCaption,
                            ColumnID,
                            ID,
                            ColumnGroupName,
                            ColumnName,
                            ColumnType,
                            SelectedCol,
                            BorderTop,
                            BorderLeft,
                            BorderRight,
                            BorderBottom,
                            BorderTypeTop,
                            BorderTypeLeft,
                            BorderTypeRight,
                            BorderTypeBottom,
                            BorderSizeTop,
                            BorderSizeLeft,
                            BorderSizeRight,
                            BorderSizeBottom,
                            naghl,
                            seprator,
                            TextAligment,
                            functionName,
                            wrapText,
                            rotate90,
                            isBarcode,
                            BarcodeType,
                            minusPlace,
                            decimalDigits};
                    rowColumnPropertiesRow.ItemArray = columnValuesArray;
                    this.Rows.Add(rowColumnPropertiesRow);
                    return rowColumnPropertiesRow;
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowValuesError(ex, new object[]{
                    this,
                    ColWidth,
                    ColColor,
                    ColFont,
                    ColFontSize,
                    ColFontItalic,
                    ColFontUnderline,
                    ColFontBold,
                    ColCaption,
                    ColumnID,
                    ID,
                    ColumnGroupName,
                    ColumnName,
                    ColumnType,
                    SelectedCol,
                    BorderTop,
                    BorderLeft,
                    BorderRight,
                    BorderBottom,
                    BorderTypeTop,
                    BorderTypeLeft,
                    BorderTypeRight,
                    BorderTypeBottom,
                    BorderSizeTop,
                    BorderSizeLeft,
                    BorderSizeRight,
                    BorderSizeBottom,
                    naghl,
                    seprator,
                    TextAligment,
                    functionName,
                    wrapText,
                    rotate90,
                    isBarcode,
                    BarcodeType,
                    minusPlace,
                    decimalDigits,
                    rowColumnPropertiesRow,
                    columnValuesArray});throw;}
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ColumnPropertiesDataTable cln = null;
                try {
                    cln = ((ColumnPropertiesDataTable)(base.Clone()));
                    cln.InitColumns();
                    return cln;
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowError(ex, this, cln);throw;}
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                try {
                    return new ColumnPropertiesDataTable();
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportTableError(ex, this);throw;}
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitColumns() {
                try {
                    this.columnColWidth = base.Columns[global::Inventory.EncodedStrings.ReadString(57797)];
                    this.columnColColor = base.Columns[global::Inventory.EncodedStrings.ReadString(57814)];
                    this.columnColFont = base.Columns[global::Inventory.EncodedStrings.ReadString(57831)];
                    this.columnColFontSize = base.Columns[global::Inventory.EncodedStrings.ReadString(57846)];
                    this.columnColFontItalic = base.Columns[global::Inventory.EncodedStrings.ReadString(57869)];
                    this.columnColFontUnderline = base.Columns[global::Inventory.EncodedStrings.ReadString(57896)];
                    this.columnColFontBold = base.Columns[global::Inventory.EncodedStrings.ReadString(57929)];
                    this.columnColCaption = base.Columns[global::Inventory.EncodedStrings.ReadString(47976)];
                    this.columnColumnID = base.Columns[global::Inventory.EncodedStrings.ReadString(57952)];
                    this.columnID = base.Columns[global::Inventory.EncodedStrings.ReadString(48857)];
                    this.columnColumnGroupName = base.Columns[global::Inventory.EncodedStrings.ReadString(57969)];
                    this.columnColumnName = base.Columns[global::Inventory.EncodedStrings.ReadString(58000)];
                    this.columnColumnType = base.Columns[global::Inventory.EncodedStrings.ReadString(58021)];
                    this.columnSelectedCol = base.Columns[global::Inventory.EncodedStrings.ReadString(58042)];
                    this.columnBorderTop = base.Columns[global::Inventory.EncodedStrings.ReadString(58065)];
                    this.columnBorderLeft = base.Columns[global::Inventory.EncodedStrings.ReadString(58084)];
                    this.columnBorderRight = base.Columns[global::Inventory.EncodedStrings.ReadString(58105)];
                    this.columnBorderBottom = base.Columns[global::Inventory.EncodedStrings.ReadString(58128)];
                    this.columnBorderTypeTop = base.Columns[global::Inventory.EncodedStrings.ReadString(58153)];
                    this.columnBorderTypeLeft = base.Columns[global::Inventory.EncodedStrings.ReadString(58180)];
                    this.columnBorderTypeRight = base.Columns[global::Inventory.EncodedStrings.ReadString(58209)];
                    this.columnBorderTypeBottom = base.Columns[global::Inventory.EncodedStrings.ReadString(58240)];
                    this.columnBorderSizeTop = base.Columns[global::Inventory.EncodedStrings.ReadString(58273)];
                    this.columnBorderSizeLeft = base.Columns[global::Inventory.EncodedStrings.ReadString(58300)];
                    this.columnBorderSizeRight = base.Columns[global::Inventory.EncodedStrings.ReadString(58329)];
                    this.columnBorderSizeBottom = base.Columns[global::Inventory.EncodedStrings.ReadString(58360)];
                    this.columnnaghl = base.Columns[global::Inventory.EncodedStrings.ReadString(58393)];
                    this.columnseprator = base.Columns[global::Inventory.EncodedStrings.ReadString(58404)];
                    this.columnTextAligment = base.Columns[global::Inventory.EncodedStrings.ReadString(58421)];
                    this.columnfunctionName = base.Columns[global::Inventory.EncodedStrings.ReadString(58446)];
                    this.columnwrapText = base.Columns[global::Inventory.EncodedStrings.ReadString(58471)];
                    this.columnrotate90 = base.Columns[global::Inventory.EncodedStrings.ReadString(58488)];
                    this.columnisBarcode = base.Columns[global::Inventory.EncodedStrings.ReadString(58505)];
                    this.columnBarcodeType = base.Columns[global::Inventory.EncodedStrings.ReadString(58524)];
                    this.columnminusPlace = base.Columns[global::Inventory.EncodedStrings.ReadString(58547)];
                    this.columndecimalDigits = base.Columns[global::Inventory.EncodedStrings.ReadString(58568)];
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportTableError(ex, this);throw;}
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void CreateColumns() {
                try {
                    this.columnColWidth = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(57797), typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColWidth);
                    this.columnColColor = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(57814), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColColor);
                    this.columnColFont = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(57831), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColFont);
                    this.columnColFontSize = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(57846), typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColFontSize);
                    this.columnColFontItalic = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(57869), typeof(bool), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColFontItalic);
                    this.columnColFontUnderline = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(57896), typeof(bool), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColFontUnderline);
                    this.columnColFontBold = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(57929), typeof(bool), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColFontBold);
                    this.columnColCaption = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(47976), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColCaption);
                    this.columnColumnID = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(57952), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColumnID);
                    this.columnID = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(48857), typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnID);
                    this.columnColumnGroupName = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(57969), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColumnGroupName);
                    this.columnColumnName = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58000), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColumnName);
                    this.columnColumnType = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58021), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColumnType);
                    this.columnSelectedCol = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58042), typeof(bool), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSelectedCol);
                    this.columnBorderTop = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58065), typeof(bool), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBorderTop);
                    this.columnBorderLeft = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58084), typeof(bool), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBorderLeft);
                    this.columnBorderRight = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58105), typeof(bool), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBorderRight);
                    this.columnBorderBottom = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58128), typeof(bool), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBorderBottom);
                    this.columnBorderTypeTop = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58153), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBorderTypeTop);
                    this.columnBorderTypeLeft = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58180), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBorderTypeLeft);
                    this.columnBorderTypeRight = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58209), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBorderTypeRight);
                    this.columnBorderTypeBottom = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58240), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBorderTypeBottom);
                    this.columnBorderSizeTop = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58273), typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBorderSizeTop);
                    this.columnBorderSizeLeft = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58300), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBorderSizeLeft);
                    this.columnBorderSizeRight = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58329), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBorderSizeRight);
                    this.columnBorderSizeBottom = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58360), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBorderSizeBottom);
                    this.columnnaghl = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58393), typeof(bool), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnnaghl);
                    this.columnseprator = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58404), typeof(bool), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnseprator);
                    this.columnTextAligment = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58421), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnTextAligment);
                    this.columnfunctionName = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58446), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnfunctionName);
                    this.columnwrapText = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58471), typeof(bool), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnwrapText);
                    this.columnrotate90 = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58488), typeof(bool), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnrotate90);
                    this.columnisBarcode = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58505), typeof(bool), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnisBarcode);
                    this.columnBarcodeType = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58524), typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBarcodeType);
                    this.columnminusPlace = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58547), typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnminusPlace);
                    this.columndecimalDigits = new global::System.Data.DataColumn(global::Inventory.EncodedStrings.ReadString(58568), typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columndecimalDigits);
                    this.Constraints.Add(new global::System.Data.UniqueConstraint(global::Inventory.EncodedStrings.ReadString(58595), new global::System.Data.DataColumn[] {
                                    this.columnID}, false));
                    this.columnID.Unique = true;
                    this.columnColumnGroupName.Caption = global::Inventory.EncodedStrings.ReadString(58636);
                    this.columnwrapText.Caption = global::Inventory.EncodedStrings.ReadString(58667);
                    this.columndecimalDigits.DefaultValue = 0;
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportTableError(ex, this);throw;}
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ColumnPropertiesRow NewColumnPropertiesRow() {
                try {
                    return ((ColumnPropertiesRow)(this.NewRow()));
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportTableError(ex, this);throw;}
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                try {
                    return new ColumnPropertiesRow(builder);
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowError(ex, this, builder);throw;}
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                try {
                    return typeof(ColumnPropertiesRow);
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportTableError(ex, this);throw;}
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                try {
                    base.OnRowChanged(e);
                    if ((this.rowChangedHandler != null)) {
                        this.rowChangedHandler(this, new ColumnPropertiesRowChangeEvent(((ColumnPropertiesRow)(e.Row)), e.Action));
                    }
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowError(ex, this, e);throw;}
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                try {
                    base.OnRowChanging(e);
                    if ((this.rowChangingHandler != null)) {
                        this.rowChangingHandler(this, new ColumnPropertiesRowChangeEvent(((ColumnPropertiesRow)(e.Row)), e.Action));
                    }
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowError(ex, this, e);throw;}
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                try {
                    base.OnRowDeleted(e);
                    if ((this.rowDeletedHandler != null)) {
                        this.rowDeletedHandler(this, new ColumnPropertiesRowChangeEvent(((ColumnPropertiesRow)(e.Row)), e.Action));
                    }
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowError(ex, this, e);throw;}
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                try {
                    base.OnRowDeleting(e);
                    if ((this.rowDeletingHandler != null)) {
                        this.rowDeletingHandler(this, new ColumnPropertiesRowChangeEvent(((ColumnPropertiesRow)(e.Row)), e.Action));
                    }
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowError(ex, this, e);throw;}
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveColumnPropertiesRow(ColumnPropertiesRow row) {
                try {
                    this.Rows.Remove(row);
                }catch(global::System.Exception ex) {global::Inventory.ErrorReporter.ReportRowError(ex, this, row);throw;}
            }
        }
    }
}

#pragma warning restore 1591
