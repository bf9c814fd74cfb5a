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
            internal void InitializeColumns() {
                this.columnFontReportTitle = base.Columns["FontReportTitle"];
                this.columnfULReportTitle = base.Columns["fULReportTitle"];
                this.columnfITReportTtile = base.Columns["fITReportTtile"];
                this.columnfBDReportTitle = base.Columns["fBDReportTitle"];
                this.columnFontReportCompanyName = base.Columns["FontReportCompanyName"];
                this.columnfULCompanyName = base.Columns["fULCompanyName"];
                this.columnfITCompanyName = base.Columns["fITCompanyName"];
                this.columnfBDCompanyName = base.Columns["fBDCompanyName"];
                this.columnFontHeaderColumn = base.Columns["FontHeaderColumn"];
                this.columnfULHeaderColumn = base.Columns["fULHeaderColumn"];
                this.columnfITHeaderColumn = base.Columns["fITHeaderColumn"];
                this.columnfBDHeaderColumn = base.Columns["fBDHeaderColumn"];
                this.columnFontFooter = base.Columns["FontFooter"];
                this.columnfULFooter = base.Columns["fULFooter"];
                this.columnfITFooter = base.Columns["fITFooter"];
                this.columnfBDFooter = base.Columns["fBDFooter"];
                this.columnFontHeader = base.Columns["FontHeader"];
                this.columnfULHeader = base.Columns["fULHeader"];
                this.columnfITHeader = base.Columns["fITHeader"];
                this.columnfBDHeader = base.Columns["fBDHeader"];
                this.columnFontSizeReportTitle = base.Columns["FontSizeReportTitle"];
                this.columnFontSizeReportCompanyName = base.Columns["FontSizeReportCompanyName"];
                this.columnFontSizeHeaderColumn = base.Columns["FontSizeHeaderColumn"];
                this.columnFontSizeFooter = base.Columns["FontSizeFooter"];
                this.columnFontSizeHeader = base.Columns["FontSizeHeader"];
                this.columnPageMarginTop = base.Columns["PageMarginTop"];
                this.columnPageMarginBottom = base.Columns["PageMarginBottom"];
                this.columnPageMarginRight = base.Columns["PageMarginRight"];
                this.columnPageMarginLeft = base.Columns["PageMarginLeft"];
                this.columnLineSpace = base.Columns["LineSpace"];
                this.columnPageHeaderHeight = base.Columns["PageHeaderHeight"];
                this.columnPageFooterHeight = base.Columns["PageFooterHeight"];
                this.columnColumnHeaderHeight = base.Columns["ColumnHeaderHeight"];
                this.columnReportCompanyName = base.Columns["ReportCompanyName"];
                this.columnReportTitle = base.Columns["ReportTitle"];
                this.columnFooterNote = base.Columns["FooterNote"];
                this.columnSignName1 = base.Columns["SignName1"];
                this.columnSignName2 = base.Columns["SignName2"];
                this.columnSignName3 = base.Columns["SignName3"];
                this.columnSignName4 = base.Columns["SignName4"];
                this.columnSignName5 = base.Columns["SignName5"];
                this.columnSignName6 = base.Columns["SignName6"];
                this.columnShowPageNumber = base.Columns["ShowPageNumber"];
                this.columnPageNumberSide = base.Columns["PageNumberSide"];
                this.columnShowGroupInOnePage = base.Columns["ShowGroupInOnePage"];
                this.columnShowOperator = base.Columns["ShowOperator"];
                this.columnPicPath = base.Columns["PicPath"];
                this.columnPicWidth = base.Columns["PicWidth"];
                this.columnPicHieght = base.Columns["PicHieght"];
                this.columnPicSide = base.Columns["PicSide"];
                this.columnPicLocationX = base.Columns["PicLocationX"];
                this.columnPicLocationY = base.Columns["PicLocationY"];
                this.columnShowDate = base.Columns["ShowDate"];
                this.columnDateSide = base.Columns["DateSide"];
                this.columnShowSalMali = base.Columns["ShowSalMali"];
                this.columnSalMaliSide = base.Columns["SalMaliSide"];
                this.columnshowHeaderIn = base.Columns["showHeaderIn"];
                this.columnshowFooterIn = base.Columns["showFooterIn"];
                this.columnheaderColColer = base.Columns["headerColColer"];
                this.columnshowSignInAll = base.Columns["showSignInAll"];
                this.columnshowSignInEndPrint = base.Columns["showSignInEndPrint"];
                this.columnalterColor = base.Columns["alterColor"];
                this.columnalterColorEnable = base.Columns["alterColorEnable"];
                this.columnenableSeprate = base.Columns["enableSeprate"];
                this.columnserprateChar = base.Columns["serprateChar"];
                this.columnDontShowZero = base.Columns["DontShowZero"];
                this.columnWrapTextColumnHeader = base.Columns["WrapTextColumnHeader"];
                this.columnID = base.Columns["ID"];
            }
        }
    }
}

#pragma warning restore 1591
