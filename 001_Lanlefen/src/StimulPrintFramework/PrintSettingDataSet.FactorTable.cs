/*
 * Typed table support for a data set of print settings, where each row holds one layout of flags,
 * positions, widths, fonts and colours. Rows are built by NewRow, filled positionally through
 * ItemArray and then attached with Rows.Add, and they can be fetched back by their Guid through
 * the table's primary key. Cloning goes through CreateInstance to get a new table of this same
 * type, and then InitVars re-reads every column by name into the table's column fields. Code that
 * reaches columns through those fields depends on InitVars having run against the current Columns
 * collection.
 */
namespace StimulPrintFramework {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrintSettingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FactorDataTable : global::System.Data.TypedTableBase<FactorRow> {
            
            /// <summary>
            /// Adds a row that was already built, normally one that came from this table's NewRow.
            /// DataRowCollection.Add throws if the row belongs to another table or is already in
            /// this one. If the row breaks a unique constraint, such as a repeated ID once ID is
            /// the primary key, it is rejected and stays detached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddFactorRow(FactorRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds, fills and attaches a row in one call, returning the attached row. Values are
            /// matched to columns only by position, not by name. Inserting, removing or reordering
            /// a column without the same change here shifts every later value one slot. That either
            /// stores a value in the wrong setting or throws when a value cannot be converted to
            /// the column's type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FactorRow AddFactorRow(bool Kharidar, bool Forooshandeh, bool showNaghd, bool showDaryaft, bool saEcoCode, bool saTel, bool saFax, bool saAddress, bool saEmail, bool saWeb, bool saZipCode, bool saMeliCode, bool puEcoCode, bool puTel, string puMobile, bool puFax, bool puAddress, bool puZipCode, bool puMeliCode, bool showRemain, bool showUnPass, bool showStuffAmani, System.Guid ID, double footerSumWidth, double footerReciveWidth, int saHeight, int puHeight, bool showFactorNum, bool showFactorDate, bool showFactorClock, string factorNumSide, int factorNumX, int factorNumY, string factorDateSide, int factorDateY, int factorDateX, string saEcoCodeSide, string saTelSide, string saFaxSide, string saAddressSide, string saEmailSide, string saWebSide, string saZipCodeSide, string saMeliCodeSide, string puEcoCodeSide, string puTelSide, string puMobileSide, string puFaxSide, string puAddressSide, string puZipCodeSide, string puMeliCodeSide, int saEcoCodeX, int saTelX, int saFaxX, int saAddressX, int saEmailX, int saWebX, int saZipCodeX, int saMeliCodeX, int puEcoCodeX, int puTelX, int puMobileX, int puFaxX, int puAddressX, int puZipCodeX, int puMeliCodeX, int saEcoCodeY, int saTelY, int saFaxY, int saAddressY, int saEmailY, int saWebY, int saZipCodeY, int saMeliCodeY, int puEcoCodeY, int puTelY, int puMobileY, int puFaxY, int puAddressY, int puZipCodeY, int puMeliCodeY, int saEcoWidth, int saTelWidth, int saFaxWidth, int saAddressWidth, int saEmailWidth, int saWebWidth, int saZipCodeWidth, int saMeliCodeWidth, int puEcoWidth, int puTelWidth, int puMobileWidth, int puFaxWidth, int puAddressWidth, int puZipCodeWidth, int puMeliCodeWidth, string FontFactorSum, int FontSizeFactorSum, bool fULFactorSum, bool fITFactorSum, bool fBDFactorSum, string FontFactorPay, int FontSizeFactorPay, bool fULFactrPay, bool fITFactorPay, bool fBDFactorPay, string forColorFactorSum, string backColorFactorSum, bool showCompanyInSale, bool showCompanyLogoInSale, bool showHowToPay) {
                // The cast assumes this table produces FactorRow instances. Until Rows.Add runs,
                // the new row is detached and has only its default values, so nothing is stored if
                // a later step throws.
                FactorRow rowFactorRow = ((FactorRow)(this.NewRow()));
                // The order follows the parameter list exactly, including factorDateY before
                // factorDateX, and that order must be the table's column order. There are 115
                // entries in total: 22 leading flags, ID at index 22, then the widths, heights,
                // sides, X positions, Y positions, field widths, fonts and colours.
                object[] columnValuesArray = new object[] {
                        Kharidar,
                        Forooshandeh,
                        showNaghd,
                        showDaryaft,
                        saEcoCode,
                        saTel,
                        saFax,
                        saAddress,
                        saEmail,
                        saWeb,
                        saZipCode,
                        saMeliCode,
                        puEcoCode,
                        puTel,
                        puMobile,
                        puFax,
                        puAddress,
                        puZipCode,
                        puMeliCode,
                        showRemain,
                        showUnPass,
                        showStuffAmani,
                        ID,
                        footerSumWidth,
                        footerReciveWidth,
                        saHeight,
                        puHeight,
                        showFactorNum,
                        showFactorDate,
                        showFactorClock,
                        factorNumSide,
                        factorNumX,
                        factorNumY,
                        factorDateSide,
                        factorDateY,
                        factorDateX,
                        saEcoCodeSide,
                        saTelSide,
                        saFaxSide,
                        saAddressSide,
                        saEmailSide,
                        saWebSide,
                        saZipCodeSide,
                        saMeliCodeSide,
                        puEcoCodeSide,
                        puTelSide,
                        puMobileSide,
                        puFaxSide,
                        puAddressSide,
                        puZipCodeSide,
                        puMeliCodeSide,
                        saEcoCodeX,
                        saTelX,
                        saFaxX,
                        saAddressX,
                        saEmailX,
                        saWebX,
                        saZipCodeX,
                        saMeliCodeX,
                        puEcoCodeX,
                        puTelX,
                        puMobileX,
                        puFaxX,
                        puAddressX,
                        puZipCodeX,
                        puMeliCodeX,
                        saEcoCodeY,
                        saTelY,
                        saFaxY,
                        saAddressY,
                        saEmailY,
                        saWebY,
                        saZipCodeY,
                        saMeliCodeY,
                        puEcoCodeY,
                        puTelY,
                        puMobileY,
                        puFaxY,
                        puAddressY,
                        puZipCodeY,
                        puMeliCodeY,
                        saEcoWidth,
                        saTelWidth,
                        saFaxWidth,
                        saAddressWidth,
                        saEmailWidth,
                        saWebWidth,
                        saZipCodeWidth,
                        saMeliCodeWidth,
                        puEcoWidth,
                        puTelWidth,
                        puMobileWidth,
                        puFaxWidth,
                        puAddressWidth,
                        puZipCodeWidth,
                        puMeliCodeWidth,
                        FontFactorSum,
                        FontSizeFactorSum,
                        fULFactorSum,
                        fITFactorSum,
                        fBDFactorSum,
                        FontFactorPay,
                        FontSizeFactorPay,
                        fULFactrPay,
                        fITFactorPay,
                        fBDFactorPay,
                        forColorFactorSum,
                        backColorFactorSum,
                        showCompanyInSale,
                        showCompanyLogoInSale,
                        showHowToPay};
                // ItemArray copies element i into column i and converts it to that column's type,
                // throwing on a value that does not fit. A null string argument counts as "no
                // value specified", so that column keeps its default instead of being set
                // explicitly.
                rowFactorRow.ItemArray = columnValuesArray;
                // The row is attached only after all of its values are set, so constraints such as
                // the ID key are checked against the complete row. If Add throws, the caller gets
                // no row and the table is unchanged.
                this.Rows.Add(rowFactorRow);
                // The returned object is the same instance that is now in the table. Edits through
                // it change the stored row directly, and its state is Added until AcceptChanges is
                // called.
                return rowFactorRow;
            }
            
            /// <summary>
            /// Looks up a row by its Guid through the table's primary key. Rows.Find requires a
            /// primary key and throws MissingPrimaryKeyException when none is set. The one-element
            /// key array means the key must consist of a single column holding a Guid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FactorRow FindByID(System.Guid ID) {
                // Returns null when no row has this ID, so callers must check the result before
                // using it. For example, a fresh Guid that was never added yields null rather than
                // an exception.
                return ((FactorRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            /// <summary>
            /// Copies the schema (columns, constraints, key) without copying any rows. The base
            /// Clone obtains the new table through CreateInstance, which is why the cast to
            /// FactorDataTable succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                FactorDataTable cln = ((FactorDataTable)(base.Clone()));
                // After base.Clone, the clone's columns are new DataColumn objects. InitVars
                // points the clone's column fields at those copies, so typed access on the clone
                // reads its own columns and not this table's.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a fresh table of the same type, as in Clone.
            /// Returning a plain DataTable here would make the cast in Clone throw an
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FactorDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnKharidar = base.Columns["Kharidar"];
                this.columnForooshandeh = base.Columns["Forooshandeh"];
                this.columnshowNaghd = base.Columns["showNaghd"];
                this.columnshowDaryaft = base.Columns["showDaryaft"];
                this.columnsaEcoCode = base.Columns["saEcoCode"];
                this.columnsaTel = base.Columns["saTel"];
                this.columnsaFax = base.Columns["saFax"];
                this.columnsaAddress = base.Columns["saAddress"];
                this.columnsaEmail = base.Columns["saEmail"];
                this.columnsaWeb = base.Columns["saWeb"];
                this.columnsaZipCode = base.Columns["saZipCode"];
                this.columnsaMeliCode = base.Columns["saMeliCode"];
                this.columnpuEcoCode = base.Columns["puEcoCode"];
                this.columnpuTel = base.Columns["puTel"];
                this.columnpuMobile = base.Columns["puMobile"];
                this.columnpuFax = base.Columns["puFax"];
                this.columnpuAddress = base.Columns["puAddress"];
                this.columnpuZipCode = base.Columns["puZipCode"];
                this.columnpuMeliCode = base.Columns["puMeliCode"];
                this.columnshowRemain = base.Columns["showRemain"];
                this.columnshowUnPass = base.Columns["showUnPass"];
                this.columnshowStuffAmani = base.Columns["showStuffAmani"];
                // ID is the column that FindByID searches through the primary key, and in
                // AddFactorRow it sits at index 22 of the value array.
                this.columnID = base.Columns["ID"];
                this.columnfooterSumWidth = base.Columns["footerSumWidth"];
                this.columnfooterReciveWidth = base.Columns["footerReciveWidth"];
                this.columnsaHeight = base.Columns["saHeight"];
                this.columnpuHeight = base.Columns["puHeight"];
                this.columnshowFactorNum = base.Columns["showFactorNum"];
                this.columnshowFactorDate = base.Columns["showFactorDate"];
                this.columnshowFactorClock = base.Columns["showFactorClock"];
                this.columnfactorNumSide = base.Columns["factorNumSide"];
                this.columnfactorNumX = base.Columns["factorNumX"];
                this.columnfactorNumY = base.Columns["factorNumY"];
                this.columnfactorDateSide = base.Columns["factorDateSide"];
                // The Y field is read before the X field here, but each field is bound by name, so
                // this order does not matter the way the positional order in AddFactorRow does.
                this.columnfactorDateY = base.Columns["factorDateY"];
                this.columnfactorDateX = base.Columns["factorDateX"];
                this.columnsaEcoCodeSide = base.Columns["saEcoCodeSide"];
                this.columnsaTelSide = base.Columns["saTelSide"];
                this.columnsaFaxSide = base.Columns["saFaxSide"];
                this.columnsaAddressSide = base.Columns["saAddressSide"];
                this.columnsaEmailSide = base.Columns["saEmailSide"];
                this.columnsaWebSide = base.Columns["saWebSide"];
                this.columnsaZipCodeSide = base.Columns["saZipCodeSide"];
                this.columnsaMeliCodeSide = base.Columns["saMeliCodeSide"];
                this.columnpuEcoCodeSide = base.Columns["puEcoCodeSide"];
                this.columnpuTelSide = base.Columns["puTelSide"];
                this.columnpuMobileSide = base.Columns["puMobileSide"];
                this.columnpuFaxSide = base.Columns["puFaxSide"];
                this.columnpuAddressSide = base.Columns["puAddressSide"];
                this.columnpuZipCodeSide = base.Columns["puZipCodeSide"];
                this.columnpuMeliCodeSide = base.Columns["puMeliCodeSide"];
                this.columnsaEcoCodeX = base.Columns["saEcoCodeX"];
                this.columnsaTelX = base.Columns["saTelX"];
                this.columnsaFaxX = base.Columns["saFaxX"];
                this.columnsaAddressX = base.Columns["saAddressX"];
                this.columnsaEmailX = base.Columns["saEmailX"];
                this.columnsaWebX = base.Columns["saWebX"];
                this.columnsaZipCodeX = base.Columns["saZipCodeX"];
                this.columnsaMeliCodeX = base.Columns["saMeliCodeX"];
                this.columnpuEcoCodeX = base.Columns["puEcoCodeX"];
                this.columnpuTelX = base.Columns["puTelX"];
                this.columnpuMobileX = base.Columns["puMobileX"];
                this.columnpuFaxX = base.Columns["puFaxX"];
                this.columnpuAddressX = base.Columns["puAddressX"];
                this.columnpuZipCodeX = base.Columns["puZipCodeX"];
                this.columnpuMeliCodeX = base.Columns["puMeliCodeX"];
                this.columnsaEcoCodeY = base.Columns["saEcoCodeY"];
                this.columnsaTelY = base.Columns["saTelY"];
                this.columnsaFaxY = base.Columns["saFaxY"];
                this.columnsaAddressY = base.Columns["saAddressY"];
                this.columnsaEmailY = base.Columns["saEmailY"];
                this.columnsaWebY = base.Columns["saWebY"];
                this.columnsaZipCodeY = base.Columns["saZipCodeY"];
                this.columnsaMeliCodeY = base.Columns["saMeliCodeY"];
                this.columnpuEcoCodeY = base.Columns["puEcoCodeY"];
                this.columnpuTelY = base.Columns["puTelY"];
                this.columnpuMobileY = base.Columns["puMobileY"];
                this.columnpuFaxY = base.Columns["puFaxY"];
                this.columnpuAddressY = base.Columns["puAddressY"];
                this.columnpuZipCodeY = base.Columns["puZipCodeY"];
                this.columnpuMeliCodeY = base.Columns["puMeliCodeY"];
                this.columnsaEcoWidth = base.Columns["saEcoWidth"];
                this.columnsaTelWidth = base.Columns["saTelWidth"];
                this.columnsaFaxWidth = base.Columns["saFaxWidth"];
                this.columnsaAddressWidth = base.Columns["saAddressWidth"];
                this.columnsaEmailWidth = base.Columns["saEmailWidth"];
                this.columnsaWebWidth = base.Columns["saWebWidth"];
                this.columnsaZipCodeWidth = base.Columns["saZipCodeWidth"];
                this.columnsaMeliCodeWidth = base.Columns["saMeliCodeWidth"];
                this.columnpuEcoWidth = base.Columns["puEcoWidth"];
                this.columnpuTelWidth = base.Columns["puTelWidth"];
                this.columnpuMobileWidth = base.Columns["puMobileWidth"];
                this.columnpuFaxWidth = base.Columns["puFaxWidth"];
                this.columnpuAddressWidth = base.Columns["puAddressWidth"];
                this.columnpuZipCodeWidth = base.Columns["puZipCodeWidth"];
                this.columnpuMeliCodeWidth = base.Columns["puMeliCodeWidth"];
                // The Sum and Pay groups each hold a font name, a size and three style flags. The
                // flags are read under their exact names, so any change to a column name must be
                // made here as well as in the schema.
                this.columnFontFactorSum = base.Columns["FontFactorSum"];
                this.columnFontSizeFactorSum = base.Columns["FontSizeFactorSum"];
                this.columnfULFactorSum = base.Columns["fULFactorSum"];
                this.columnfITFactorSum = base.Columns["fITFactorSum"];
                this.columnfBDFactorSum = base.Columns["fBDFactorSum"];
                this.columnFontFactorPay = base.Columns["FontFactorPay"];
                this.columnFontSizeFactorPay = base.Columns["FontSizeFactorPay"];
                // This name is read exactly as spelled, without the "o" that the Sum and other Pay
                // style columns have, so it must keep matching the schema's spelling or this field
                // stays null.
                this.columnfULFactrPay = base.Columns["fULFactrPay"];
                this.columnfITFactorPay = base.Columns["fITFactorPay"];
                this.columnfBDFactorPay = base.Columns["fBDFactorPay"];
                this.columnforColorFactorSum = base.Columns["forColorFactorSum"];
                this.columnbackColorFactorSum = base.Columns["backColorFactorSum"];
                this.columnshowCompanyInSale = base.Columns["showCompanyInSale"];
                this.columnshowCompanyLogoInSale = base.Columns["showCompanyLogoInSale"];
                // This is the last column; in AddFactorRow its value is also the last element of
                // the array, at index 114.
                this.columnshowHowToPay = base.Columns["showHowToPay"];
            }
        }
    }
}
