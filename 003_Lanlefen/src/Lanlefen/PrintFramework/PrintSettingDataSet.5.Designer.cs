namespace Quaberen.PrintFramework {
    
    
    /// <summary>
    ///نمایش دهنده مجموعه داده‌ای برای PrintSettingDataSet .
    ///</summary>
    public partial class PrintSettingDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///نمایش دهنده جدول برای FactorLocalization .
        ///</summary>
        public partial class FactorLocalizationDataTable : global::System.Data.TypedTableBase<FactorLocalizationRow> {
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FactorLocalizationRowChangeEventHandler FactorLocalizationRowChanged {
                add {
                    this.factorLocalizationRowChangedHandler += value;
                }
                remove {
                    this.factorLocalizationRowChangedHandler -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FactorLocalizationRowChangeEventHandler FactorLocalizationRowDeleting {
                add {
                    this.factorLocalizationRowDeletingHandler += value;
                }
                remove {
                    this.factorLocalizationRowDeletingHandler -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FactorLocalizationRowChangeEventHandler FactorLocalizationRowDeleted {
                add {
                    this.factorLocalizationRowDeletedHandler += value;
                }
                remove {
                    this.factorLocalizationRowDeletedHandler -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFactorLocalizationRow(FactorLocalizationRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FactorLocalizationRow AddFactorLocalizationRow(System.Guid ID, bool enableLocalization, bool LTR, string froshande, string kharidar, string tel, string mobile, string fax, string address, string economiCode, string zipCode, string registerCode, string jamFactor, string payPrice, string qfpPage, string jam, string sumTax, string sumOff, string factorNumber, string factorDate, string naghdi, string gheirnaghdi, string factorForosh, string factorPishForosh, string factorBargashtForosh, string factorKharid, string factorBarghastKharid) {
                FactorLocalizationRow rowFactorLocalizationRow = ((FactorLocalizationRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        enableLocalization,
                        LTR,
                        froshande,
                        kharidar,
                        tel,
                        mobile,
                        fax,
                        address,
                        economiCode,
                        zipCode,
                        registerCode,
                        jamFactor,
                        payPrice,
                        qfpPage,
                        jam,
                        sumTax,
                        sumOff,
                        factorNumber,
                        factorDate,
                        naghdi,
                        gheirnaghdi,
                        factorForosh,
                        factorPishForosh,
                        factorBargashtForosh,
                        factorKharid,
                        factorBarghastKharid};
                rowFactorLocalizationRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFactorLocalizationRow);
                return rowFactorLocalizationRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FactorLocalizationRow FindByID(System.Guid ID) {
                return ((FactorLocalizationRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                FactorLocalizationDataTable cln = ((FactorLocalizationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FactorLocalizationDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnenableLocalization = base.Columns["enableLocalization"];
                this.columnLTR = base.Columns["LTR"];
                this.columnfroshande = base.Columns["froshande"];
                this.columnkharidar = base.Columns["kharidar"];
                this.columntel = base.Columns["tel"];
                this.columnmobile = base.Columns["mobile"];
                this.columnfax = base.Columns["fax"];
                this.columnaddress = base.Columns["address"];
                this.columneconomiCode = base.Columns["economiCode"];
                this.columnzipCode = base.Columns["zipCode"];
                this.columnregisterCode = base.Columns["registerCode"];
                this.columnjamFactor = base.Columns["jamFactor"];
                this.columnpayPrice = base.Columns["payPrice"];
                this.columnqfpPage = base.Columns["qfpPage"];
                this.columnjam = base.Columns["jam"];
                this.columnsumTax = base.Columns["sumTax"];
                this.columnsumOff = base.Columns["sumOff"];
                this.columnfactorNumber = base.Columns["factorNumber"];
                this.columnfactorDate = base.Columns["factorDate"];
                this.columnnaghdi = base.Columns["naghdi"];
                this.columngheirnaghdi = base.Columns["gheirnaghdi"];
                this.columnfactorForosh = base.Columns["factorForosh"];
                this.columnfactorPishForosh = base.Columns["factorPishForosh"];
                this.columnfactorBargashtForosh = base.Columns["factorBargashtForosh"];
                this.columnfactorKharid = base.Columns["factorKharid"];
                this.columnfactorBarghastKharid = base.Columns["factorBarghastKharid"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnenableLocalization = new global::System.Data.DataColumn("enableLocalization", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnenableLocalization);
                this.columnLTR = new global::System.Data.DataColumn("LTR", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLTR);
                this.columnfroshande = new global::System.Data.DataColumn("froshande", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfroshande);
                this.columnkharidar = new global::System.Data.DataColumn("kharidar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkharidar);
                this.columntel = new global::System.Data.DataColumn("tel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel);
                this.columnmobile = new global::System.Data.DataColumn("mobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmobile);
                this.columnfax = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columnaddress = new global::System.Data.DataColumn("address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaddress);
                this.columneconomiCode = new global::System.Data.DataColumn("economiCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneconomiCode);
                this.columnzipCode = new global::System.Data.DataColumn("zipCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzipCode);
                this.columnregisterCode = new global::System.Data.DataColumn("registerCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregisterCode);
                this.columnjamFactor = new global::System.Data.DataColumn("jamFactor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjamFactor);
                this.columnpayPrice = new global::System.Data.DataColumn("payPrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpayPrice);
                this.columnqfpPage = new global::System.Data.DataColumn("qfpPage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnqfpPage);
                this.columnjam = new global::System.Data.DataColumn("jam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjam);
                this.columnsumTax = new global::System.Data.DataColumn("sumTax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsumTax);
                this.columnsumOff = new global::System.Data.DataColumn("sumOff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsumOff);
                this.columnfactorNumber = new global::System.Data.DataColumn("factorNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorNumber);
                this.columnfactorDate = new global::System.Data.DataColumn("factorDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorDate);
                this.columnnaghdi = new global::System.Data.DataColumn("naghdi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnaghdi);
                this.columngheirnaghdi = new global::System.Data.DataColumn("gheirnaghdi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngheirnaghdi);
                this.columnfactorForosh = new global::System.Data.DataColumn("factorForosh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorForosh);
                this.columnfactorPishForosh = new global::System.Data.DataColumn("factorPishForosh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorPishForosh);
                this.columnfactorBargashtForosh = new global::System.Data.DataColumn("factorBargashtForosh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorBargashtForosh);
                this.columnfactorKharid = new global::System.Data.DataColumn("factorKharid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorKharid);
                this.columnfactorBarghastKharid = new global::System.Data.DataColumn("factorBarghastKharid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorBarghastKharid);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FactorLocalizationRow NewFactorLocalizationRow() {
                return ((FactorLocalizationRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FactorLocalizationRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(FactorLocalizationRow);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.factorLocalizationRowChangedHandler != null)) {
                    this.factorLocalizationRowChangedHandler(this, new FactorLocalizationRowChangeEvent(((FactorLocalizationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.factorLocalizationRowChangingHandler != null)) {
                    this.factorLocalizationRowChangingHandler(this, new FactorLocalizationRowChangeEvent(((FactorLocalizationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.factorLocalizationRowDeletedHandler != null)) {
                    this.factorLocalizationRowDeletedHandler(this, new FactorLocalizationRowChangeEvent(((FactorLocalizationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.factorLocalizationRowDeletingHandler != null)) {
                    this.factorLocalizationRowDeletingHandler(this, new FactorLocalizationRowChangeEvent(((FactorLocalizationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveFactorLocalizationRow(FactorLocalizationRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
