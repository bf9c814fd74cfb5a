namespace Quaberen.PrintFramework {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PrintSettingDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class PrintSettingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class FactorDataTable : global::System.Data.TypedTableBase<FactorRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitializeColumns() {
                this.columnKharidar = new global::System.Data.DataColumn("Kharidar", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKharidar);
                this.columnForooshandeh = new global::System.Data.DataColumn("Forooshandeh", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForooshandeh);
                this.columnshowNaghd = new global::System.Data.DataColumn("showNaghd", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowNaghd);
                this.columnshowDaryaft = new global::System.Data.DataColumn("showDaryaft", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowDaryaft);
                this.columnsaEcoCode = new global::System.Data.DataColumn("saEcoCode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaEcoCode);
                this.columnsaTel = new global::System.Data.DataColumn("saTel", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaTel);
                this.columnsaFax = new global::System.Data.DataColumn("saFax", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaFax);
                this.columnsaAddress = new global::System.Data.DataColumn("saAddress", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaAddress);
                this.columnsaEmail = new global::System.Data.DataColumn("saEmail", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaEmail);
                this.columnsaWeb = new global::System.Data.DataColumn("saWeb", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaWeb);
                this.columnsaZipCode = new global::System.Data.DataColumn("saZipCode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaZipCode);
                this.columnsaMeliCode = new global::System.Data.DataColumn("saMeliCode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaMeliCode);
                this.columnpuNameFamily = new global::System.Data.DataColumn("puNameFamily", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuNameFamily);
                this.columnpuEcoCode = new global::System.Data.DataColumn("puEcoCode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuEcoCode);
                this.columnpuTel = new global::System.Data.DataColumn("puTel", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuTel);
                this.columnpuMobile = new global::System.Data.DataColumn("puMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuMobile);
                this.columnpuFax = new global::System.Data.DataColumn("puFax", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuFax);
                this.columnpuAddress = new global::System.Data.DataColumn("puAddress", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuAddress);
                this.columnpuZipCode = new global::System.Data.DataColumn("puZipCode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuZipCode);
                this.columnpuMeliCode = new global::System.Data.DataColumn("puMeliCode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuMeliCode);
                this.columnshowRemain = new global::System.Data.DataColumn("showRemain", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowRemain);
                this.columnshowUnPass = new global::System.Data.DataColumn("showUnPass", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowUnPass);
                this.columnshowStuffAmani = new global::System.Data.DataColumn("showStuffAmani", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowStuffAmani);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnfooterSumWidth = new global::System.Data.DataColumn("footerSumWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfooterSumWidth);
                this.columnfooterReciveWidth = new global::System.Data.DataColumn("footerReciveWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfooterReciveWidth);
                this.columnsaHeight = new global::System.Data.DataColumn("saHeight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaHeight);
                this.columnpuHeight = new global::System.Data.DataColumn("puHeight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuHeight);
                this.columnshowFactorNum = new global::System.Data.DataColumn("showFactorNum", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowFactorNum);
                this.columnshowFactorDate = new global::System.Data.DataColumn("showFactorDate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowFactorDate);
                this.columnshowFactorClock = new global::System.Data.DataColumn("showFactorClock", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowFactorClock);
                this.columnfactorPriceWordSide = new global::System.Data.DataColumn("factorPriceWordSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorPriceWordSide);
                this.columnfactorPriceWordX = new global::System.Data.DataColumn("factorPriceWordX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorPriceWordX);
                this.columnfactorPriceWordY = new global::System.Data.DataColumn("factorPriceWordY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorPriceWordY);
                this.columnfactorNumSide = new global::System.Data.DataColumn("factorNumSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorNumSide);
                this.columnfactorNumX = new global::System.Data.DataColumn("factorNumX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorNumX);
                this.columnfactorNumY = new global::System.Data.DataColumn("factorNumY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorNumY);
                this.columnfactorDateSide = new global::System.Data.DataColumn("factorDateSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorDateSide);
                this.columnfactorDateY = new global::System.Data.DataColumn("factorDateY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorDateY);
                this.columnfactorDateX = new global::System.Data.DataColumn("factorDateX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorDateX);
                this.columnsaEcoCodeSide = new global::System.Data.DataColumn("saEcoCodeSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaEcoCodeSide);
                this.columnsaTelSide = new global::System.Data.DataColumn("saTelSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaTelSide);
                this.columnsaFaxSide = new global::System.Data.DataColumn("saFaxSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaFaxSide);
                this.columnsaAddressSide = new global::System.Data.DataColumn("saAddressSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaAddressSide);
                this.columnsaEmailSide = new global::System.Data.DataColumn("saEmailSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaEmailSide);
                this.columnsaWebSide = new global::System.Data.DataColumn("saWebSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaWebSide);
                this.columnsaZipCodeSide = new global::System.Data.DataColumn("saZipCodeSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaZipCodeSide);
                this.columnsaMeliCodeSide = new global::System.Data.DataColumn("saMeliCodeSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaMeliCodeSide);
                this.columnpuNameFamilySide = new global::System.Data.DataColumn("puNameFamilySide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuNameFamilySide);
                this.columnpuEcoCodeSide = new global::System.Data.DataColumn("puEcoCodeSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuEcoCodeSide);
                this.columnpuTelSide = new global::System.Data.DataColumn("puTelSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuTelSide);
                this.columnpuMobileSide = new global::System.Data.DataColumn("puMobileSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuMobileSide);
                this.columnpuFaxSide = new global::System.Data.DataColumn("puFaxSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuFaxSide);
                this.columnpuAddressSide = new global::System.Data.DataColumn("puAddressSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuAddressSide);
                this.columnpuZipCodeSide = new global::System.Data.DataColumn("puZipCodeSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuZipCodeSide);
                this.columnpuMeliCodeSide = new global::System.Data.DataColumn("puMeliCodeSide", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuMeliCodeSide);
                this.columnsaEcoCodeX = new global::System.Data.DataColumn("saEcoCodeX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaEcoCodeX);
                this.columnsaTelX = new global::System.Data.DataColumn("saTelX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaTelX);
                this.columnsaFaxX = new global::System.Data.DataColumn("saFaxX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaFaxX);
                this.columnsaAddressX = new global::System.Data.DataColumn("saAddressX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaAddressX);
                this.columnsaEmailX = new global::System.Data.DataColumn("saEmailX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaEmailX);
                this.columnsaWebX = new global::System.Data.DataColumn("saWebX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaWebX);
                this.columnsaZipCodeX = new global::System.Data.DataColumn("saZipCodeX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaZipCodeX);
                this.columnsaMeliCodeX = new global::System.Data.DataColumn("saMeliCodeX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaMeliCodeX);
                this.columnpuNameFamilyX = new global::System.Data.DataColumn("puNameFamilyX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuNameFamilyX);
                this.columnpuEcoCodeX = new global::System.Data.DataColumn("puEcoCodeX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuEcoCodeX);
                this.columnpuTelX = new global::System.Data.DataColumn("puTelX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuTelX);
                this.columnpuMobileX = new global::System.Data.DataColumn("puMobileX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuMobileX);
                this.columnpuFaxX = new global::System.Data.DataColumn("puFaxX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuFaxX);
                this.columnpuAddressX = new global::System.Data.DataColumn("puAddressX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuAddressX);
                this.columnpuZipCodeX = new global::System.Data.DataColumn("puZipCodeX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuZipCodeX);
                this.columnpuMeliCodeX = new global::System.Data.DataColumn("puMeliCodeX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuMeliCodeX);
                this.columnsaEcoCodeY = new global::System.Data.DataColumn("saEcoCodeY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaEcoCodeY);
                this.columnsaTelY = new global::System.Data.DataColumn("saTelY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaTelY);
                this.columnsaFaxY = new global::System.Data.DataColumn("saFaxY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaFaxY);
                this.columnsaAddressY = new global::System.Data.DataColumn("saAddressY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaAddressY);
                this.columnsaEmailY = new global::System.Data.DataColumn("saEmailY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaEmailY);
                this.columnsaWebY = new global::System.Data.DataColumn("saWebY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaWebY);
                this.columnsaZipCodeY = new global::System.Data.DataColumn("saZipCodeY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaZipCodeY);
                this.columnsaMeliCodeY = new global::System.Data.DataColumn("saMeliCodeY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaMeliCodeY);
                this.columnpuNameFamilyY = new global::System.Data.DataColumn("puNameFamilyY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuNameFamilyY);
                this.columnpuEcoCodeY = new global::System.Data.DataColumn("puEcoCodeY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuEcoCodeY);
                this.columnpuTelY = new global::System.Data.DataColumn("puTelY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuTelY);
                this.columnpuMobileY = new global::System.Data.DataColumn("puMobileY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuMobileY);
                this.columnpuFaxY = new global::System.Data.DataColumn("puFaxY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuFaxY);
                this.columnpuAddressY = new global::System.Data.DataColumn("puAddressY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuAddressY);
                this.columnpuZipCodeY = new global::System.Data.DataColumn("puZipCodeY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuZipCodeY);
                this.columnpuMeliCodeY = new global::System.Data.DataColumn("puMeliCodeY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuMeliCodeY);
                this.columnsaEcoWidth = new global::System.Data.DataColumn("saEcoWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaEcoWidth);
                this.columnsaTelWidth = new global::System.Data.DataColumn("saTelWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaTelWidth);
                this.columnsaFaxWidth = new global::System.Data.DataColumn("saFaxWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaFaxWidth);
                this.columnsaAddressWidth = new global::System.Data.DataColumn("saAddressWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaAddressWidth);
                this.columnsaEmailWidth = new global::System.Data.DataColumn("saEmailWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaEmailWidth);
                this.columnsaWebWidth = new global::System.Data.DataColumn("saWebWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaWebWidth);
                this.columnsaZipCodeWidth = new global::System.Data.DataColumn("saZipCodeWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaZipCodeWidth);
                this.columnsaMeliCodeWidth = new global::System.Data.DataColumn("saMeliCodeWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaMeliCodeWidth);
                this.columnpuNameFamilyWidth = new global::System.Data.DataColumn("puNameFamilyWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuNameFamilyWidth);
                this.columnpuEcoWidth = new global::System.Data.DataColumn("puEcoWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuEcoWidth);
                this.columnpuTelWidth = new global::System.Data.DataColumn("puTelWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuTelWidth);
                this.columnpuMobileWidth = new global::System.Data.DataColumn("puMobileWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuMobileWidth);
                this.columnpuFaxWidth = new global::System.Data.DataColumn("puFaxWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuFaxWidth);
                this.columnpuAddressWidth = new global::System.Data.DataColumn("puAddressWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuAddressWidth);
                this.columnpuZipCodeWidth = new global::System.Data.DataColumn("puZipCodeWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuZipCodeWidth);
                this.columnpuMeliCodeWidth = new global::System.Data.DataColumn("puMeliCodeWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuMeliCodeWidth);
                this.columnFontFactorSum = new global::System.Data.DataColumn("FontFactorSum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontFactorSum);
                this.columnFontSizeFactorSum = new global::System.Data.DataColumn("FontSizeFactorSum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontSizeFactorSum);
                this.columnfULFactorSum = new global::System.Data.DataColumn("fULFactorSum", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfULFactorSum);
                this.columnfITFactorSum = new global::System.Data.DataColumn("fITFactorSum", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfITFactorSum);
                this.columnfBDFactorSum = new global::System.Data.DataColumn("fBDFactorSum", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfBDFactorSum);
                this.columnFontFactorPay = new global::System.Data.DataColumn("FontFactorPay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontFactorPay);
                this.columnFontSizeFactorPay = new global::System.Data.DataColumn("FontSizeFactorPay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontSizeFactorPay);
                this.columnfULFactrPay = new global::System.Data.DataColumn("fULFactrPay", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfULFactrPay);
                this.columnfITFactorPay = new global::System.Data.DataColumn("fITFactorPay", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfITFactorPay);
                this.columnfBDFactorPay = new global::System.Data.DataColumn("fBDFactorPay", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfBDFactorPay);
                this.columnforColorFactorSum = new global::System.Data.DataColumn("forColorFactorSum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnforColorFactorSum);
                this.columnbackColorFactorSum = new global::System.Data.DataColumn("backColorFactorSum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbackColorFactorSum);
                this.columnshowCompanyInSale = new global::System.Data.DataColumn("showCompanyInSale", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowCompanyInSale);
                this.columnshowCompanyLogoInSale = new global::System.Data.DataColumn("showCompanyLogoInSale", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowCompanyLogoInSale);
                this.columnshowHowToPay = new global::System.Data.DataColumn("showHowToPay", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowHowToPay);
                this.columnprintPriceAsWord = new global::System.Data.DataColumn("printPriceAsWord", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprintPriceAsWord);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnshowCompanyInSale.DefaultValue = true;
            }
        }
    }
}
#pragma warning restore 1591
