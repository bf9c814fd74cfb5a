namespace Quaberen.PrintFramework {
    public partial class PrintSettingDataSet : global::System.Data.DataSet {

        public partial class CommonSettingDataTable : global::System.Data.TypedTableBase<CommonSettingRow> {
            
            private global::System.Data.DataColumn columnFontReportTitle;
            
            private global::System.Data.DataColumn columnfULReportTitle;
            
            private global::System.Data.DataColumn columnfITReportTtile;
            
            private global::System.Data.DataColumn columnfBDReportTitle;
            
            private global::System.Data.DataColumn columnFontReportCompanyName;
            
            private global::System.Data.DataColumn columnfULCompanyName;
            
            private global::System.Data.DataColumn columnfITCompanyName;
            
            private global::System.Data.DataColumn columnfBDCompanyName;
            
            private global::System.Data.DataColumn columnFontHeaderColumn;
            
            private global::System.Data.DataColumn columnfULHeaderColumn;
            
            private global::System.Data.DataColumn columnfITHeaderColumn;
            
            private global::System.Data.DataColumn columnfBDHeaderColumn;
            
            private global::System.Data.DataColumn columnFontFooter;
            
            private global::System.Data.DataColumn columnfULFooter;
            
            private global::System.Data.DataColumn columnfITFooter;
            
            private global::System.Data.DataColumn columnfBDFooter;
            
            private global::System.Data.DataColumn columnFontHeader;
            
            private global::System.Data.DataColumn columnfULHeader;
            
            private global::System.Data.DataColumn columnfITHeader;
            
            private global::System.Data.DataColumn columnfBDHeader;
            
            private global::System.Data.DataColumn columnFontSizeReportTitle;
            
            private global::System.Data.DataColumn columnFontSizeReportCompanyName;
            
            private global::System.Data.DataColumn columnFontSizeHeaderColumn;
            
            private global::System.Data.DataColumn columnFontSizeFooter;
            
            private global::System.Data.DataColumn columnFontSizeHeader;
            
            private global::System.Data.DataColumn columnPageMarginTop;
            
            private global::System.Data.DataColumn columnPageMarginBottom;
            
            private global::System.Data.DataColumn columnPageMarginRight;
            
            private global::System.Data.DataColumn columnPageMarginLeft;
            
            private global::System.Data.DataColumn columnLineSpace;
            
            private global::System.Data.DataColumn columnPageHeaderHeight;
            
            private global::System.Data.DataColumn columnPageFooterHeight;
            
            private global::System.Data.DataColumn columnColumnHeaderHeight;
            
            private global::System.Data.DataColumn columnReportCompanyName;
            
            private global::System.Data.DataColumn columnReportTitle;
            
            private global::System.Data.DataColumn columnFooterNote;
            
            private global::System.Data.DataColumn columnSignName1;
            
            private global::System.Data.DataColumn columnSignName2;
            
            private global::System.Data.DataColumn columnSignName3;
            
            private global::System.Data.DataColumn columnSignName4;
            
            private global::System.Data.DataColumn columnSignName5;
            
            private global::System.Data.DataColumn columnSignName6;
            
            private global::System.Data.DataColumn columnShowPageNumber;
            
            private global::System.Data.DataColumn columnPageNumberSide;
            
            private global::System.Data.DataColumn columnShowGroupInOnePage;
            
            private global::System.Data.DataColumn columnShowOperator;
            
            private global::System.Data.DataColumn columnPicPath;
            
            private global::System.Data.DataColumn columnPicWidth;
            
            private global::System.Data.DataColumn columnPicHieght;
            
            private global::System.Data.DataColumn columnPicSide;
            
            private global::System.Data.DataColumn columnPicLocationX;
            
            private global::System.Data.DataColumn columnPicLocationY;
            
            private global::System.Data.DataColumn columnShowDate;
            
            private global::System.Data.DataColumn columnDateSide;
            
            private global::System.Data.DataColumn columnShowSalMali;
            
            private global::System.Data.DataColumn columnSalMaliSide;
            
            private global::System.Data.DataColumn columnshowHeaderIn;
            
            private global::System.Data.DataColumn columnshowFooterIn;
            
            private global::System.Data.DataColumn columnheaderColColer;
            
            private global::System.Data.DataColumn columnshowSignInAll;
            
            private global::System.Data.DataColumn columnshowSignInEndPrint;
            
            private global::System.Data.DataColumn columnalterColor;
            
            private global::System.Data.DataColumn columnalterColorEnable;
            
            private global::System.Data.DataColumn columnenableSeprate;
            
            private global::System.Data.DataColumn columnserprateChar;
            
            private global::System.Data.DataColumn columnDontShowZero;
            
            private global::System.Data.DataColumn columnWrapTextColumnHeader;
            
            private global::System.Data.DataColumn columnID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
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
