/*
 * Builds the footer part of a Stimulsoft report page. The parts are an optional subtitle band, a
 * note band, a band of extra texts, a totals footer that exists only for the Factor print type,
 * and a page footer of up to six text cells. One static method reads every size, font, flag and
 * caption from row 0 of tables in the print settings data set and turns them into bands, panels,
 * texts and primitives. Two flags are derived once at the start, one for localized captions and
 * one for left-to-right layout, and they steer text direction and placement throughout. Components
 * are configured first and attached afterwards, and bands reach the page in a fixed order. The two
 * rounded-rectangle primitives are added to the page last, so the point primitives in the totals
 * footer can refer to them by Guid.
 */
using System;
using System.Data;
using System.Linq;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using StimulPrintFramework;
using Lanlefen.PrintFramework;

namespace Billing
{
    /// <summary>
    /// A holder for the footer-building routine with no fields; all of its work happens in the
    /// static AddFooterBands.
    /// </summary>
    class ReportFooterBuilder
    {
        /// <summary>
        /// Nothing needs to be set up here, because AddFooterBands is static and keeps all of its
        /// state in locals.
        /// </summary>
        public ReportFooterBuilder()
        {
        }

        /// <summary>
        /// Adds footer bands to the given page in place. The subtitle band is added when
        /// subtitleTexts has items, the note and extra-texts bands when they get components, the
        /// totals footer only when printType is Factor, and the page footer in every case. Settings
        /// come from row 0 of settings.CommonSetting and, for Factor, of settings.Factor, so those
        /// tables need at least one row; otherwise the DataRowCollection indexer throws
        /// IndexOutOfRangeException. pageWidth sizes full-width texts and right-edge positions. The
        /// page reference itself is not reassigned; only its Components collection changes.
        /// factorParameters may be null.
        /// </summary>
        public static void AddFooterBands(ref StiPage page, PrintSettingDataSet settings, DataTable extraTextTable, StiText[] subtitleTexts, string accountText, double pageWidth, StimulPrintFramework.Print.PrintType printType, bool showThirdRow = true, bool showSecondRow = true, FactorParameters factorParameters = null)
        {
            // These three stay null unless the Factor branch runs. firstBox and secondBox are
            // created there but attached to the page only at the very end, after the page footer.
            StiFooterBand invoiceFooter = null;
            StiRoundedRectanglePrimitive firstBox = null;
            StiRoundedRectanglePrimitive secondBox = null;

            // This module check must pass before FactorLocalization is consulted at all.
            bool isModuleAvailable = Lanlefen.LicenseManager.CheckModule.IsAvailable(StringDecoder.ReadString(99877));
            // Localization applies only to Factor printouts that have an available module and a
            // localization row whose enable flag is true. The Rows.Count check runs before Rows[0]
            // is read, so an empty localization table yields false instead of throwing.
            // useLocalization is passed to every MyReportLocalization.GetLocalized call below.
            bool useLocalization = isModuleAvailable
                && printType == StimulPrintFramework.Print.PrintType.Factor
                && ((DataTable)settings.FactorLocalization).Rows.Count > 0
                && Converter.ToBoolean(((DataTable)settings.FactorLocalization).Rows[0][StringDecoder.ReadString(61892)]);
            // Left-to-right layout depends on useLocalization, so it is false for every non-Factor
            // printout. When it is true, it turns off right-to-left text and mirrors the positions
            // of the note label, the totals columns, the check-box parts and the amount-in-words
            // label.
            bool isLeftToRight = useLocalization
                && ((DataTable)settings.FactorLocalization).Rows.Count > 0
                && Converter.ToBoolean(((DataTable)settings.FactorLocalization).Rows[0][StringDecoder.ReadString(61929)]);

            // رسم زیرنویس فاکتور
            if (subtitleTexts.Any())
            {
                // The subtitle band is built only when subtitleTexts has items. Any() throws
                // ArgumentNullException on a null array, so callers must pass an empty array
                // rather than null.
                StiFooterBand subtitleBand = new StiFooterBand();
                // Stored sizes are in tenths of the report unit, so a setting of 15 gives a band
                // 1.5 high. The same divide-by-ten rule applies to every height and width read
                // from the settings below.
                subtitleBand.Height = Converter.ToDouble(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56771)]) / 10d;
                subtitleBand.Name = StringDecoder.ReadString(116535);
                subtitleBand.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1d, StiPenStyle.Solid);
                // Both properties are set so that the band repeats on every page of the printout.
                subtitleBand.PrintOnAllPages = true;
                subtitleBand.PrintOn = StiPrintOnType.AllPages;
                page.Components.Add(subtitleBand);
                // The caller's text components go into this band as they are; their positions are
                // not adjusted here.
                subtitleBand.Components.AddRange(subtitleTexts);
                // The caption is a localized string with a fixed suffix appended. It starts in a
                // 3-wide, 0.5-high box near the band's right side.
                StiText subtitleCaption = new StiText(new RectangleD(subtitleBand.Width - 3d, 0.0d, 3.0d, 0.5d), MyReportLocalization.GetLocalized(StringDecoder.ReadString(50634), settings.FactorLocalization, useLocalization) + StringDecoder.ReadString(116562));
                // AutoWidth sizes the caption to its text, and the Right dock style below keeps it
                // against the band's right edge.
                subtitleCaption.AutoWidth = true;
                subtitleCaption.CanGrow = true;
                subtitleCaption.CanShrink = true;
                subtitleCaption.GrowToHeight = true;
                subtitleCaption.VertAlignment = StiVertAlignment.Center;
                subtitleCaption.TextOptions.RightToLeft = true;
                subtitleCaption.DockStyle = StiDockStyle.Right;
                // The caption takes the first subtitle's font. Index 0 exists because Any() was
                // true, and if the assignment fails the caption keeps its default font.
                try
                {
                    subtitleCaption.Font = subtitleTexts[0].Font;
                }
                catch
                {
                }
                // The caption is added after the subtitle texts, so it comes last in the band's
                // component list.
                subtitleBand.Components.Add(subtitleCaption);
            }

            // noteBand stays null unless the condition below holds, which is why the attach step
            // near the end checks for null.
            StiFooterBand noteBand = null;
            // The note band is built when the extra-label flag in CommonSetting is on or the
            // stored note text is non-empty. The same flag is read again below for the label
            // offset and, in Factor mode, for the extra note in the invoice footer.
            if (Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(57181)]) || ((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56951)].ToString() != string.Empty)
            {
                noteBand = new StiFooterBand();
                // The band height is one row, the stored height divided by ten. CanGrow lets it
                // expand for wrapped note text.
                noteBand.Height = Converter.ToDouble(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56823)]) / 10d;
                noteBand.Name = StringDecoder.ReadString(116567);
                noteBand.CanGrow = true;
                noteBand.CanShrink = true;
                noteBand.PrintOnAllPages = true;
                // DBNull.Value is a singleton, so this reference comparison detects a database
                // null. In that case PrintOn keeps its default instead of being parsed.
                if (((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(57427)] != (object)DBNull.Value)
                {
                    noteBand.PrintOn = PrintOnParser.Parse(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(57427)].ToString());
                }
                // When the extra-label flag is on, the note text starts one row down so it sits
                // below extraLabel, which fills the top row. For a stored height of 8, the note
                // label's top becomes 0.8.
                double noteTop = 0d;
                if (Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(57181)]))
                {
                    noteTop = Converter.ToDouble(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56823)]) / 10d;
                }
                // متن پایین فاکتور
                string noteText = ((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56951)].ToString();
                // The footer note from factorParameters is only a fallback. It is used when
                // printType is Factor, factorParameters is non-null, its FooterNote is non-empty
                // and the stored note text is empty, so a stored note always wins.
                if (printType == StimulPrintFramework.Print.PrintType.Factor && factorParameters != null)
                if (!String.IsNullOrEmpty(factorParameters.FooterNote))
                if (String.IsNullOrEmpty(noteText))
                {
                    noteText = factorParameters.FooterNote;
                }
                // The note label spans the full page width and one row of height, starting at
                // noteTop.
                StiText noteLabel = new StiText(new RectangleD(0d, noteTop, pageWidth, Converter.ToDouble(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56823)]) / 10d));
                noteLabel.Text = noteText;
                noteLabel.TextOptions.RightToLeft = true;
                noteLabel.VertAlignment = StiVertAlignment.Center;
                noteLabel.CanShrink = true;
                noteLabel.CanGrow = true;
                noteLabel.WordWrap = true;
                noteLabel.Name = StringDecoder.ReadString(116590);
                // Right-to-left is the default; only the left-to-right setting switches it off.
                if (isLeftToRight)
                {
                    noteLabel.TextOptions.RightToLeft = false;
                }
                // The font is built from five CommonSetting columns passed in order: a string, a
                // single and three booleans. If a column is missing or a value can't be converted,
                // the catch leaves the label's default font in place.
                try
                {
                    noteLabel.Font = FontFactory.CreateFont(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56306)].ToString(), Converter.ToSingle(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56593)]), Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56365)]), Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56346)]), Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56327)]));
                }
                catch
                {
                }
                // The note label always goes in, so a note band that exists is never empty.
                noteBand.Components.Add(noteLabel);
                // This label is added only in Factor mode. Outside Factor, the note text is still
                // offset by one row when the flag is on, so that top row stays blank.
                if (Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(57181)]) && printType == StimulPrintFramework.Print.PrintType.Factor)
                {
                    // extraLabel fills the top row at y = 0, the slot that noteTop left free above
                    // the note label.
                    StiText extraLabel = new StiText(new RectangleD(0d, 0d, pageWidth, Converter.ToDouble(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56823)]) / 10d));
                    extraLabel.Text = StringDecoder.ReadString(116617);
                    extraLabel.TextOptions.RightToLeft = true;
                    extraLabel.VertAlignment = StiVertAlignment.Center;
                    extraLabel.CanShrink = true;
                    // Its Name is read from the same StringDecoder key as the flag column that
                    // enables it. extraNoteLabel in the invoice footer uses that Name too, but
                    // lives in a different band.
                    extraLabel.Name = StringDecoder.ReadString(57181);
                    try
                    {
                        extraLabel.Font = FontFactory.CreateFont(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56306)].ToString(), Converter.ToSingle(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56593)]), Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56365)]), Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56346)]), Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56327)]));
                    }
                    catch
                    {
                    }
                    noteBand.Components.Add(extraLabel);
                }
            }

            // This band is always created, but it reaches the page only if it ends up with
            // components. That happens only for Factor printouts with a non-null extraTextTable.
            StiFooterBand extraTextsBand = new StiFooterBand();
            extraTextsBand.Height = Converter.ToDouble(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56823)]) / 10d;
            extraTextsBand.Name = StringDecoder.ReadString(116682);
            extraTextsBand.CanShrink = true;
            if (extraTextTable != null && printType == StimulPrintFramework.Print.PrintType.Factor)
            {
                // An empty starting array that BuildTexts replaces through its out parameter.
                StiText[] extraTexts = new StiText[0];
                if (((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(57427)] != (object)DBNull.Value)
                {
                    extraTextsBand.PrintOn = PrintOnParser.Parse(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(57427)].ToString());
                }
                // PrintOnParser.BuildTexts receives pageWidth, the settings and the table, and
                // returns the texts through the out parameter. They are attached to the band
                // unchanged.
                PrintOnParser.BuildTexts(out extraTexts, pageWidth, settings, extraTextTable);
                extraTextsBand.Components.AddRange(extraTexts);
            }

            // رسم فاکتور در پایین
            if (printType == StimulPrintFramework.Print.PrintType.Factor)
            {
                // The totals footer is fixed at 7 high and may shrink. Because it prints only on
                // the last page, the totals appear once, at the end of a multi-page printout.
                invoiceFooter = new StiFooterBand();
                invoiceFooter.Height = 7d;
                invoiceFooter.Name = StringDecoder.ReadString(116705);
                invoiceFooter.CanShrink = true;
                invoiceFooter.PrintOnAllPages = true;
                invoiceFooter.PrintOn = StiPrintOnType.OnlyLastPage;
                // valueWidth is the stored amount-column width divided by ten, and labelWidth is
                // the same but never less than 3. A stored 25 gives valueWidth 2.5 and labelWidth
                // 3, a panel 5.5 wide; a stored 40 gives 4 and 4, a panel 8 wide.
                double valueWidth = Converter.ToDouble(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(59539)]) / 10d;
                double panelLeft = 0d;
                double labelWidth = (valueWidth < 3d) ? 3d : valueWidth;
                // By default the totals panel sits at the page's left edge; left-to-right layout
                // moves it to the right edge. With pageWidth 19 and both widths 4, panelLeft
                // becomes 19 − 8 = 11.
                if (isLeftToRight)
                {
                    panelLeft = pageWidth - (valueWidth + labelWidth);
                }
                // رسم چهارچوب دور فاکتور
                StiPanel totalsPanel = new StiPanel();
                // The panel is exactly as wide as one value column plus one label column and
                // starts 4.8 high. CanGrow and CanShrink let its bands decide the final height.
                totalsPanel.ClientRectangle = new RectangleD(panelLeft, 0d, valueWidth + labelWidth, 4.8);
                totalsPanel.Name = StringDecoder.ReadString(116730);
                totalsPanel.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(System.Drawing.Color.Black), false);
                totalsPanel.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                totalsPanel.CanGrow = true;
                totalsPanel.CanShrink = true;
                // The header holds the sum row and the optional second and third rows, at 0.5 per
                // row. PrintIfEmpty keeps it printed even when there is nothing to repeat.
                StiHeaderBand totalsHeader = new StiHeaderBand();
                totalsHeader.Height = 1.5;
                totalsHeader.Name = StringDecoder.ReadString(116743);
                totalsHeader.PrintIfEmpty = true;
                totalsHeader.CanShrink = true;
                // This is the first of two data bands, each bound by name to a data source and
                // printing one value/label pair per record. Its fixed 5.8 width does not depend on
                // valueWidth or labelWidth.
                StiDataBand firstDataBand = new StiDataBand();
                firstDataBand.ClientRectangle = new RectangleD(0d, 0.4d, 5.8d, 0.5d);
                firstDataBand.DataSourceName = StringDecoder.ReadString(116475);
                firstDataBand.Name = StringDecoder.ReadString(116782);
                // An empty Sort array leaves records in their data-source order, and the null
                // business-object Guid binds no business object.
                firstDataBand.Sort = new string[0];
                firstDataBand.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(System.Drawing.Color.Black), false);
                firstDataBand.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                firstDataBand.BusinessObjectGuid = null;
                // The second data band sits lower in the panel (top 3.0, against 0.4 for the
                // first) and is bound to a different data source name.
                StiDataBand secondDataBand = new StiDataBand();
                secondDataBand.ClientRectangle = new RectangleD(0d, 3.0d, 5.8d, 0.5d);
                secondDataBand.DataSourceName = StringDecoder.ReadString(116454);
                secondDataBand.Name = StringDecoder.ReadString(116809);
                secondDataBand.Sort = new string[0];
                secondDataBand.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(System.Drawing.Color.Black), false);
                secondDataBand.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                secondDataBand.BusinessObjectGuid = null;
                // The footer holds the payable row and the optional extra rows. PrintIfEmpty keeps
                // it when the data bands print nothing.
                StiFooterBand totalsFooter = new StiFooterBand();
                totalsFooter.Height = 1d;
                totalsFooter.Name = StringDecoder.ReadString(116838);
                totalsFooter.PrintIfEmpty = true;

                // Every value/label pair below follows one column rule: the value sits at x = 0
                // with width valueWidth, and the label at x = valueWidth with width labelWidth.
                // The left-to-right block further down swaps the two columns.
                StiText sumValue = new StiText(new RectangleD(0d, 0d, valueWidth, 0.5d));
                sumValue.Text = StringDecoder.ReadString(116875);
                sumValue.TextOptions.RightToLeft = true;
                sumValue.HorAlignment = StiTextHorAlignment.Center;
                sumValue.VertAlignment = StiVertAlignment.Center;
                // All value texts share this number format except secondDataValue, whose first
                // constructor argument is 0 instead of 1.
                sumValue.TextFormat = new StiNumberFormatService(1, StringDecoder.ReadString(116918), 0, StringDecoder.ReadString(116921), 3, true, false, StringDecoder.ReadString(21746));
                sumValue.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1d, StiPenStyle.Solid);
                sumValue.Name = StringDecoder.ReadString(116924);
                // A 9-point default font is set first, so the text still has a font if the
                // settings-based font below can't be built.
                sumValue.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    // The Factor table supplies the shared totals font as a string, a single and
                    // three booleans, and any failure leaves the 9-point default in place. The
                    // same pattern repeats for each totals text below.
                    sumValue.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                StiText sumLabel = new StiText(new RectangleD(valueWidth, 0d, labelWidth, 0.5d));
                // The caption is looked up by key through MyReportLocalization, with
                // settings.FactorLocalization and useLocalization passed along.
                sumLabel.Text = MyReportLocalization.GetLocalized(StringDecoder.ReadString(50494), settings.FactorLocalization, useLocalization);
                sumLabel.TextOptions.RightToLeft = true;
                sumLabel.HorAlignment = StiTextHorAlignment.Right;
                sumLabel.VertAlignment = StiVertAlignment.Center;
                sumLabel.Name = StringDecoder.ReadString(116953);
                sumLabel.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    sumLabel.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                // The third header row normally sits at 1.0, under the second row. When the second
                // row is hidden, it moves up to 0.5 so no blank row remains; with showSecondRow
                // false and showThirdRow true, the rows sit at 0 and 0.5.
                double thirdRowTop = 1.0d;
                if (!showSecondRow)
                {
                    thirdRowTop = 0.5d;
                }
                StiText thirdRowValue = new StiText(new RectangleD(0d, thirdRowTop, valueWidth, 0.5d));
                thirdRowValue.Text = StringDecoder.ReadString(116986);
                thirdRowValue.TextOptions.RightToLeft = true;
                thirdRowValue.HorAlignment = StiTextHorAlignment.Center;
                thirdRowValue.VertAlignment = StiVertAlignment.Center;
                // These shift modes let the third row move with size changes of the components
                // above it.
                thirdRowValue.ShiftMode = StiShiftMode.IncreasingSize | StiShiftMode.DecreasingSize;
                thirdRowValue.TextFormat = new StiNumberFormatService(1, StringDecoder.ReadString(116918), 0, StringDecoder.ReadString(116921), 3, true, false, StringDecoder.ReadString(21746));
                thirdRowValue.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1d, StiPenStyle.Solid);
                thirdRowValue.Name = StringDecoder.ReadString(117029);
                thirdRowValue.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    thirdRowValue.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                StiText thirdRowLabel = new StiText(new RectangleD(valueWidth, thirdRowTop, labelWidth, 0.5d));
                thirdRowLabel.Text = MyReportLocalization.GetLocalized(StringDecoder.ReadString(50698), settings.FactorLocalization, useLocalization);
                thirdRowLabel.TextOptions.RightToLeft = true;
                thirdRowLabel.HorAlignment = StiTextHorAlignment.Right;
                thirdRowLabel.VertAlignment = StiVertAlignment.Center;
                // Unlike its value cell, the third-row label also has Shift switched on.
                thirdRowLabel.Shift = true;
                thirdRowLabel.ShiftMode = StiShiftMode.IncreasingSize | StiShiftMode.DecreasingSize;
                thirdRowLabel.Name = StringDecoder.ReadString(117064);
                thirdRowLabel.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    thirdRowLabel.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                // The second header row sits at 0.5, directly under the sum row at 0.
                StiText secondRowValue = new StiText(new RectangleD(0d, 0.5d, valueWidth, 0.5d));
                secondRowValue.Text = StringDecoder.ReadString(117103);
                secondRowValue.TextOptions.RightToLeft = true;
                secondRowValue.HorAlignment = StiTextHorAlignment.Center;
                secondRowValue.VertAlignment = StiVertAlignment.Center;
                secondRowValue.TextFormat = new StiNumberFormatService(1, StringDecoder.ReadString(116918), 0, StringDecoder.ReadString(116921), 3, true, false, StringDecoder.ReadString(21746));
                secondRowValue.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1d, StiPenStyle.Solid);
                secondRowValue.Name = StringDecoder.ReadString(117146);
                secondRowValue.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    secondRowValue.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                StiText secondRowLabel = new StiText(new RectangleD(valueWidth, 0.5d, labelWidth, 0.5d));
                secondRowLabel.Text = MyReportLocalization.GetLocalized(StringDecoder.ReadString(50648), settings.FactorLocalization, useLocalization);
                secondRowLabel.TextOptions.RightToLeft = true;
                secondRowLabel.HorAlignment = StiTextHorAlignment.Right;
                secondRowLabel.VertAlignment = StiVertAlignment.Center;
                secondRowLabel.Name = StringDecoder.ReadString(117183);
                secondRowLabel.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    secondRowLabel.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                // Data-band texts start at y = 0 because their band repeats per record.
                // GrowToHeight and CanGrow keep the value and label cells the same height when a
                // wrapped label grows.
                StiText firstDataValue = new StiText(new RectangleD(0d, 0d, valueWidth, 0.5d));
                firstDataValue.Text = StringDecoder.ReadString(117224);
                firstDataValue.TextOptions.RightToLeft = true;
                firstDataValue.HorAlignment = StiTextHorAlignment.Center;
                firstDataValue.VertAlignment = StiVertAlignment.Center;
                firstDataValue.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1d, StiPenStyle.Solid);
                firstDataValue.GrowToHeight = true;
                firstDataValue.CanGrow = true;
                firstDataValue.TextFormat = new StiNumberFormatService(1, StringDecoder.ReadString(116918), 0, StringDecoder.ReadString(116921), 3, true, false, StringDecoder.ReadString(21746));
                firstDataValue.Name = StringDecoder.ReadString(117259);
                firstDataValue.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    firstDataValue.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                // WordWrap lets a long caption grow the row instead of being cut off.
                StiText firstDataLabel = new StiText(new RectangleD(valueWidth, 0d, labelWidth, 0.5d));
                firstDataLabel.Text = StringDecoder.ReadString(117284);
                firstDataLabel.TextOptions.RightToLeft = true;
                firstDataLabel.HorAlignment = StiTextHorAlignment.Right;
                firstDataLabel.VertAlignment = StiVertAlignment.Center;
                firstDataLabel.WordWrap = true;
                firstDataLabel.GrowToHeight = true;
                firstDataLabel.CanGrow = true;
                firstDataLabel.Name = StringDecoder.ReadString(117319);
                firstDataLabel.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    firstDataLabel.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                // This pair uses the same layout as the first data-band pair, but its number
                // format has 0 as its first argument.
                StiText secondDataValue = new StiText(new RectangleD(0d, 0d, valueWidth, 0.5d));
                secondDataValue.Text = StringDecoder.ReadString(117344);
                secondDataValue.TextOptions.RightToLeft = true;
                secondDataValue.HorAlignment = StiTextHorAlignment.Center;
                secondDataValue.VertAlignment = StiVertAlignment.Center;
                secondDataValue.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1d, StiPenStyle.Solid);
                secondDataValue.TextFormat = new StiNumberFormatService(0, StringDecoder.ReadString(116918), 0, StringDecoder.ReadString(116921), 3, true, false, StringDecoder.ReadString(21746));
                secondDataValue.GrowToHeight = true;
                secondDataValue.CanGrow = true;
                secondDataValue.Name = StringDecoder.ReadString(117381);
                secondDataValue.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    secondDataValue.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                StiText secondDataLabel = new StiText(new RectangleD(valueWidth, 0d, labelWidth, 0.5d));
                secondDataLabel.Text = StringDecoder.ReadString(117408);
                secondDataLabel.TextOptions.RightToLeft = true;
                secondDataLabel.HorAlignment = StiTextHorAlignment.Right;
                secondDataLabel.VertAlignment = StiVertAlignment.Center;
                secondDataLabel.WordWrap = true;
                secondDataLabel.GrowToHeight = true;
                secondDataLabel.CanGrow = true;
                secondDataLabel.Name = StringDecoder.ReadString(117445);
                secondDataLabel.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    secondDataLabel.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                // Footer row 1 at 0.5 is shown, together with row 2 at 1.0, only when the matching
                // Factor flag is on.
                StiText footerValue1 = new StiText(new RectangleD(0d, 0.5d, valueWidth, 0.5d));
                footerValue1.Text = StringDecoder.ReadString(117472);
                footerValue1.TextOptions.RightToLeft = true;
                footerValue1.HorAlignment = StiTextHorAlignment.Center;
                footerValue1.VertAlignment = StiVertAlignment.Center;
                footerValue1.TextFormat = new StiNumberFormatService(1, StringDecoder.ReadString(116918), 0, StringDecoder.ReadString(116921), 3, true, false, StringDecoder.ReadString(21746));
                footerValue1.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1d, StiPenStyle.Solid);
                footerValue1.Name = StringDecoder.ReadString(117515);
                footerValue1.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    footerValue1.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                StiText footerLabel1 = new StiText(new RectangleD(valueWidth, 0.5d, labelWidth, 0.5d));
                footerLabel1.Text = StringDecoder.ReadString(117542);
                footerLabel1.TextOptions.RightToLeft = true;
                footerLabel1.HorAlignment = StiTextHorAlignment.Right;
                footerLabel1.VertAlignment = StiVertAlignment.Center;
                footerLabel1.Name = StringDecoder.ReadString(117573);
                footerLabel1.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    footerLabel1.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                // رسم متن بهای فاکتور
                System.Drawing.Color payableTextColor = Converter.ToColor(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61653)]);
                // Both colours are read from the Factor table here. They are adjusted below and
                // then shared by payableValue and footerValue4.
                System.Drawing.Color payableBackColor = Converter.ToColor(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61688)]);
                // If no text colour is set but a background is, the text becomes black, or white
                // on a black background: Transparent text on Yellow gives black on yellow, and on
                // Black gives white. These are System.Drawing.Color equality checks, which also
                // compare how a colour was created. So a black built from ARGB values does not
                // equal Color.Black.
                if (payableTextColor == System.Drawing.Color.Transparent)
                if (payableBackColor != System.Drawing.Color.Transparent)
                {
                    payableTextColor = (payableBackColor != System.Drawing.Color.Black) ? System.Drawing.Color.Black : System.Drawing.Color.White;
                }
                // Equal colours would make the text invisible, so the pair falls back to black on
                // transparent. This also covers both being Transparent, a case the rule above
                // leaves untouched.
                if (payableTextColor == payableBackColor)
                {
                    payableTextColor = System.Drawing.Color.Black;
                    payableBackColor = System.Drawing.Color.Transparent;
                }
                // The payable value is the emphasised cell: 12-point bold by default and coloured
                // with the adjusted pair.
                StiText payableValue = new StiText(new RectangleD(0d, 0d, valueWidth, 0.5d));
                payableValue.Text = StringDecoder.ReadString(117614);
                payableValue.TextOptions.RightToLeft = true;
                payableValue.HorAlignment = StiTextHorAlignment.Center;
                payableValue.VertAlignment = StiVertAlignment.Center;
                payableValue.TextFormat = new StiNumberFormatService(1, StringDecoder.ReadString(116918), 0, StringDecoder.ReadString(116921), 3, true, false, StringDecoder.ReadString(21746));
                payableValue.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1d, StiPenStyle.Solid);
                payableValue.Name = StringDecoder.ReadString(117657);
                payableValue.Brush = new StiSolidBrush(payableBackColor);
                payableValue.TextBrush = new StiSolidBrush(payableTextColor);
                payableValue.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 12f, System.Drawing.FontStyle.Bold);
                try
                {
                    // The settings font is forced bold and enlarged by 2 points, so a stored 10
                    // becomes 12. System.Convert.ToSingle throws on DBNull, so a missing size
                    // keeps the 12-point bold default.
                    payableValue.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), System.Convert.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]) + 2f, true, Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                // تعیین متن بهای فاکتور
                string payableCaption = MyReportLocalization.GetLocalized(StringDecoder.ReadString(50534), settings.FactorLocalization, useLocalization);
                // The currency name is appended through a format string only when factorParameters
                // is non-null and CurrencyName is non-empty. Otherwise the plain localized caption
                // is used.
                if (factorParameters != null)
                if (!String.IsNullOrEmpty(factorParameters.CurrencyName))
                {
                    payableCaption += string.Format(StringDecoder.ReadString(117684), factorParameters.CurrencyName);
                }
                StiText payableLabel = new StiText(new RectangleD(valueWidth, 0d, labelWidth, 0.5d));
                payableLabel.Text = payableCaption;
                payableLabel.TextOptions.RightToLeft = true;
                payableLabel.HorAlignment = StiTextHorAlignment.Right;
                payableLabel.VertAlignment = StiVertAlignment.Center;
                payableLabel.Name = StringDecoder.ReadString(117695);
                payableLabel.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    payableLabel.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                // Footer row 2 at 1.0 completes the pair that is attached together with row 1.
                StiText footerValue2 = new StiText(new RectangleD(0d, 1.0d, valueWidth, 0.5d));
                footerValue2.Text = StringDecoder.ReadString(117736);
                footerValue2.TextOptions.RightToLeft = true;
                footerValue2.HorAlignment = StiTextHorAlignment.Center;
                footerValue2.VertAlignment = StiVertAlignment.Center;
                footerValue2.TextFormat = new StiNumberFormatService(1, StringDecoder.ReadString(116918), 0, StringDecoder.ReadString(116921), 3, true, false, StringDecoder.ReadString(21746));
                footerValue2.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1d, StiPenStyle.Solid);
                footerValue2.Name = StringDecoder.ReadString(117779);
                footerValue2.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    footerValue2.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                StiText footerLabel2 = new StiText(new RectangleD(valueWidth, 1.0d, labelWidth, 0.5d));
                footerLabel2.Text = StringDecoder.ReadString(117806);
                footerLabel2.TextOptions.RightToLeft = true;
                footerLabel2.HorAlignment = StiTextHorAlignment.Right;
                footerLabel2.VertAlignment = StiVertAlignment.Center;
                footerLabel2.Name = StringDecoder.ReadString(117839);
                footerLabel2.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    footerLabel2.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                // Rows 3 and 4 start at 1.5 and 2.0, positions that assume rows 1 and 2 are
                // present. The topShift logic below moves them up by one when rows 1 and 2 are
                // absent.
                StiText footerValue3 = new StiText(new RectangleD(0d, 1.5d, valueWidth, 0.5d));
                footerValue3.Text = StringDecoder.ReadString(117880);
                footerValue3.TextOptions.RightToLeft = true;
                footerValue3.HorAlignment = StiTextHorAlignment.Center;
                footerValue3.VertAlignment = StiVertAlignment.Center;
                footerValue3.TextFormat = new StiNumberFormatService(1, StringDecoder.ReadString(116918), 0, StringDecoder.ReadString(116921), 3, true, false, StringDecoder.ReadString(21746));
                footerValue3.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1d, StiPenStyle.Solid);
                footerValue3.Name = StringDecoder.ReadString(117923);
                footerValue3.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    footerValue3.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                StiText footerLabel3 = new StiText(new RectangleD(valueWidth, 1.5d, labelWidth, 0.5d));
                footerLabel3.Text = StringDecoder.ReadString(117950);
                footerLabel3.TextOptions.RightToLeft = true;
                footerLabel3.HorAlignment = StiTextHorAlignment.Right;
                footerLabel3.VertAlignment = StiVertAlignment.Center;
                footerLabel3.Name = StringDecoder.ReadString(117971);
                footerLabel3.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    footerLabel3.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                // Row 4 shares the payable cell's colours and its enlarged bold font.
                StiText footerValue4 = new StiText(new RectangleD(0d, 2.0d, valueWidth, 0.5d));
                footerValue4.Text = StringDecoder.ReadString(118012);
                footerValue4.TextOptions.RightToLeft = true;
                footerValue4.HorAlignment = StiTextHorAlignment.Center;
                footerValue4.VertAlignment = StiVertAlignment.Center;
                footerValue4.TextFormat = new StiNumberFormatService(1, StringDecoder.ReadString(116918), 0, StringDecoder.ReadString(116921), 3, true, false, StringDecoder.ReadString(21746));
                footerValue4.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1d, StiPenStyle.Solid);
                footerValue4.Name = StringDecoder.ReadString(118055);
                footerValue4.Brush = new StiSolidBrush(payableBackColor);
                footerValue4.TextBrush = new StiSolidBrush(payableTextColor);
                footerValue4.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 12f, System.Drawing.FontStyle.Bold);
                try
                {
                    footerValue4.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), System.Convert.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]) + 2f, true, Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                StiText footerLabel4 = new StiText(new RectangleD(valueWidth, 2.0d, labelWidth, 0.5d));
                footerLabel4.Text = StringDecoder.ReadString(118082);
                footerLabel4.TextOptions.RightToLeft = true;
                footerLabel4.HorAlignment = StiTextHorAlignment.Right;
                footerLabel4.VertAlignment = StiVertAlignment.Center;
                footerLabel4.Name = StringDecoder.ReadString(118097);
                footerLabel4.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    footerLabel4.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                }
                catch
                {
                }
                // The account text is aligned to the page's right edge: its left edge is pageWidth
                // minus its width. With pageWidth 19 and a stored 60, it spans 13 to 19. It sits
                // in the invoice footer band, not in the totals panel.
                double accountWidth = Converter.ToDouble(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(59568)]) / 10d;
                StiText accountLabel = new StiText(new RectangleD(pageWidth - accountWidth, 0.6d, accountWidth, 0.5d));
                accountLabel.Text = accountText;
                accountLabel.TextOptions.RightToLeft = true;
                accountLabel.HorAlignment = StiTextHorAlignment.Left;
                accountLabel.VertAlignment = StiVertAlignment.Top;
                accountLabel.WordWrap = true;
                accountLabel.CanGrow = true;
                accountLabel.GrowToHeight = true;
                accountLabel.Name = StringDecoder.ReadString(118138);
                // AllowHtmlTags makes Stimulsoft treat HTML tags in accountText as formatting
                // instead of printing them literally.
                accountLabel.AllowHtmlTags = true;
                accountLabel.Font = new System.Drawing.Font(StringDecoder.ReadString(4573), 9f);
                try
                {
                    // This text uses a separate set of five Factor font columns from the totals
                    // texts.
                    accountLabel.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61518)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61545)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61580)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61603)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61628)]));
                }
                catch
                {
                }
                // Rows are attached only now, after all texts exist. The sum row is always
                // included, while the second and third rows depend on the caller's flags; a hidden
                // row's texts are built but never attached.
                totalsHeader.Components.AddRange(new StiComponent[] { sumLabel, sumValue });
                if (showSecondRow)
                {
                    totalsHeader.Components.AddRange(new StiComponent[] { secondRowLabel, secondRowValue });
                }
                if (showThirdRow)
                {
                    totalsHeader.Components.AddRange(new StiComponent[] { thirdRowLabel, thirdRowValue });
                }
                firstDataBand.Components.AddRange(new StiComponent[] { firstDataValue, firstDataLabel });
                secondDataBand.Components.AddRange(new StiComponent[] { secondDataValue, secondDataLabel });
                // topShift stays 1 unless rows 1 and 2 are attached; it then tells rows 3 and 4
                // whether to move up one unit.
                int topShift = 1;
                totalsFooter.Components.AddRange(new StiComponent[] { payableValue, payableLabel });
                // The flag must be neither DBNull nor null and must convert to true before rows 1
                // and 2 go into the footer.
                if (((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(59177)] != (object)DBNull.Value)
                if (((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(59177)] != null)
                if (Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(59177)]))
                {
                    totalsFooter.Components.AddRange(new StiComponent[] { footerValue1, footerLabel1, footerValue2, footerLabel2 });
                    topShift = 0;
                }
                // Rows 3 and 4 are attached under their own flag. With rows 1 and 2 hidden,
                // topShift is 1 and rows 3 and 4 move from 1.5 and 2.0 to 0.5 and 1.0, directly
                // under the payable row at 0. With rows 1 and 2 shown, they stay where they are.
                if (((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(59468)] != (object)DBNull.Value)
                if (((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(59468)] != null)
                if (Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(59468)]))
                {
                    footerValue3.Top -= topShift;
                    footerLabel3.Top -= topShift;
                    footerValue4.Top -= topShift;
                    footerLabel4.Top -= topShift;
                    totalsFooter.Components.AddRange(new StiComponent[] { footerValue3, footerLabel3, footerValue4, footerLabel4 });
                }
                // Left-to-right swaps the two columns inside the panel: every label moves to x = 0
                // and every value to x = labelWidth, so the total width is kept. With valueWidth 2
                // and labelWidth 3, values sit at 0–2 and labels at 2–5 by default, and labels at
                // 0–3 and values at 3–5 after the swap. Texts already attached change too, because
                // they are the same objects.
                if (isLeftToRight)
                {
                    sumLabel.TextOptions.RightToLeft = false;
                    sumLabel.Left = 0;
                    sumValue.TextOptions.RightToLeft = false;
                    sumValue.Left = labelWidth;
                    secondRowLabel.TextOptions.RightToLeft = false;
                    secondRowLabel.Left = 0;
                    secondRowValue.TextOptions.RightToLeft = false;
                    secondRowValue.Left = labelWidth;
                    thirdRowLabel.TextOptions.RightToLeft = false;
                    thirdRowLabel.Left = 0;
                    thirdRowValue.TextOptions.RightToLeft = false;
                    thirdRowValue.Left = labelWidth;
                    firstDataLabel.TextOptions.RightToLeft = false;
                    firstDataLabel.Left = 0;
                    firstDataValue.TextOptions.RightToLeft = false;
                    firstDataValue.Left = labelWidth;
                    secondDataLabel.TextOptions.RightToLeft = false;
                    secondDataLabel.Left = 0;
                    secondDataValue.TextOptions.RightToLeft = false;
                    secondDataValue.Left = labelWidth;
                    footerLabel1.TextOptions.RightToLeft = false;
                    footerLabel1.Left = 0;
                    footerValue1.TextOptions.RightToLeft = false;
                    footerValue1.Left = labelWidth;
                    payableLabel.TextOptions.RightToLeft = false;
                    payableLabel.Left = 0;
                    payableValue.TextOptions.RightToLeft = false;
                    payableValue.Left = labelWidth;
                    footerLabel2.TextOptions.RightToLeft = false;
                    footerLabel2.Left = 0;
                    footerValue2.TextOptions.RightToLeft = false;
                    footerValue2.Left = labelWidth;
                    footerLabel3.TextOptions.RightToLeft = false;
                    footerLabel3.Left = 0;
                    footerValue3.TextOptions.RightToLeft = false;
                    footerValue3.Left = labelWidth;
                    footerLabel4.TextOptions.RightToLeft = false;
                    footerLabel4.Left = 0;
                    footerValue4.TextOptions.RightToLeft = false;
                    footerValue4.Left = labelWidth;
                }
                // The panel receives the header, both data bands and the footer, all filled above.
                totalsPanel.Components.AddRange(new StiComponent[] { totalsHeader, firstDataBand, secondDataBand, totalsFooter });

                // Each check box is drawn by a start/end point pair whose ReferenceToGuid matches
                // the Guid of a rounded rectangle created below. The points go into the invoice
                // footer, while the rectangles go onto the page at the end. The first pair spans
                // pageWidth − 1.2 to pageWidth − 1.0, a 0.2 square.
                StiStartPointPrimitive firstStart = new StiStartPointPrimitive();
                firstStart.ClientRectangle = new RectangleD(pageWidth - 1.2d, 0.2d, 0d, 0d);
                firstStart.Name = StringDecoder.ReadString(118175);
                firstStart.ReferenceToGuid = StringDecoder.ReadString(118216);
                firstStart.Guid = null;
                firstStart.Interaction = null;
                StiEndPointPrimitive firstEnd = new StiEndPointPrimitive();
                firstEnd.ClientRectangle = new RectangleD(pageWidth - 1.0d, 0.4d, 0d, 0d);
                firstEnd.Name = StringDecoder.ReadString(118281);
                firstEnd.ReferenceToGuid = StringDecoder.ReadString(118216);
                firstEnd.Guid = null;
                firstEnd.Interaction = null;
                // The second pair spans the last 0.2 of the page width, to the right of the first
                // box.
                StiStartPointPrimitive secondStart = new StiStartPointPrimitive();
                secondStart.ClientRectangle = new RectangleD(pageWidth - 0.2d, 0.2d, 0d, 0d);
                secondStart.Name = StringDecoder.ReadString(118318);
                secondStart.ReferenceToGuid = StringDecoder.ReadString(118359);
                secondStart.Guid = null;
                secondStart.Interaction = null;
                StiEndPointPrimitive secondEnd = new StiEndPointPrimitive();
                secondEnd.ClientRectangle = new RectangleD(pageWidth, 0.4d, 0d, 0d);
                secondEnd.Name = StringDecoder.ReadString(118424);
                secondEnd.ReferenceToGuid = StringDecoder.ReadString(118359);
                secondEnd.Guid = null;
                secondEnd.Interaction = null;
                // The rectangles carry the Guids that the point pairs refer to, so those keys must
                // stay in step. Both rectangles are drawn in black with rounded corners.
                firstBox = new StiRoundedRectanglePrimitive();
                firstBox.ClientRectangle = new RectangleD(16.8d, 0.6d, 0.2d, 0.2d);
                firstBox.Color = System.Drawing.Color.Black;
                firstBox.Guid = StringDecoder.ReadString(118216);
                firstBox.Name = StringDecoder.ReadString(118461);
                firstBox.Round = 0.2f;
                firstBox.Interaction = null;
                secondBox = new StiRoundedRectanglePrimitive();
                secondBox.ClientRectangle = new RectangleD(18.6d, 0.6d, 0.2d, 0.2d);
                secondBox.Color = System.Drawing.Color.Black;
                secondBox.Guid = StringDecoder.ReadString(118359);
                secondBox.Name = StringDecoder.ReadString(118514);
                secondBox.Round = 0.2f;
                secondBox.Interaction = null;
                // This caption's box spans pageWidth − 1.2 to pageWidth − 0.2, and the next spans
                // pageWidth − 2.4 to pageWidth − 1.2. Both use a 7-point font.
                StiText firstBoxLabel = new StiText(new RectangleD(pageWidth - 1.2d, 0.12d, 1d, 0.5d));
                firstBoxLabel.Text = MyReportLocalization.GetLocalized(StringDecoder.ReadString(50812), settings.FactorLocalization, useLocalization);
                firstBoxLabel.TextOptions.RightToLeft = true;
                firstBoxLabel.HorAlignment = StiTextHorAlignment.Left;
                firstBoxLabel.VertAlignment = StiVertAlignment.Top;
                firstBoxLabel.Name = StringDecoder.ReadString(118567);
                firstBoxLabel.Font = new System.Drawing.Font(StringDecoder.ReadString(353), 7f);
                StiText secondBoxLabel = new StiText(new RectangleD(pageWidth - 2.4d, 0.12d, 1.2d, 0.5d));
                secondBoxLabel.Text = MyReportLocalization.GetLocalized(StringDecoder.ReadString(50834), settings.FactorLocalization, useLocalization);
                secondBoxLabel.TextOptions.RightToLeft = true;
                secondBoxLabel.HorAlignment = StiTextHorAlignment.Left;
                secondBoxLabel.VertAlignment = StiVertAlignment.Top;
                secondBoxLabel.Name = StringDecoder.ReadString(118584);
                secondBoxLabel.Font = new System.Drawing.Font(StringDecoder.ReadString(353), 7f);
                // extraNoteLabel covers pageWidth − 7.8 to pageWidth − 2.8, left of the check-box
                // captions. It shares its text and Name with the note band's extraLabel.
                StiText extraNoteLabel = new StiText(new RectangleD(pageWidth - 7.8d, 0.12d, 5.0d, 0.5d));
                extraNoteLabel.Text = StringDecoder.ReadString(116617);
                extraNoteLabel.TextOptions.RightToLeft = true;
                extraNoteLabel.VertAlignment = StiVertAlignment.Center;
                extraNoteLabel.CanShrink = true;
                extraNoteLabel.Name = StringDecoder.ReadString(57181);
                extraNoteLabel.Font = new System.Drawing.Font(StringDecoder.ReadString(353), 7f);
                // The amount in words is shown only when the Factor flag is on, factorParameters
                // is non-null and PriceAsWord is non-empty. The flag column is read before
                // factorParameters is checked.
                if (Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61828)]) && factorParameters != null)
                if (!String.IsNullOrEmpty(factorParameters.PriceAsWord))
                {
                    // Although it is given the same rectangle as extraNoteLabel, this label is
                    // docked to the bottom of the invoice footer, so the dock style decides where
                    // it goes. The dashed bottom border underlines it.
                    StiText priceInWordsLabel = new StiText(new RectangleD(pageWidth - 7.8d, 0.12d, 5.0d, 0.5d));
                    priceInWordsLabel.Text = factorParameters.PriceAsWord ?? "";
                    priceInWordsLabel.TextOptions.RightToLeft = true;
                    priceInWordsLabel.VertAlignment = StiVertAlignment.Top;
                    priceInWordsLabel.CanShrink = true;
                    priceInWordsLabel.Name = StringDecoder.ReadString(118601);
                    priceInWordsLabel.Font = new System.Drawing.Font(StringDecoder.ReadString(353), 8f);
                    priceInWordsLabel.Border = new StiBorder(StiBorderSides.Bottom, System.Drawing.Color.Black, 1d, StiPenStyle.Dash, false, 4d, new StiSolidBrush(System.Drawing.Color.Black), false);
                    priceInWordsLabel.DockStyle = StiDockStyle.Bottom;
                    // The stored alignment is compared against three values read through
                    // StringDecoder, and any other value keeps the default alignment. A missing
                    // column throws inside the try and is ignored in the same way.
                    try
                    {
                        string alignment = ((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(59724)].ToString();
                        if (alignment == StringDecoder.ReadString(105754))
                        {
                            priceInWordsLabel.HorAlignment = StiTextHorAlignment.Left;
                        }
                        if (alignment == StringDecoder.ReadString(105763))
                        {
                            priceInWordsLabel.HorAlignment = StiTextHorAlignment.Right;
                        }
                        if (alignment == StringDecoder.ReadString(108827))
                        {
                            priceInWordsLabel.HorAlignment = StiTextHorAlignment.Center;
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        priceInWordsLabel.Font = FontFactory.CreateFont(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61381)].ToString(), Converter.ToSingle(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61408)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61493)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61468)]), Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61443)]));
                    }
                    catch
                    {
                    }
                    // The label stays right-to-left unless the left-to-right setting is on.
                    if (isLeftToRight)
                        priceInWordsLabel.TextOptions.RightToLeft = false;
                    invoiceFooter.Components.Add(priceInWordsLabel);
                }
                // In left-to-right mode the check-box parts and captions move to the left edge,
                // whether or not the amount in words is printed.
                if (isLeftToRight)
                {
                    // In the mirrored positions, the second box's points go to 0–0.2 and the first
                    // box's to 1.4–1.6, with captions at 0.3 and 1.7 and the extra note at 3. Only
                    // Left changes; tops and widths stay the same.
                    secondStart.Left = 0;
                    secondEnd.Left = 0.2d;
                    firstStart.Left = 1.4d;
                    firstEnd.Left = 1.6d;
                    firstBoxLabel.Left = 0.3d;
                    firstBoxLabel.TextOptions.RightToLeft = false;
                    secondBoxLabel.Left = 1.7d;
                    secondBoxLabel.TextOptions.RightToLeft = false;
                    extraNoteLabel.Left = 3d;
                    extraNoteLabel.TextOptions.RightToLeft = false;
                }
                // Components enter the invoice footer in a fixed order: the amount in words if
                // present, then the totals panel, then the optional account text, check-box parts
                // and extra note.
                invoiceFooter.Components.Add(totalsPanel);
                // The account text is attached only when its Factor flag is true.
                if (Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(61803)]))
                {
                    invoiceFooter.Components.Add(accountLabel);
                }
                // The same Factor flag controls the point pairs here and the rectangles at the
                // end, so a box frame never appears without its points.
                if (Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(59158)]))
                {
                    invoiceFooter.Components.AddRange(new StiComponent[] { firstBoxLabel, secondBoxLabel, firstStart, secondStart, firstEnd, secondEnd });
                }
                // This uses the CommonSetting flag that also created extraLabel in the note band.
                if (Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(57181)]))
                {
                    invoiceFooter.Components.Add(extraNoteLabel);
                }
                // The invoice footer is added before the extra-texts, note and page-footer bands,
                // so it precedes them in the page's component list.
                page.Components.Add(invoiceFooter);
            }
            // Empty bands are skipped. The extra-texts band gets components only through
            // BuildTexts, while a note band that exists always holds at least its note label.
            if (extraTextsBand != null)
            if (extraTextsBand.Components.Count > 0)
            {
                page.Components.Add(extraTextsBand);
            }
            if (noteBand != null)
            if (noteBand.Components.Count > 0)
            {
                page.Components.Add(noteBand);
            }

            // The page footer is always built and added, even when none of the six text columns
            // has a value.
            StiFooterBand pageFooter = new StiFooterBand();
            pageFooter.Height = Converter.ToDouble(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56823)]) / 10d;
            pageFooter.Name = StringDecoder.ReadString(118626);
            pageFooter.CanGrow = true;
            // The flag decides whether the page footer repeats on every page.
            if (Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(57481)]))
            {
                pageFooter.PrintOnAllPages = true;
            }
            else
            {
                pageFooter.PrintOnAllPages = false;
            }
            // PrintAtBottom is the inverse of the stored flag, and a DBNull value defaults to
            // printing at the bottom.
            if (((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(57508)] != (object)DBNull.Value)
            {
                pageFooter.PrintAtBottom = !Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(57508)]);
            }
            else
            {
                pageFooter.PrintAtBottom = true;
            }
            // Collects the names of the footer columns that hold text, using a format string that
            // turns an index from 1 to 6 into a column name. All six names must exist in
            // CommonSetting, because a missing column makes the DataRow indexer throw outside any
            // catch.
            System.Collections.ArrayList columnNames = new System.Collections.ArrayList();
            // Walking from 6 down to 1 puts higher-numbered columns first, so further left. With
            // columns 1, 3 and 6 filled, the list is 6, 3, 1.
            for (int index = 6; index >= 1; index--)
            {
                string columnName = string.Format(StringDecoder.ReadString(98964), index);
                // A column counts only if it is neither DBNull nor an empty string.
                if (((DataTable)settings.CommonSetting).Rows[0][columnName] != (object)DBNull.Value)
                if (((DataTable)settings.CommonSetting).Rows[0][columnName].ToString() != string.Empty)
                {
                    columnNames.Add(columnName);
                }
            }
            // Cells share the page width evenly. Three filled columns on a 19-wide page give cells
            // 6.33 wide, so column 6 starts at 0, column 3 at 6.33 and column 1 at 12.67. With no
            // filled columns the division gives a non-finite width, but the loop then creates no
            // texts and the footer stays empty.
            double cellWidth = pageWidth / (double)columnNames.Count;
            StiText[] footerTexts = new StiText[columnNames.Count];
            int i = 0;
            while (i < columnNames.Count)
            {
                // Each cell is one 0.5-high row at x = cellWidth × i, with the column's stored
                // text centred.
                StiText text = new StiText(new RectangleD(cellWidth * i, 0d, cellWidth, 0.5d));
                text.Text = ((DataTable)settings.CommonSetting).Rows[0][columnNames[i].ToString()].ToString();
                text.TextOptions.RightToLeft = true;
                text.HorAlignment = StiTextHorAlignment.Center;
                text.VertAlignment = StiVertAlignment.Center;
                // The Name joins the column name and a fixed suffix, so cell names stay distinct
                // because the column names are.
                text.Name = columnNames[i] + StringDecoder.ReadString(118655);
                footerTexts[i] = text;
                // Cells use the CommonSetting font; if it can't be built, the cell keeps its
                // default font.
                try
                {
                    footerTexts[i].Font = FontFactory.CreateFont(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56306)].ToString(), Converter.ToSingle(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56593)]), Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56365)]), Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56346)]), Converter.ToBoolean(((DataTable)settings.CommonSetting).Rows[0][StringDecoder.ReadString(56327)]));
                }
                catch
                {
                }
                i++;
            }
            pageFooter.Components.AddRange(footerTexts);
            page.Components.Add(pageFooter);
            // The check-box rectangles go onto the page itself, not into a band, and only when the
            // invoice footer was built with its check-box parts. The point primitives in the
            // footer link to them through the shared Guids.
            if (printType == StimulPrintFramework.Print.PrintType.Factor)
            if (Converter.ToBoolean(((DataTable)settings.Factor).Rows[0][StringDecoder.ReadString(59158)]))
            {
                // firstBox and secondBox are set whenever the Factor branch ran, so these checks
                // pass whenever this code is reached.
                if (firstBox != null)
                {
                    page.Components.Add(firstBox);
                }
                if (secondBox != null)
                {
                    page.Components.Add(secondBox);
                }
            }
        }
    }
}
