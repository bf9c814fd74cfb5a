/*
 * Keeps print layout settings for invoices as rows of a typed table: show/hide flags, side
 * strings, X and Y positions, widths and heights, and font and colour settings for the sum and
 * payment areas. Rows come in through the two AddFactorRow overloads: one adds a prepared row, the
 * other builds a row from 120 positional values. FindByID fetches a row back by its Guid key.
 * Clone and CreateInstance make copies of the table, and InitColumns rebinds the typed column
 * fields to the copy's own columns. The column fields set in InitColumns and the base Rows
 * collection are the state these methods share.
 */
namespace Quaberen.PrintFramework {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrintSettingDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FactorDataTable : global::System.Data.TypedTableBase<FactorRow> {
            /// <summary>
            /// Appends a row the caller already built, usually one taken from NewRow and filled
            /// through the typed properties; the row must belong to this table, and key or
            /// constraint violations (such as a second row with the same ID) surface from Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddFactorRow(FactorRow row) {
                // Adding the row makes it part of the table. A row already in a collection, or
                // created by another table, is rejected by DataRowCollection.Add instead of being
                // copied.
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and adds a complete settings row in one call. Each argument becomes one
            /// column value, by position, so the parameter order is the contract: inserting,
            /// removing or reordering a column means changing this signature, the value array below
            /// and InitColumns together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FactorRow AddFactorRow(bool Kharidar, bool Forooshandeh, bool showNaghd, bool showDaryaft, bool saEcoCode, bool saTel, bool saFax, bool saAddress, bool saEmail, bool saWeb, bool saZipCode, bool saMeliCode, bool puNameFamily, bool puEcoCode, bool puTel, string puMobile, bool puFax, bool puAddress, bool puZipCode, bool puMeliCode, bool showRemain, bool showUnPass, bool showStuffAmani, System.Guid ID, double footerSumWidth, double footerReciveWidth, int saHeight, int puHeight, bool showFactorNum, bool showFactorDate, bool showFactorClock, string factorPriceWordSide, int factorPriceWordX, int factorPriceWordY, string factorNumSide, int factorNumX, int factorNumY, string factorDateSide, int factorDateY, int factorDateX, string saEcoCodeSide, string saTelSide, string saFaxSide, string saAddressSide, string saEmailSide, string saWebSide, string saZipCodeSide, string saMeliCodeSide, string puNameFamilySide, string puEcoCodeSide, string puTelSide, string puMobileSide, string puFaxSide, string puAddressSide, string puZipCodeSide, string puMeliCodeSide, int saEcoCodeX, int saTelX, int saFaxX, int saAddressX, int saEmailX, int saWebX, int saZipCodeX, int saMeliCodeX, int puNameFamilyX, int puEcoCodeX, int puTelX, int puMobileX, int puFaxX, int puAddressX, int puZipCodeX, int puMeliCodeX, int saEcoCodeY, int saTelY, int saFaxY, int saAddressY, int saEmailY, int saWebY, int saZipCodeY, int saMeliCodeY, int puNameFamilyY, int puEcoCodeY, int puTelY, int puMobileY, int puFaxY, int puAddressY, int puZipCodeY, int puMeliCodeY, int saEcoWidth, int saTelWidth, int saFaxWidth, int saAddressWidth, int saEmailWidth, int saWebWidth, int saZipCodeWidth, int saMeliCodeWidth, int puNameFamilyWidth, int puEcoWidth, int puTelWidth, int puMobileWidth, int puFaxWidth, int puAddressWidth, int puZipCodeWidth, int puMeliCodeWidth, string FontFactorSum, int FontSizeFactorSum, bool fULFactorSum, bool fITFactorSum, bool fBDFactorSum, string FontFactorPay, int FontSizeFactorPay, bool fULFactrPay, bool fITFactorPay, bool fBDFactorPay, string forColorFactorSum, string backColorFactorSum, bool showCompanyInSale, bool showCompanyLogoInSale, bool showHowToPay, bool printPriceAsWord) {
                // NewRow gives a detached row with this table's schema and default values; the
                // cast is valid because this table's rows are FactorRow instances.
                FactorRow rowFactorRow = (FactorRow)this.NewRow();
                // Values are listed in column ordinal order, 120 in all, matching the 120 columns
                // bound in InitColumns. For example, ID is the 24th entry (index 23), after the 23
                // bool and string flags, so it lands in the 24th column only if that is the ID
                // column. Mixed types matter here: puMobile is passed as a string while its
                // neighbouring pu entries are bools, and factorDateY precedes factorDateX although
                // the Num and PriceWord groups list X before Y. A value in the wrong slot is
                // either converted to that column's type, or the conversion fails.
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
                        puNameFamily,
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
                        factorPriceWordSide,
                        factorPriceWordX,
                        factorPriceWordY,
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
                        puNameFamilySide,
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
                        puNameFamilyX,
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
                        puNameFamilyY,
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
                        puNameFamilyWidth,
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
                        showHowToPay,
                        printPriceAsWord};
                // Setting ItemArray writes every value at once by position. If a value cannot be
                // converted to its column's type, or breaks a column rule, an exception is thrown
                // before the row is ever added.
                rowFactorRow.ItemArray = columnValuesArray;
                // Adding happens only after all values are set, so the key and constraint checks
                // see the finished row, including its ID.
                this.Rows.Add(rowFactorRow);
                // The returned row is the same instance now held in Rows, so later edits through
                // it change the stored settings.
                return rowFactorRow;
            }
            
            /// <summary>
            /// Looks up one settings row by its Guid key and returns null when no row has that key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FactorRow FindByID(System.Guid ID) {
                // Rows.Find searches the table's primary key. Because a one-element key array is
                // passed, the primary key must be a single column. A table with no primary key
                // makes Find throw, and so does a key with a different column count. A miss
                // returns null, and the cast lets that null pass through.
                return ((FactorRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            /// <summary>
            /// Copies the table's structure without its rows and returns it as a DataTable that is
            /// really a FactorDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // base.Clone creates the new table through CreateInstance, which is why the cast
                // to FactorDataTable succeeds, and then copies the column schema into it.
                FactorDataTable cln = ((FactorDataTable)(base.Clone()));
                // The copy's typed column fields would otherwise not point at its own Columns
                // collection. Rebinding them keeps column-based access on the clone from reaching
                // into the source table's columns.
                cln.InitColumns();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it needs a fresh instance of the same type, as Clone does.
            /// Returning the typed table here keeps copies typed, so they still produce FactorRow
            /// rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                // The new instance gets only what the parameterless constructor sets up; Clone
                // then copies the schema and calls InitColumns.
                return new FactorDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitColumns() {
                // Each column field is found by its exact column name. A name that does not exist
                // in Columns leaves its field null, so renaming a column means changing the string
                // here as well.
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
                this.columnpuNameFamily = base.Columns["puNameFamily"];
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
                // ID is the column FindByID relies on through the primary key, and AddFactorRow
                // fills it at value position 23.
                this.columnID = base.Columns["ID"];
                this.columnfooterSumWidth = base.Columns["footerSumWidth"];
                this.columnfooterReciveWidth = base.Columns["footerReciveWidth"];
                this.columnsaHeight = base.Columns["saHeight"];
                this.columnpuHeight = base.Columns["puHeight"];
                this.columnshowFactorNum = base.Columns["showFactorNum"];
                this.columnshowFactorDate = base.Columns["showFactorDate"];
                this.columnshowFactorClock = base.Columns["showFactorClock"];
                this.columnfactorPriceWordSide = base.Columns["factorPriceWordSide"];
                this.columnfactorPriceWordX = base.Columns["factorPriceWordX"];
                this.columnfactorPriceWordY = base.Columns["factorPriceWordY"];
                this.columnfactorNumSide = base.Columns["factorNumSide"];
                this.columnfactorNumX = base.Columns["factorNumX"];
                this.columnfactorNumY = base.Columns["factorNumY"];
                this.columnfactorDateSide = base.Columns["factorDateSide"];
                // The date group is bound Y before X here, the same order its values take in
                // AddFactorRow. Binding is by name, so this order does not affect which column
                // each field gets.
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
                this.columnpuNameFamilySide = base.Columns["puNameFamilySide"];
                this.columnpuEcoCodeSide = base.Columns["puEcoCodeSide"];
                this.columnpuTelSide = base.Columns["puTelSide"];
                this.columnpuMobileSide = base.Columns["puMobileSide"];
                this.columnpuFaxSide = base.Columns["puFaxSide"];
                this.columnpuAddressSide = base.Columns["puAddressSide"];
                this.columnpuZipCodeSide = base.Columns["puZipCodeSide"];
                this.columnpuMeliCodeSide = base.Columns["puMeliCodeSide"];
                // The X, Y and Width groups that follow each cover the same sixteen sa and pu
                // fields in the same order, eight sa fields followed by eight pu fields.
                this.columnsaEcoCodeX = base.Columns["saEcoCodeX"];
                this.columnsaTelX = base.Columns["saTelX"];
                this.columnsaFaxX = base.Columns["saFaxX"];
                this.columnsaAddressX = base.Columns["saAddressX"];
                this.columnsaEmailX = base.Columns["saEmailX"];
                this.columnsaWebX = base.Columns["saWebX"];
                this.columnsaZipCodeX = base.Columns["saZipCodeX"];
                this.columnsaMeliCodeX = base.Columns["saMeliCodeX"];
                this.columnpuNameFamilyX = base.Columns["puNameFamilyX"];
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
                this.columnpuNameFamilyY = base.Columns["puNameFamilyY"];
                this.columnpuEcoCodeY = base.Columns["puEcoCodeY"];
                this.columnpuTelY = base.Columns["puTelY"];
                this.columnpuMobileY = base.Columns["puMobileY"];
                this.columnpuFaxY = base.Columns["puFaxY"];
                this.columnpuAddressY = base.Columns["puAddressY"];
                this.columnpuZipCodeY = base.Columns["puZipCodeY"];
                this.columnpuMeliCodeY = base.Columns["puMeliCodeY"];
                // saEcoWidth and puEcoWidth are bound by these shorter names, not by an EcoCode
                // form, and must match the column names exactly.
                this.columnsaEcoWidth = base.Columns["saEcoWidth"];
                this.columnsaTelWidth = base.Columns["saTelWidth"];
                this.columnsaFaxWidth = base.Columns["saFaxWidth"];
                this.columnsaAddressWidth = base.Columns["saAddressWidth"];
                this.columnsaEmailWidth = base.Columns["saEmailWidth"];
                this.columnsaWebWidth = base.Columns["saWebWidth"];
                this.columnsaZipCodeWidth = base.Columns["saZipCodeWidth"];
                this.columnsaMeliCodeWidth = base.Columns["saMeliCodeWidth"];
                this.columnpuNameFamilyWidth = base.Columns["puNameFamilyWidth"];
                this.columnpuEcoWidth = base.Columns["puEcoWidth"];
                this.columnpuTelWidth = base.Columns["puTelWidth"];
                this.columnpuMobileWidth = base.Columns["puMobileWidth"];
                this.columnpuFaxWidth = base.Columns["puFaxWidth"];
                this.columnpuAddressWidth = base.Columns["puAddressWidth"];
                this.columnpuZipCodeWidth = base.Columns["puZipCodeWidth"];
                this.columnpuMeliCodeWidth = base.Columns["puMeliCodeWidth"];
                // The sum and payment font groups each hold a font name, a size and three bool
                // style flags. In the payment group the underline column is named fULFactrPay, and
                // that spelling must be kept here and in AddFactorRow.
                this.columnFontFactorSum = base.Columns["FontFactorSum"];
                this.columnFontSizeFactorSum = base.Columns["FontSizeFactorSum"];
                this.columnfULFactorSum = base.Columns["fULFactorSum"];
                this.columnfITFactorSum = base.Columns["fITFactorSum"];
                this.columnfBDFactorSum = base.Columns["fBDFactorSum"];
                this.columnFontFactorPay = base.Columns["FontFactorPay"];
                this.columnFontSizeFactorPay = base.Columns["FontSizeFactorPay"];
                this.columnfULFactrPay = base.Columns["fULFactrPay"];
                this.columnfITFactorPay = base.Columns["fITFactorPay"];
                this.columnfBDFactorPay = base.Columns["fBDFactorPay"];
                this.columnforColorFactorSum = base.Columns["forColorFactorSum"];
                this.columnbackColorFactorSum = base.Columns["backColorFactorSum"];
                this.columnshowCompanyInSale = base.Columns["showCompanyInSale"];
                this.columnshowCompanyLogoInSale = base.Columns["showCompanyLogoInSale"];
                this.columnshowHowToPay = base.Columns["showHowToPay"];
                // printPriceAsWord is the last column, matching the last value in AddFactorRow's
                // array, so a column appended to the table belongs after this binding and at the
                // end of that array.
                this.columnprintPriceAsWord = base.Columns["printPriceAsWord"];
            }
        }
    }
}

#pragma warning restore 1591
