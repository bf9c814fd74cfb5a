/*
 * Builds the footer bands of a Stimulsoft report page from print-setting tables and adds them to
 * the page's component collection. An optional receiver band holds the caller's receiver texts. A
 * message band holds the configured footer message or the invoice footer note. For invoice prints,
 * a signature band is added that is shown only on the last page, plus box and dot primitives
 * linked to it by Guid. A report footer lays up to six reference-location texts across the page
 * width. Several flags read once at the start (toman printing, localization, receiver move) then
 * decide the border, alignment and bottom placement of every band.
 */
namespace Inventory {
    using StimulPrintFramework;
    using StimulPrintFramework.Print;
    using Quaberen.PrintFramework;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Quaberen;

    
    internal partial class FooterBuilder {
        
        /// <summary>
        /// Every setting is read from row 0 of the Factor and CommonSetting tables without a row
        /// check, so both tables must hold at least one row or indexing throws. receiverTexts must
        /// not be null, because Any() is called on it. The method only adds components to
        /// page.Components and never replaces page. factorParameters may be null; every use of it
        /// is guarded by a null check.
        /// </summary>
        public static void AddFooterBands(ref StiPage page, PrintSettingDataSet printSetting, DataTable dataTable, StiText[] receiverTexts, string reportName, double pageWidth, PrintType printType, bool firstFlag = true, bool secondFlag = true, FactorParameters factorParameters = null) {
            StiFooterBand signatureFooter;
            StiRoundedRectanglePrimitive dotPrimitive1;
            StiRoundedRectanglePrimitive dotPrimitive2;
            StiRoundedRectanglePrimitive boxPrimitive1;
            StiRoundedRectanglePrimitive boxPrimitive2;
            StiRoundedRectanglePrimitive boxPrimitive3;
            // These start as null so that the page-level additions near the end can test for null
            // and skip them when the invoice branch did not run.
            signatureFooter = null;
            dotPrimitive1 = null;
            dotPrimitive2 = null;
            boxPrimitive1 = null;
            boxPrimitive2 = null;
            boxPrimitive3 = null;
            bool printRialAsToman;
            bool localize;
            bool localized;
            bool receiverFooterMove;
            StiFooterBand messageFooter;
            StiFooterBand reportFooter;
            System.Collections.ArrayList locationKeys;
            double cellWidth;
            StiText[] locationTexts;
            StiFooterBand noteFooter;
            StiText receiverText;
            double messageTop;
            string footerMessage;
            StiText messageText;
            StiText thanksText;
            StiStartPointPrimitive startPointF1;
            StiEndPointPrimitive endPointF1;
            StiStartPointPrimitive startPoint2;
            StiEndPointPrimitive endPoint2;
            StiStartPointPrimitive startPoint1;
            StiEndPointPrimitive endPoint1;
            StiStartPointPrimitive startPoint3;
            StiEndPointPrimitive endPoint3;
            StiStartPointPrimitive startPoint4;
            StiEndPointPrimitive endPoint4;
            StiText dateText1;
            StiText nameText1;
            StiText positionText;
            StiText dateText2;
            StiText nameText2;
            StiText thanksNote;
            StiText priceAsWordText;
            int locationIndex;
            string locationKey;
            int textIndex;
            // The module check is keyed by an encoded string that is passed through unchanged. Its
            // result gates the whole localization path below.
            bool moduleAvailable = Quaberen.LicenseManager.CheckModule.IsAvailable(EncodedStrings.ReadString(19840));
            // One flag, read once here, sets PrintAtBottom on the receiver band, the signature
            // band, the message band and the report footer alike.
            printRialAsToman = ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["PrintRialAsTomanInfactor"]);
            bool rightToLeft;
            // Right-to-left is read only for invoice prints, with the module available and at
            // least one localization row. In every other case it is false, which also turns off
            // localize below.
            if ((moduleAvailable 
                        && (printType == PrintType.Factor) 
                        && (((DataTable)printSetting.FactorLocalization).Rows.Count > 0))) {
                rightToLeft = ExportHelper.ToBooleanSafe(((DataTable)printSetting.FactorLocalization).Rows[0]["IsRightToLeft"]);
            }
            else {
                rightToLeft = false;
            }
            // localize is passed to every GetLocalized call as the switch that turns localization
            // on.
            localize = rightToLeft;
            bool localizedValue;
            // Localized is read only when localize is already true. So localized can be true only
            // for a licensed invoice print whose localization row is marked right-to-left.
            if ((localize 
                        && (((DataTable)printSetting.FactorLocalization).Rows.Count > 0))) {
                localizedValue = ExportHelper.ToBooleanSafe(((DataTable)printSetting.FactorLocalization).Rows[0]["Localized"]);
            }
            else {
                localizedValue = false;
            }
            // When localized is true, message and signature texts switch from right-to-left to
            // left-to-right, and some signature parts move to the left side.
            localized = localizedValue;
            // When set, this removes the receiver band's border and is passed to the receiver
            // label's GetLocalized call as its last argument.
            receiverFooterMove = ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["ReceiverFooterMove"]);
            // The receiver band exists only when the caller supplied at least one receiver text.
            // Its height is NoteReceiverHeight divided by 10, so a stored 25 gives 2.5 report
            // units.
            if (receiverTexts.Any()) {
                noteFooter = new StiFooterBand();
                ((StiFooterBand)(noteFooter)).Height = (ExportHelper.ToDoubleSafe(((DataTable)printSetting.CommonSetting).Rows[0]["NoteReceiverHeight"]) / 10);
                ((StiComponent)(noteFooter)).Name = "FooterReportNote";
                ((StiContainer)(noteFooter)).Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                ((StiFooterBand)(noteFooter)).PrintOnAllPages = true;
                ((StiComponent)(noteFooter)).PrintOn = StiPrintOnType.AllPages;
                // This is printed at the page bottom only in toman mode; otherwise the band keeps
                // its default flow position.
                if (printRialAsToman) {
                    ((StiDynamicBand)(noteFooter)).PrintAtBottom = true;
                }
                // This assignment runs after the solid border was set, so it overrides that border
                // with none when the receiver move is on.
                if (receiverFooterMove) {
                    ((StiContainer)(noteFooter)).Border = new StiBorder(StiBorderSides.None, Color.Transparent, 0, StiPenStyle.None);
                }
                ((StiContainer)(page)).Components.Add(noteFooter);
                ((StiContainer)(noteFooter)).Components.AddRange(receiverTexts);
                // The label is placed 3 units in from the band's right edge and 0.5 high. The
                // right dock and AutoWidth set below then decide its final position and width, so
                // the rectangle is only a starting value.
                receiverText = new StiText(new RectangleD((((StiComponent)(noteFooter)).Width - 3), 0, 3, 0.5), MyReportLocalization.GetLocalized("تحویل گیرنده", printSetting.FactorLocalization, localize, true, receiverFooterMove)) {
                    AutoWidth = true,
                };
                ((StiText)(receiverText)).CanGrow = true;
                ((StiText)(receiverText)).CanShrink = true;
                ((StiText)(receiverText)).GrowToHeight = true;
                ((StiText)(receiverText)).Brush = new StiEmptyBrush();
                ((StiText)(receiverText)).VertAlignment = StiVertAlignment.Center;
                ((StiText)(receiverText)).TextOptions.RightToLeft = true;
                ((StiComponent)(receiverText)).DockStyle = StiDockStyle.Right;
                // receiverTexts is known to be non-empty here, so index 0 exists. The label copies
                // that text's font, and any exception leaves the label's default font in place.
                try {
                    ((StiText)(receiverText)).Font = receiverTexts[0].Font;
                }
                catch {
                }
                
                ((StiContainer)(noteFooter)).Components.Add(receiverText);
            }
            
            // This stays null when neither setting asks for a message band, which makes the later
            // null check skip adding it to the page.
            messageFooter = null;
            // The message band is built when the variable-height option is on or a footer message
            // is configured. Either one is enough.
            if ((ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["VariableHeightFooter"]) 
                        || (((DataTable)printSetting.CommonSetting).Rows[0]["FooterMessage"].ToString() != string.Empty))) {
                messageTop = 0;
                // With variable height, the message text is pushed down by FooterHeight/10. For
                // example, a stored 15 gives a top of 1.5, which leaves the band's top strip free
                // for the thank-you text placed at top 0.
                if (ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["VariableHeightFooter"])) {
                    messageTop = (ExportHelper.ToDoubleSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterHeight"]) / 10);
                }
                
                footerMessage = ((DataTable)printSetting.CommonSetting).Rows[0]["FooterMessage"].ToString();
                // For invoices, the parameters' FooterNote replaces the message only when the
                // configured message is empty and the note is not. A configured message always
                // wins.
                if ((((printType == PrintType.Factor) 
                            && (factorParameters != null)) 
                            && (string.IsNullOrEmpty(footerMessage) && (string.IsNullOrEmpty(factorParameters.FooterNote) == false)))) {
                    footerMessage = factorParameters.FooterNote;
                }
                
                // The height uses the same FooterHeight/10 scaling as the text offset above.
                messageFooter = new StiFooterBand() {
                    Height = (ExportHelper.ToDoubleSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterHeight"]) / 10.0),
                    Name = "ReportFooterA1",
                    CanGrow = true,
                    CanShrink = true,
                    PrintOnAllPages = true,
                };
                // A DBNull PrintOnPageType leaves the band's default PrintOn. Otherwise the stored
                // text is converted by ReportBuilder.ParsePrintOn.
                if ((((DataTable)printSetting.CommonSetting).Rows[0]["PrintOnPageType"] != System.DBNull.Value)) {
                    ((StiComponent)(messageFooter)).PrintOn = ReportBuilder.ParsePrintOn(((DataTable)printSetting.CommonSetting).Rows[0]["PrintOnPageType"].ToString());
                }
                
                // The text spans the full page width and is as tall as the band. With variable
                // height, its top offset equals that height, so it starts below the band's nominal
                // area and relies on CanGrow.
                messageText = new StiText(new RectangleD(0, messageTop, pageWidth, (ExportHelper.ToDoubleSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterHeight"]) / 10.0))) {
                    Text = footerMessage,
                    VertAlignment = StiVertAlignment.Center,
                    CanShrink = true,
                    CanGrow = true,
                };
                ((StiText)(messageText)).TextOptions.RightToLeft = true;
                ((StiText)(messageText)).WordWrap = true;
                ((StiComponent)(messageText)).Name = "FooterReportText";
                // Localized invoices print the message left-to-right. This overrides the
                // right-to-left value set just above, so the order of these two steps matters.
                if (localized) {
                    ((StiText)(messageText)).TextOptions.RightToLeft = false;
                }
                
                // The font comes from the CommonSetting footer font columns. If creation throws,
                // the text keeps its default font.
                try {
                    ((StiText)(messageText)).Font = FontFactory.CreateFont(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontName"].ToString(), ExportHelper.ToSingleSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontSize"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontBold"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontItalic"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontUnderline"]));
                }
                catch {
                }
                
                ((StiContainer)(messageFooter)).Components.Add(messageText);
                // The fixed Persian text is added only with variable height and when printType
                // equals the enum's default value. It sits at top 0, above the message text that
                // was pushed down by messageTop.
                if ((ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["VariableHeightFooter"]) 
                            && (printType == default(PrintType)))) {
                    thanksText = new StiText(new RectangleD(0, 0, pageWidth, (ExportHelper.ToDoubleSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterHeight"]) / 10.0))) {
                        Name = "VariableHeightFooter",
                        Text = "با تشکر از انتخاب شما",
                        VertAlignment = StiVertAlignment.Center,
                        CanShrink = true,
                    };
                    ((StiText)(thanksText)).TextOptions.RightToLeft = true;
                    try {
                        ((StiText)(thanksText)).Font = FontFactory.CreateFont(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontName"].ToString(), ExportHelper.ToSingleSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontSize"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontBold"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontItalic"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontUnderline"]));
                    }
                    catch {
                    }
                    
                    ((StiContainer)(messageFooter)).Components.Add(thanksText);
                }
                
            }
            
            // Everything from here to the end of this block exists only for invoice prints. For
            // other print types, signatureFooter and all primitives stay null.
            if ((printType == PrintType.Factor)) {
                // The signature band is 1.8 units tall and, through the PrintOn set next, appears
                // only on the last page, even though PrintOnAllPages is true.
                signatureFooter = new StiFooterBand() {
                    Height = 1.8,
                    Name = "FooterPageNoteF1",
                    CanShrink = true,
                    PrintOnAllPages = true,
                };
                ((StiComponent)(signatureFooter)).PrintOn = StiPrintOnType.OnlyLastPage;
                // Each start/end point pair carries a ReferenceToGuid equal to the Guid of one
                // rounded-rectangle primitive created below, which links the pair to that
                // primitive. With a page width of 19, the R1 pair sits at x 17.7 to 17.9, y 1 to
                // 1.2.
                startPointF1 = new StiStartPointPrimitive() {
                    ClientRectangle = new RectangleD((pageWidth - 1.3), 1, 0, 0),
                    Name = "StartPointPrimitiveF1",
                    ReferenceToGuid = "FooterPageLineR1",
                    Guid = null,
                    Interaction = null,
                };
                endPointF1 = new StiEndPointPrimitive() {
                    ClientRectangle = new RectangleD((pageWidth - 1.1), 1.2, 0, 0),
                    Name = "EndPointPrimitiveF1",
                    ReferenceToGuid = "FooterPageLineR1",
                    Guid = null,
                    Interaction = null,
                };
                // The R2 pair sits 0.2 wide at the far right: with a width of 19 it runs from x
                // 18.7 to 18.9.
                startPoint2 = new StiStartPointPrimitive() {
                    ClientRectangle = new RectangleD((pageWidth - 0.3), 1, 0, 0),
                    Name = "StartPointPrimitive2",
                    ReferenceToGuid = "FooterPageLineR2",
                    Guid = null,
                    Interaction = null,
                };
                endPoint2 = new StiEndPointPrimitive() {
                    ClientRectangle = new RectangleD((pageWidth - 0.1), 1.2, 0, 0),
                    Name = "EndPointPrimitive2",
                    ReferenceToGuid = "FooterPageLineR2",
                    Guid = null,
                    Interaction = null,
                };
                // The R3 pair spans from 80% of the width to the right edge, y 0.1 to 1.7. With a
                // width of 20, that is x 16 to 20.
                startPoint1 = new StiStartPointPrimitive() {
                    ClientRectangle = new RectangleD((pageWidth 
                                    - ((pageWidth * 20) / 100)), 0.1, 0, 0),
                    Name = "StartPointPrimitive1",
                    ReferenceToGuid = "FooterPageLineR3",
                    Guid = null,
                    Interaction = null,
                };
                endPoint1 = new StiEndPointPrimitive() {
                    ClientRectangle = new RectangleD(pageWidth, 1.7, 0, 0),
                    Name = "EndPointPrimitive1",
                    ReferenceToGuid = "FooterPageLineR3",
                    Guid = null,
                    Interaction = null,
                };
                // The R4 pair spans the middle section, from 40% to 80% of the width. With a width
                // of 20, that is x 8 to 16.
                startPoint3 = new StiStartPointPrimitive() {
                    ClientRectangle = new RectangleD((pageWidth 
                                    - ((pageWidth * 60) / 100)), 0.1, 0, 0),
                    Name = "StartPointPrimitive3",
                    ReferenceToGuid = "FooterPageLineR4",
                    Guid = null,
                    Interaction = null,
                };
                endPoint3 = new StiEndPointPrimitive() {
                    ClientRectangle = new RectangleD((pageWidth 
                                    - ((pageWidth * 20) / 100)), 1.7, 0, 0),
                    Name = "EndPointPrimitive3",
                    ReferenceToGuid = "FooterPageLineR4",
                    Guid = null,
                    Interaction = null,
                };
                // The R5 pair spans the left section, from 0 to 40% of the width. With a width of
                // 20, that is x 0 to 8.
                startPoint4 = new StiStartPointPrimitive() {
                    ClientRectangle = new RectangleD(0, 0.1, 0, 0),
                    Name = "StartPointPrimitive4",
                    ReferenceToGuid = "FooterPageLineR5",
                    Guid = null,
                    Interaction = null,
                };
                endPoint4 = new StiEndPointPrimitive() {
                    ClientRectangle = new RectangleD((pageWidth 
                                    - ((pageWidth * 60) / 100)), 1.7, 0, 0),
                    Name = "EndPointPrimitive4",
                    ReferenceToGuid = "FooterPageLineR5",
                    Guid = null,
                    Interaction = null,
                };
                // The two dot primitives use fixed coordinates that do not scale with pageWidth.
                // They are tied to the R1 and R2 point pairs through their Guid values and added
                // to the page only when P2FooterShowComponents is on.
                dotPrimitive1 = new StiRoundedRectanglePrimitive() {
                    ClientRectangle = new RectangleD(16.8, 0.6, 0.2, 0.2),
                    Color = Color.Black,
                    Guid = "FooterPageLineR1",
                    Name = "StiRoundedRectanglePrimitive2",
                    Round = 0.2F,
                    Interaction = null,
                };
                dotPrimitive2 = new StiRoundedRectanglePrimitive() {
                    ClientRectangle = new RectangleD(18.6, 0.6, 0.2, 0.2),
                    Color = Color.Black,
                    Guid = "FooterPageLineR2",
                    Name = "StiRoundedRectanglePrimitive3",
                    Round = 0.2F,
                    Interaction = null,
                };
                // The three box primitives get their rectangles from the same 20% and 60%
                // fractions of pageWidth used by the point pairs. They are added to the page
                // itself near the end, not to the signature band.
                boxPrimitive1 = new StiRoundedRectanglePrimitive() {
                    ClientRectangle = new RectangleD((pageWidth 
                                    - ((pageWidth * 20) / 100)), pageWidth, (pageWidth 
                                    - ((pageWidth * 20) / 100)), 1.6),
                    Color = Color.Black,
                    Guid = "FooterPageLineR3",
                    Name = "StiRoundedRectanglePrimitive4",
                    Round = 0.05F,
                    Interaction = null,
                };
                boxPrimitive2 = new StiRoundedRectanglePrimitive() {
                    ClientRectangle = new RectangleD((pageWidth 
                                    - ((pageWidth * 60) / 100)), (pageWidth 
                                    - ((pageWidth * 20) / 100)), ((pageWidth 
                                    - ((pageWidth * 60) / 100)) 
                                    - ((pageWidth 
                                    - ((pageWidth * 20) / 100)))), 1.6),
                    Color = Color.Black,
                    Guid = "FooterPageLineR4",
                    Name = "StiRoundedRectanglePrimitive5",
                    Round = 0.05F,
                    Interaction = null,
                };
                boxPrimitive3 = new StiRoundedRectanglePrimitive() {
                    ClientRectangle = new RectangleD(0, (pageWidth 
                                    - ((pageWidth * 60) / 100)), (pageWidth 
                                    - ((pageWidth * 60) / 100)), 1.6),
                    Color = Color.Black,
                    Guid = "FooterPageLineR5",
                    Name = "StiRoundedRectanglePrimitive6",
                    Round = 0.05F,
                    Interaction = null,
                };
                // The first date label's name and text both come from the same encoded string, and
                // the text is passed through localization. All signature labels share the
                // P2DateFooter font columns.
                dateText1 = new StiText(new RectangleD((pageWidth - 2.6), 0.3, 2.5, 0.5)) {
                    Name = EncodedStrings.ReadString(53249),
                    Text = MyReportLocalization.GetLocalized(EncodedStrings.ReadString(53249), printSetting.FactorLocalization, localize, true, false),
                    HorAlignment = StiTextHorAlignment.Left,
                    VertAlignment = StiVertAlignment.Top,
                };
                ((StiText)(dateText1)).TextOptions.RightToLeft = true;
                try {
                    ((StiText)(dateText1)).Font = FontFactory.CreateFont(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontName"].ToString(), ExportHelper.ToSingleSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontSize"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontBold"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontItalic"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontUnderline"]));
                }
                catch {
                }
                
                // This label and the position label use the fixed placeholder texts {Name} and
                // {Position}, passed through localization with the fourth argument false, unlike
                // the date labels, which pass true.
                nameText1 = new StiText(new RectangleD((pageWidth - 1.3), 0.92, 1, 0.5)) {
                    Name = "StiTextF3",
                    Text = MyReportLocalization.GetLocalized("{Name}", printSetting.FactorLocalization, localize, false, false),
                    HorAlignment = StiTextHorAlignment.Left,
                    VertAlignment = StiVertAlignment.Top,
                };
                ((StiText)(nameText1)).TextOptions.RightToLeft = true;
                try {
                    ((StiText)(nameText1)).Font = FontFactory.CreateFont(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontName"].ToString(), ExportHelper.ToSingleSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontSize"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontBold"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontItalic"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontUnderline"]));
                }
                catch {
                }
                
                // The position label sits just left of the name label: with a width of 20, it is
                // at x 17.5 versus 18.7.
                positionText = new StiText(new RectangleD((pageWidth - 2.5), 0.92, 1.2, 0.5)) {
                    Name = "StiTextF2",
                    Text = MyReportLocalization.GetLocalized("{Position}", printSetting.FactorLocalization, localize, false, false),
                    HorAlignment = StiTextHorAlignment.Left,
                    VertAlignment = StiVertAlignment.Top,
                };
                ((StiText)(positionText)).TextOptions.RightToLeft = true;
                try {
                    ((StiText)(positionText)).Font = FontFactory.CreateFont(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontName"].ToString(), ExportHelper.ToSingleSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontSize"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontBold"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontItalic"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontUnderline"]));
                }
                catch {
                }
                
                // The second date label is placed 2.6 units left of the 40% mark. With a width of
                // 20, it starts at x 5.4, at the inner edge of the left section.
                dateText2 = new StiText(new RectangleD((pageWidth - ((pageWidth * 60) / 100)) 
                                        - 2.6, 0.92, 2.5, 0.5)) {
                    Name = "StiTextF4",
                    Text = MyReportLocalization.GetLocalized(EncodedStrings.ReadString(53276), printSetting.FactorLocalization, localize, true, false),
                    HorAlignment = StiTextHorAlignment.Left,
                    VertAlignment = StiVertAlignment.Top,
                };
                ((StiText)(dateText2)).TextOptions.RightToLeft = true;
                try {
                    ((StiText)(dateText2)).Font = FontFactory.CreateFont(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontName"].ToString(), ExportHelper.ToSingleSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontSize"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontBold"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontItalic"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontUnderline"]));
                }
                catch {
                }
                
                // This label sits 2.6 units left of the 80% mark. With a width of 20, it starts at
                // x 13.4, at the inner edge of the middle section.
                nameText2 = new StiText(new RectangleD(((pageWidth 
                                            - ((pageWidth * 20) / 100)) 
                                            - 2.6), 0.92, 2.5, 0.5)) {
                    Name = "StiTextF5",
                    Text = MyReportLocalization.GetLocalized(EncodedStrings.ReadString(53332), printSetting.FactorLocalization, localize, true, false),
                    HorAlignment = StiTextHorAlignment.Left,
                    VertAlignment = StiVertAlignment.Top,
                };
                ((StiText)(nameText2)).TextOptions.RightToLeft = true;
                try {
                    ((StiText)(nameText2)).Font = FontFactory.CreateFont(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontName"].ToString(), ExportHelper.ToSingleSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontSize"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontBold"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontItalic"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontUnderline"]));
                }
                catch {
                }
                
                // The thank-you note reuses the Name "VariableHeightFooter" of the message band's
                // text and occupies the same rectangle as the price-in-words text below. It is
                // added only with variable height.
                thanksNote = new StiText(new RectangleD((pageWidth - 7.8), 0.12, 5, 0.5)) {
                    Name = "VariableHeightFooter",
                    Text = "با تشکر از انتخاب شما",
                    VertAlignment = StiVertAlignment.Center,
                    CanShrink = true,
                    Font = new Font("Tahoma", 7.0F),
                };
                ((StiText)(thanksNote)).TextOptions.RightToLeft = true;
                // The price-in-words text is built only when the setting is on, factorParameters
                // exists and PriceAsWord is non-empty. Any other case skips it and the localized
                // repositioning inside this block.
                if (ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2EnlishAmountForWord"])
                            && (factorParameters != null)) {
                    if (string.IsNullOrEmpty(factorParameters.PriceAsWord) == false) {
                        // The text docks to the band bottom with a dashed bottom border, so the
                        // dock, not the initial rectangle, fixes its final place.
                        priceAsWordText = new StiText(new RectangleD((pageWidth - 7.8), 0.12, 5, 0.5)) {
                            Name = "FooterPageNoteLeft",
                            Text = factorParameters.PriceAsWord,
                            VertAlignment = StiVertAlignment.Top,
                            CanShrink = true,
                            Font = new Font("Tahoma", 8.0F),
                            Border = new StiBorder(StiBorderSides.Bottom, Color.Black, 1, StiPenStyle.Dash, false, 4, new StiSolidBrush(Color.Black), false),
                            DockStyle = StiDockStyle.Bottom,
                        };
                        ((StiText)(priceAsWordText)).TextOptions.RightToLeft = true;
                        try {
                            // The stored alignment text is compared with three fixed Persian
                            // values that map to Left, Right and Center. These are separate
                            // checks, not else-if, and any other value keeps the default
                            // alignment.
                            if ((((DataTable)printSetting.Factor).Rows[0]["P2EnlishAmountForWordAlign"].ToString() == "چپ")) {
                                ((StiText)(priceAsWordText)).HorAlignment = StiTextHorAlignment.Left;
                            }
                            
                            if ((((DataTable)printSetting.Factor).Rows[0]["P2EnlishAmountForWordAlign"].ToString() == "راست")) {
                                ((StiText)(priceAsWordText)).HorAlignment = StiTextHorAlignment.Right;
                            }
                            
                            if ((((DataTable)printSetting.Factor).Rows[0]["P2EnlishAmountForWordAlign"].ToString() == "وسط چین")) {
                                ((StiText)(priceAsWordText)).HorAlignment = StiTextHorAlignment.Center;
                            }
                            
                        }
                        catch {
                        }
                        
                        // When it succeeds, the configured footer font replaces the Tahoma 8 set
                        // in the initializer. On failure, Tahoma 8 stays.
                        try {
                            ((StiText)(priceAsWordText)).Font = FontFactory.CreateFont(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontName"].ToString(), ExportHelper.ToSingleSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontSize"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontBold"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontItalic"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2DateFooterFontUnderline"]));
                        }
                        catch {
                        }
                        
                        // For localized invoices, the R1 and R2 points and the name, position and
                        // thank-you texts move to fixed left-side x positions and switch to
                        // left-to-right. This runs only when price-in-words text was built, so
                        // without it they keep their right-side positions.
                        if (localized) {
                            ((StiComponent)(startPoint2)).Left = 0;
                            ((StiComponent)(endPoint2)).Left = 0.2;
                            ((StiComponent)(startPointF1)).Left = 1.4;
                            ((StiComponent)(endPointF1)).Left = 1.6;
                            ((StiComponent)(nameText1)).Left = 0.3;
                            nameText1.TextOptions.RightToLeft = false;
                            ((StiComponent)(positionText)).Left = 1.7;
                            positionText.TextOptions.RightToLeft = false;
                            ((StiComponent)(thanksNote)).Left = 3;
                            thanksNote.TextOptions.RightToLeft = false;
                            priceAsWordText.TextOptions.RightToLeft = false;
                        }
                        
                        ((StiContainer)(signatureFooter)).Components.Add(priceAsWordText);
                    }
                    
                }
                
                ((StiContainer)(signatureFooter)).Components.AddRange(new StiComponent[] {
                                startPoint1,
                                startPoint3,
                                startPoint4,
                                endPoint1,
                                endPoint3,
                                endPoint4,
                                nameText2,
                                dateText2});
                // The R3 to R5 point pairs and the second date and name labels are always added to
                // the band. The first date, name and position labels and the R1 and R2 pairs join
                // only when this setting is on, which matches the dot primitives added at the end
                // under the same check.
                if (ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2FooterShowComponents"])) {
                    ((StiContainer)(signatureFooter)).Components.AddRange(new StiComponent[] {
                                    dateText1,
                                    nameText1,
                                    positionText,
                                    startPointF1,
                                    startPoint2,
                                    endPointF1,
                                    endPoint2});
                }
                
                // The thank-you note is added only with variable height, mirroring the condition
                // used for the message band's thank-you text.
                if (ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["VariableHeightFooter"])) {
                    ((StiContainer)(signatureFooter)).Components.Add(thanksNote);
                }
                
                // All signature components are built whether or not this band is hidden. The
                // setting only decides whether the band reaches the page.
                if ((ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["NotDisplayCustom2Footer"]) == false)) {
                    if (printRialAsToman) {
                        ((StiDynamicBand)(signatureFooter)).PrintAtBottom = true;
                    }
                    
                    ((StiContainer)(page)).Components.Add(signatureFooter);
                }
                
            }
            
            // The message band is added after the signature band. It is skipped when it was never
            // created or holds no components.
            if ((messageFooter != null)) {
                if ((((StiContainer)(messageFooter)).Components.Count > 0)) {
                    if (printRialAsToman) {
                        ((StiDynamicBand)(messageFooter)).PrintAtBottom = true;
                    }
                    
                    ((StiContainer)(page)).Components.Add(messageFooter);
                }
                
            }
            
            // The report footer is always created, but it is added to the page below only if it
            // ends up with at least one location text.
            reportFooter = new StiFooterBand() {
                Height = (ExportHelper.ToDoubleSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterHeight"]) / 10.0),
                Name = "ReportFooter",
                CanGrow = true,
                CanShrink = true,
            };
            // PrintOnAllPages is set explicitly in both branches, so the stored flag fully decides
            // it.
            if (ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["PrintFooterOnAllPages"])) {
                reportFooter.PrintOnAllPages = true;
            }
            else {
                reportFooter.PrintOnAllPages = false;
            }
            
            // Bottom placement is the inverse of the stored even-page flag: a stored true gives
            // false, and DBNull gives true. Toman mode can later force it back to true.
            if ((((DataTable)printSetting.CommonSetting).Rows[0]["NotPrintFooterOnPageNumberEven"] != System.DBNull.Value)) {
                ((StiDynamicBand)(reportFooter)).PrintAtBottom = (ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["NotPrintFooterOnPageNumberEven"]) == false);
            }
            else {
                ((StiDynamicBand)(reportFooter)).PrintAtBottom = true;
            }
            
            // locationKeys gathers, in order, the names of the location columns that hold
            // non-empty text.
            locationKeys = new System.Collections.ArrayList();
            // The loop runs from 6 down to 1, so keys are stored in descending order. If only
            // locations 1, 3 and 6 are set, the list is 6, 3, 1, and location 6 lands in the
            // leftmost cell.
            for (locationIndex = 6; (locationIndex >= 1); locationIndex = (locationIndex - 1)) {
                locationKey = string.Format("FooterRefLocation{0}", locationIndex);
                // Both DBNull and empty text exclude a location. Only columns with real text take
                // a cell.
                if ((((DataTable)printSetting.CommonSetting).Rows[0][locationKey] != System.DBNull.Value)) {
                    if ((((DataTable)printSetting.CommonSetting).Rows[0][locationKey].ToString() != string.Empty)) {
                        locationKeys.Add(locationKey);
                    }
                    
                }
                
            }
            
            // The page width is split evenly among the non-empty locations. A width of 18 with
            // three keys gives cells 6 wide, at x 0, 6 and 12.
            cellWidth = (pageWidth / locationKeys.Count);
            locationTexts = new StiText[locationKeys.Count];
            // Each cell is 0.5 tall and centered. Its name is the column name plus "_Text", and
            // its text is that column's stored value.
            for (textIndex = 0; (textIndex < locationKeys.Count); textIndex = (textIndex + 1)) {
                locationTexts[textIndex] = new StiText(new RectangleD((cellWidth * textIndex), 0, cellWidth, 0.5)) {
                    Text = ((DataTable)printSetting.CommonSetting).Rows[0][locationKeys[textIndex].ToString()].ToString(),
                    HorAlignment = StiTextHorAlignment.Center,
                    VertAlignment = StiVertAlignment.Center,
                    Name = (locationKeys[textIndex] + "_Text"),
                };
                // Location texts are always right-to-left, with no localized override, unlike the
                // message text.
                locationTexts[textIndex].TextOptions.RightToLeft = true;
                // The texts use the CommonSetting footer font. If creation throws, the text keeps
                // its default font.
                try {
                    locationTexts[textIndex].Font = FontFactory.CreateFont(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontName"].ToString(), ExportHelper.ToSingleSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontSize"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontBold"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontItalic"]), ExportHelper.ToBooleanSafe(((DataTable)printSetting.CommonSetting).Rows[0]["FooterFontUnderline"]));
                }
                catch {
                }
                
            }
            
            ((StiContainer)(reportFooter)).Components.AddRange(locationTexts);
            // Toman mode forces bottom placement and overrides the even-page result set above.
            if (printRialAsToman) {
                ((StiDynamicBand)(reportFooter)).PrintAtBottom = true;
            }
            
            // With no location texts, the report footer is left off the page entirely.
            if ((((StiContainer)(reportFooter)).Components.Count > 0)) {
                ((StiContainer)(page)).Components.Add(reportFooter);
            }
            
            // The box primitives are added straight to the page, not to a band. They exist only
            // after the invoice branch ran, and they pair with the point components in the
            // signature band by Guid.
            if ((boxPrimitive1 != null)) {
                ((StiContainer)(page)).Components.Add(boxPrimitive1);
            }
            
            if ((boxPrimitive2 != null)) {
                ((StiContainer)(page)).Components.Add(boxPrimitive2);
            }
            
            if ((boxPrimitive3 != null)) {
                ((StiContainer)(page)).Components.Add(boxPrimitive3);
            }
            
            // The dots are added only for invoices with P2FooterShowComponents on, the same
            // condition that adds their R1 and R2 point pairs to the signature band.
            if ((printType == PrintType.Factor)) {
                if (ExportHelper.ToBooleanSafe(((DataTable)printSetting.Factor).Rows[0]["P2FooterShowComponents"])) {
                    if ((dotPrimitive1 != null)) {
                        ((StiContainer)(page)).Components.Add(dotPrimitive1);
                    }
                    
                    if ((dotPrimitive2 != null)) {
                        ((StiContainer)(page)).Components.Add(dotPrimitive2);
                    }
                    
                }
                
            }
            
        }
    }
}
