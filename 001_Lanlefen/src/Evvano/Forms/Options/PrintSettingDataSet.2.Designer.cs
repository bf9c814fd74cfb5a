#pragma warning disable 1591

namespace Evvano.Forms.Options {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrintSettingDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FactorDataTable : global::System.Data.TypedTableBase<FactorRow> {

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
                this.columnpuEcoCode = base.Columns["puEcoCode"];
                this.columnpuTel = base.Columns["puTel"];
                this.columnpuMobile = base.Columns["puMobile"];
                this.columnpuFax = base.Columns["puFax"];
                this.columnpuAddress = base.Columns["puAddress"];
                this.columnshowRemain = base.Columns["showRemain"];
                this.columnshowUnPass = base.Columns["showUnPass"];
                this.columnshowStuffAmani = base.Columns["showStuffAmani"];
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
                this.columnfactorDateY = base.Columns["factorDateY"];
                this.columnfactorDateX = base.Columns["factorDateX"];
                this.columnsaEcoCodeSide = base.Columns["saEcoCodeSide"];
                this.columnsaTelSide = base.Columns["saTelSide"];
                this.columnsaFaxSide = base.Columns["saFaxSide"];
                this.columnsaAddressSide = base.Columns["saAddressSide"];
                this.columnsaEmailSide = base.Columns["saEmailSide"];
                this.columnsaWebSide = base.Columns["saWebSide"];
                this.columnpuEcoCodeSide = base.Columns["puEcoCodeSide"];
                this.columnpuTelSide = base.Columns["puTelSide"];
                this.columnpuMobileSide = base.Columns["puMobileSide"];
                this.columnpuFaxSide = base.Columns["puFaxSide"];
                this.columnpuAddressSide = base.Columns["puAddressSide"];
                this.columnsaEcoCodeX = base.Columns["saEcoCodeX"];
                this.columnsaTelX = base.Columns["saTelX"];
                this.columnsaFaxX = base.Columns["saFaxX"];
                this.columnsaAddressX = base.Columns["saAddressX"];
                this.columnsaEmailX = base.Columns["saEmailX"];
                this.columnsaWebX = base.Columns["saWebX"];
                this.columnpuEcoCodeX = base.Columns["puEcoCodeX"];
                this.columnpuTelX = base.Columns["puTelX"];
                this.columnpuMobileX = base.Columns["puMobileX"];
                this.columnpuFaxX = base.Columns["puFaxX"];
                this.columnpuAddressX = base.Columns["puAddressX"];
                this.columnsaEcoCodeY = base.Columns["saEcoCodeY"];
                this.columnsaTelY = base.Columns["saTelY"];
                this.columnsaFaxY = base.Columns["saFaxY"];
                this.columnsaAddressY = base.Columns["saAddressY"];
                this.columnsaEmailY = base.Columns["saEmailY"];
                this.columnsaWebY = base.Columns["saWebY"];
                this.columnpuEcoCodeY = base.Columns["puEcoCodeY"];
                this.columnpuTelY = base.Columns["puTelY"];
                this.columnpuMobileY = base.Columns["puMobileY"];
                this.columnpuFaxY = base.Columns["puFaxY"];
                this.columnpuAddressY = base.Columns["puAddressY"];
                this.columnsaEcoWidth = base.Columns["saEcoWidth"];
                this.columnsaTelWidth = base.Columns["saTelWidth"];
                this.columnsaFaxWidth = base.Columns["saFaxWidth"];
                this.columnsaAddressWidth = base.Columns["saAddressWidth"];
                this.columnsaEmailWidth = base.Columns["saEmailWidth"];
                this.columnsaWebWidth = base.Columns["saWebWidth"];
                this.columnpuEcoWidth = base.Columns["puEcoWidth"];
                this.columnpuTelWidth = base.Columns["puTelWidth"];
                this.columnpuMobileWidth = base.Columns["puMobileWidth"];
                this.columnpuFaxWidth = base.Columns["puFaxWidth"];
                this.columnpuAddressWidth = base.Columns["puAddressWidth"];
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
            }
        }
    }
}

#pragma warning restore 1591
