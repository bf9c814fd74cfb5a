/*
 * Builds the footer bands of a Stimulsoft report page from the first row of
 * printSetting.CommonSetting and, for factor prints, the first row of printSetting.Factor.
 * BuildPageFooter first works out two flags from FactorLocalization: localize, which steers label
 * translation, and leftToRight, which mirrors the layout. It then creates an optional
 * document-code band, an optional footer-note band, a main footer that only serial prints fill, a
 * totals footer for factor prints, and an extra-texts band that is always present. Bands go onto
 * page.Components in that order, with the totals footer ahead of the main and note footers, and
 * the contact icons come last. The three private helpers set a text's font from a settings row and
 * keep the preset font if building it throws. Lengths read from settings are divided by ten before
 * use.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using Lanlefen.PrintFramework;
using StimulPrintFramework;
using StimulPrintFramework.Print;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;

namespace Bootstrap
{
    /// <summary>
    /// Holds no state; every band is built inside the static BuildPageFooter and attached to the
    /// page passed in.
    /// </summary>
    class PageFooterBuilder
    {
        /// <summary>
        /// Does no work; an instance is not needed to call BuildPageFooter.
        /// </summary>
        public PageFooterBuilder()
        {
        }

        /// <summary>
        /// Adds all footer bands for one page. CommonSetting must have at least one row, and so
        /// must Factor when printType is Factor, because row 0 is read directly. documentCodeTexts
        /// must be non-null, since Any() is called on it. The two show flags only gate rows of the
        /// totals header. factorParameters may be null; it supplies a fallback footer note, a
        /// currency suffix and the price-in-words text.
        /// </summary>
        public static void BuildPageFooter(
            ref StiPage page,
            PrintSettingDataSet printSetting,
            DataTable serialTable,
            StiText[] documentCodeTexts,
            string factorMessage,
            double pageWidth,
            PrintType printType,
            bool showSumPriceTillNow = true,
            bool showSumPriceWhatEver = true, FactorParameters factorParameters = null)
        {
            // Declared outside the factor branch because the icons are added to the page after the
            // extra-texts band; they stay null for non-factor prints.
            StiFooterBand totalsFooter = null;
            StiRoundedRectanglePrimitive addressIcon = null;
            StiRoundedRectanglePrimitive emailIcon = null;

            // Label translation is enabled only when the licence module check passes, the print is
            // a factor and FactorLocalization has a row; the flag itself comes from that row's
            // IsRightToLeft column.
            bool localize = false;
            if (Lanlefen.LicenseManager.CheckModule.IsAvailable("[#LICENSE-MODULE-NAME]") && printType == PrintType.Factor && printSetting.FactorLocalization.Rows.Count > 0)
                localize = ValueConverter.ToBoolean(printSetting.FactorLocalization.Rows[0]["IsRightToLeft"]);

            // Mirroring can only be on when localize is on, so serial prints always keep the
            // right-to-left layout.
            bool leftToRight = false;
            if (localize && printSetting.FactorLocalization.Rows.Count > 0)
                leftToRight = ValueConverter.ToBoolean(printSetting.FactorLocalization.Rows[0]["IsVampCheckLeft"]);

            // Rows[0] on an empty CommonSetting table throws IndexOutOfRangeException, so the
            // settings row must exist before any band is built.
            DataRow commonSetting = printSetting.CommonSetting.Rows[0];

            // The accounting-document code band is built only when at least one code text is
            // supplied.
            if (documentCodeTexts.Any())
            {
                StiFooterBand documentCodeBand = new StiFooterBand();
                // The stored height is divided by ten, so a FooterNoteHeight of 15 gives a band
                // 1.5 high.
                documentCodeBand.Height = ValueConverter.ToDouble(commonSetting["FooterNoteHeight"]) / 10d;
                documentCodeBand.Name = "HeaderFooter";
                documentCodeBand.Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                // PrintOnAllPages and PrintOn both ask for every page, so the code band repeats on
                // each printed page.
                documentCodeBand.PrintOnAllPages = true;
                documentCodeBand.PrintOn = StiPrintOnType.AllPages;
                page.Components.Add(documentCodeBand);
                // The caller's code texts keep their own positions; the band only hosts them.
                documentCodeBand.Components.AddRange(documentCodeTexts);
                // The label text is the localized key with a colon appended, and docking it to the
                // right places it along the band's right edge.
                StiText documentCodeLabel = new StiText(new RectangleD(documentCodeBand.Width - 3, 0, 3, 0.5), MyReportLocalization.GetLocalized("کد سند حسابداری", printSetting.FactorLocalization, localize) + ":");
                documentCodeLabel.AutoWidth = true;
                documentCodeLabel.CanGrow = true;
                documentCodeLabel.CanShrink = true;
                documentCodeLabel.GrowToHeight = true;
                documentCodeLabel.VertAlignment = StiVertAlignment.Center;
                documentCodeLabel.TextOptions.RightToLeft = true;
                documentCodeLabel.DockStyle = StiDockStyle.Right;
                // Copies the font of the first code text so label and values match; any failure is
                // swallowed and the label keeps its default font.
                try
                {
                    documentCodeLabel.Font = documentCodeTexts[0].Font;
                }
                catch
                {
                }
                documentCodeBand.Components.Add(documentCodeLabel);
            }

            StiFooterBand footerNoteBand = null;
            // DBNull.ToString() returns an empty string, so a null FooterNote counts as empty here
            // and the band depends only on FooterNoteVisible.
            if (ValueConverter.ToBoolean(commonSetting["FooterNoteVisible"]) || commonSetting["FooterNote"].ToString() != string.Empty)
            {
                footerNoteBand = new StiFooterBand();
                // Uses FooterHeight, not FooterNoteHeight, so the note band is as tall as the main
                // footer; CanGrow lets it stretch for long notes.
                footerNoteBand.Height = ValueConverter.ToDouble(commonSetting["FooterHeight"]) / 10d;
                footerNoteBand.Name = "FooterFooter";
                footerNoteBand.CanGrow = true;
                footerNoteBand.CanShrink = true;
                footerNoteBand.PrintOnAllPages = true;
                // PrintOn is overridden only when FooterPrintOn is set; otherwise the band keeps
                // PrintOnAllPages with the library's default PrintOn.
                if (commonSetting["FooterPrintOn"] != DBNull.Value)
                    footerNoteBand.PrintOn = PrintHelper.ParsePrintOn(commonSetting["FooterPrintOn"].ToString());

                // When FooterNoteVisible is on, the note text moves down by one footer height to
                // leave the top strip free for the last-page text. With FooterHeight 10 the note
                // sits at top 1.0 and is 1.0 high.
                double noteTop = 0;
                if (ValueConverter.ToBoolean(commonSetting["FooterNoteVisible"]))
                    noteTop = ValueConverter.ToDouble(commonSetting["FooterHeight"]) / 10d;

                // The settings note takes priority; factorParameters.FooterNote fills in only for
                // factor prints whose settings note is empty.
                string footerNote = commonSetting["FooterNote"].ToString();
                if (printType == PrintType.Factor && factorParameters != null)
                {
                    if (!string.IsNullOrEmpty(factorParameters.FooterNote))
                    {
                        if (string.IsNullOrEmpty(footerNote))
                            footerNote = factorParameters.FooterNote;
                    }
                }

                // The note text spans the full page width, starting at left 0.
                StiText footerNoteText = new StiText(new RectangleD(0, noteTop, pageWidth, ValueConverter.ToDouble(commonSetting["FooterHeight"]) / 10d));
                footerNoteText.Text = footerNote;
                footerNoteText.TextOptions.RightToLeft = true;
                footerNoteText.VertAlignment = StiVertAlignment.Center;
                footerNoteText.CanShrink = true;
                footerNoteText.CanGrow = true;
                footerNoteText.WordWrap = true;
                footerNoteText.Name = "FooterHeader";
                // Right-to-left is set above and only turned off for the mirrored factor layout.
                if (leftToRight)
                    footerNoteText.TextOptions.RightToLeft = false;
                ApplyFooterFont(footerNoteText, commonSetting);
                footerNoteBand.Components.Add(footerNoteText);

                // Only serial prints with FooterNoteVisible get this fixed text at top 0, above
                // the note that was shifted down.
                if (ValueConverter.ToBoolean(commonSetting["FooterNoteVisible"]) && printType == PrintType.Serial)
                {
                    StiText lastPageText = new StiText(new RectangleD(0, 0, pageWidth, ValueConverter.ToDouble(commonSetting["FooterHeight"]) / 10d));
                    // A fixed literal that is not passed through GetLocalized; the same literal is
                    // reused for the factor footer's last-page note.
                    lastPageText.Text = "\u0627\u06cc\u0646 \u0635\u0641\u062d\u0647 \u0622\u062e\u0631 \u0633\u0646\u062f \u0645\u06cc \u0628\u0627\u0634\u062f";
                    lastPageText.TextOptions.RightToLeft = true;
                    lastPageText.VertAlignment = StiVertAlignment.Center;
                    lastPageText.CanShrink = true;
                    lastPageText.Name = "FooterNoteVisible";
                    ApplyFooterFont(lastPageText, commonSetting);
                    footerNoteBand.Components.Add(lastPageText);
                }
            }

            // Always created, but it is only added to the page when it ends up holding components,
            // which happens only in the serial branch with a non-null serialTable.
            StiFooterBand mainFooter = new StiFooterBand();
            mainFooter.Height = ValueConverter.ToDouble(commonSetting["FooterHeight"]) / 10d;
            mainFooter.Name = "MainFooter";
            mainFooter.CanShrink = true;
            if (serialTable != null && printType == PrintType.Serial)
            {
                StiText[] serialTexts;
                // FooterPrintOn applies to this band only in the serial case; factor prints never
                // set it here.
                if (commonSetting["FooterPrintOn"] != DBNull.Value)
                    mainFooter.PrintOn = PrintHelper.ParsePrintOn(commonSetting["FooterPrintOn"].ToString());
                // PrintHelper fills serialTexts through the out parameter, using the page width,
                // settings and serial rows, and the texts are added as they are returned.
                PrintHelper.BuildSerialFooterTexts(out serialTexts, pageWidth, printSetting, serialTable);
                mainFooter.Components.AddRange(serialTexts);
            }

            // The factor branch builds a totals footer holding a panel of value/title rows, plus
            // the optional message, contact labels, point primitives and price-in-words text.
            if (printType == PrintType.Factor)
            {
                totalsFooter = new StiFooterBand();
                // Has a fixed height of 7, unlike the settings-driven bands. OnlyLastPage
                // overrides the all-pages flag, so the totals appear once at the end.
                totalsFooter.Height = 7;
                totalsFooter.Name = "FooterTotalAmounts";
                totalsFooter.CanShrink = true;
                totalsFooter.PrintOnAllPages = true;
                totalsFooter.PrintOn = StiPrintOnType.OnlyLastPage;

                // Rows[0] on an empty Factor table throws, so factor prints require this row.
                DataRow factor = printSetting.Factor.Rows[0];
                // Each totals row is a value cell and a title cell side by side. The title is
                // never narrower than 3: a RightColumnWidth of 25 gives value 2.5 and title 3
                // (panel 5.5), while 40 gives 4 and 4 (panel 8).
                double valueWidth = ValueConverter.ToDouble(factor["RightColumnWidth"]) / 10d;
                double panelLeft = 0;
                double titleWidth = valueWidth < 3d ? 3d : valueWidth;
                // In the mirrored layout the panel moves flush to the right edge; with pageWidth
                // 19 and panel width 5.5, panelLeft becomes 13.5.
                if (leftToRight)
                    panelLeft = pageWidth - (valueWidth + titleWidth);

                StiPanel totalsPanel = new StiPanel();
                // The panel starts 4.8 high and can grow or shrink to fit the bands it ends up
                // holding.
                totalsPanel.ClientRectangle = new RectangleD(panelLeft, 0, valueWidth + titleWidth, 4.8);
                totalsPanel.Name = "Container";
                totalsPanel.Border = new StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
                totalsPanel.Brush = new StiSolidBrush(Color.Transparent);
                totalsPanel.CanGrow = true;
                totalsPanel.CanShrink = true;

                // The header band holds the sum rows: sum price at top 0, the stage sum at 0.5,
                // and the till-now sum at 1. PrintIfEmpty keeps the band even when its data source
                // has no rows.
                StiHeaderBand headerBand = new StiHeaderBand();
                headerBand.Height = 1.5;
                headerBand.Name = "HeaderBand";
                headerBand.PrintIfEmpty = true;
                headerBand.CanShrink = true;

                // Bound to the Factor data source, so its price-without-discount row repeats once
                // per Factor record; the empty Sort array means rows come unsorted.
                StiDataBand factorBand = new StiDataBand();
                factorBand.ClientRectangle = new RectangleD(0, 0.4, 5.8, 0.5);
                factorBand.DataSourceName = "Factor";
                factorBand.Name = "SerialNo";
                factorBand.Sort = new string[0];
                factorBand.Border = new StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
                factorBand.Brush = new StiSolidBrush(Color.Transparent);
                factorBand.BusinessObjectGuid = null;

                // Same as the Factor band but bound to FactorTemp and placed at top 3; it carries
                // the tax-free total and its title.
                StiDataBand factorTempBand = new StiDataBand();
                factorTempBand.ClientRectangle = new RectangleD(0, 3, 5.8, 0.5);
                factorTempBand.DataSourceName = "FactorTemp";
                factorTempBand.Name = "SerialNoTemp";
                factorTempBand.Sort = new string[0];
                factorTempBand.Border = new StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
                factorTempBand.Brush = new StiSolidBrush(Color.Transparent);
                factorTempBand.BusinessObjectGuid = null;

                // Holds the final total rows. Which tax and discount rows join them is decided
                // further down from the TaxFormula and DiscountFormula flags.
                StiFooterBand totalsBand = new StiFooterBand();
                totalsBand.Height = 1;
                totalsBand.Name = "FooterBand";
                totalsBand.PrintIfEmpty = true;

                // In the default right-to-left layout each value cell sits at left 0 with width
                // valueWidth, and its title starts at valueWidth. The quoted expression is
                // evaluated by the report engine from the Factor data source.
                StiText sumPrice = new StiText(new RectangleD(0, 0, valueWidth, 0.5));
                sumPrice.Text = "\'[Factor.SumPriceWhatEver" +
                    "]\'";
                sumPrice.TextOptions.RightToLeft = true;
                sumPrice.HorAlignment = StiTextHorAlignment.Center;
                sumPrice.VertAlignment = StiVertAlignment.Center;
                // Value cells share a number format built from the same arguments; only the
                // FactorTemp total cell passes 0 instead of 1 as the first argument.
                sumPrice.TextFormat = new StiNumberFormatService(1, "n0", 0, "[Factor.SumPriceWhatEver]", 3, true, false, "`");
                sumPrice.Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                sumPrice.Name = "SumPrice";
                // The preset font stays only if ApplyFactorFont throws; otherwise the Factor row's
                // font replaces it.
                sumPrice.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(sumPrice, factor);

                StiText sumPriceHeader = new StiText(new RectangleD(valueWidth, 0, titleWidth, 0.5));
                sumPriceHeader.Text = MyReportLocalization.GetLocalized("جمع قیمت", printSetting.FactorLocalization, localize);
                sumPriceHeader.TextOptions.RightToLeft = true;
                sumPriceHeader.HorAlignment = StiTextHorAlignment.Right;
                sumPriceHeader.VertAlignment = StiVertAlignment.Center;
                sumPriceHeader.Name = "SumPriceHeader";
                sumPriceHeader.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(sumPriceHeader, factor);

                // The till-now row moves up to 0.5 when the stage-sum row is hidden, so no gap is
                // left. This runs before the rows are placed.
                double tillNowTop = 1;
                if (!showSumPriceWhatEver)
                    tillNowTop = 0.5;

                StiText sumPriceTillNow = new StiText(new RectangleD(0, tillNowTop, valueWidth, 0.5));
                sumPriceTillNow.Text = "[SumPriceWhatEverTillNowFormulaBand]";
                sumPriceTillNow.TextOptions.RightToLeft = true;
                sumPriceTillNow.HorAlignment = StiTextHorAlignment.Center;
                sumPriceTillNow.VertAlignment = StiVertAlignment.Center;
                // Lets the engine shift the cell when components above it change size.
                sumPriceTillNow.ShiftMode = StiShiftMode.IncreasingSize | StiShiftMode.DecreasingSize;
                sumPriceTillNow.TextFormat = new StiNumberFormatService(1, "n0", 0, "[Factor.SumPriceWhatEver]", 3, true, false, "`");
                sumPriceTillNow.Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                sumPriceTillNow.Name = "SumPriceTillNow";
                sumPriceTillNow.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(sumPriceTillNow, factor);

                StiText sumPriceTillNowText = new StiText(new RectangleD(valueWidth, tillNowTop, titleWidth, 0.5));
                sumPriceTillNowText.Text = MyReportLocalization.GetLocalized("جمع قیمت تا این مرحله", printSetting.FactorLocalization, localize);
                sumPriceTillNowText.TextOptions.RightToLeft = true;
                sumPriceTillNowText.HorAlignment = StiTextHorAlignment.Right;
                sumPriceTillNowText.VertAlignment = StiVertAlignment.Center;
                sumPriceTillNowText.Shift = true;
                sumPriceTillNowText.ShiftMode = StiShiftMode.IncreasingSize | StiShiftMode.DecreasingSize;
                sumPriceTillNowText.Name = "SumPriceTillNowText";
                sumPriceTillNowText.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(sumPriceTillNowText, factor);

                // This cell shows the report expression Factor.SumPrice, placed in the second
                // header row.
                StiText sumPriceWhatEver = new StiText(new RectangleD(0, 0.5, valueWidth, 0.5));
                sumPriceWhatEver.Text = "[Factor.SumPrice]";
                sumPriceWhatEver.TextOptions.RightToLeft = true;
                sumPriceWhatEver.HorAlignment = StiTextHorAlignment.Center;
                sumPriceWhatEver.VertAlignment = StiVertAlignment.Center;
                sumPriceWhatEver.TextFormat = new StiNumberFormatService(1, "n0", 0, "[Factor.SumPriceWhatEver]", 3, true, false, "`");
                sumPriceWhatEver.Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                sumPriceWhatEver.Name = "SumPriceWhatEver";
                sumPriceWhatEver.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(sumPriceWhatEver, factor);

                // The title key is localized through the same localize flag as the other
                // translated titles.
                StiText sumPriceWhatEverText = new StiText(new RectangleD(valueWidth, 0.5, titleWidth, 0.5));
                sumPriceWhatEverText.Text = MyReportLocalization.GetLocalized("مجموع قیمت این مرحله", printSetting.FactorLocalization, localize);
                sumPriceWhatEverText.TextOptions.RightToLeft = true;
                sumPriceWhatEverText.HorAlignment = StiTextHorAlignment.Right;
                sumPriceWhatEverText.VertAlignment = StiVertAlignment.Center;
                sumPriceWhatEverText.Name = "SumPriceWhatEverText";
                sumPriceWhatEverText.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(sumPriceWhatEverText, factor);

                // CanGrow with GrowToHeight keeps this cell level with its title when the wrapped
                // title becomes taller.
                StiText priceNoDiscount = new StiText(new RectangleD(0, 0, valueWidth, 0.5));
                priceNoDiscount.Text = "[Factor.PriceNoDiscount]";
                priceNoDiscount.TextOptions.RightToLeft = true;
                priceNoDiscount.HorAlignment = StiTextHorAlignment.Center;
                priceNoDiscount.VertAlignment = StiVertAlignment.Center;
                priceNoDiscount.Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                priceNoDiscount.CanGrow = true;
                priceNoDiscount.GrowToHeight = true;
                priceNoDiscount.TextFormat = new StiNumberFormatService(1, "n0", 0, "[Factor.SumPriceWhatEver]", 3, true, false, "`");
                priceNoDiscount.Name = "PriceNoDiscount";
                priceNoDiscount.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(priceNoDiscount, factor);

                StiText priceNoDiscountTitle = new StiText(new RectangleD(valueWidth, 0, titleWidth, 0.5));
                // This title is a fixed literal and, unlike the localized titles, is not passed
                // through GetLocalized; the same holds for the two titles below that use this
                // form.
                priceNoDiscountTitle.Text = "\'[ظ‚غŒظ…طھ ع©ظ„غŒ ط¨ط¯ظˆظ† طھط®ظپغŒظپ]\'";
                priceNoDiscountTitle.TextOptions.RightToLeft = true;
                priceNoDiscountTitle.HorAlignment = StiTextHorAlignment.Right;
                priceNoDiscountTitle.VertAlignment = StiVertAlignment.Center;
                priceNoDiscountTitle.WordWrap = true;
                priceNoDiscountTitle.GrowToHeight = true;
                priceNoDiscountTitle.CanGrow = true;
                priceNoDiscountTitle.Name = "PriceNoDiscountTitle";
                priceNoDiscountTitle.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(priceNoDiscountTitle, factor);

                // Goes into the FactorTemp band and grows to the height of its wrapping title,
                // like the price-without-discount pair.
                StiText totalOrPriceNoTaxNo2 = new StiText(new RectangleD(0, 0, valueWidth, 0.5));
                totalOrPriceNoTaxNo2.Text = "[Factor.TotalOrPriceNoTaxNo2]";
                totalOrPriceNoTaxNo2.TextOptions.RightToLeft = true;
                totalOrPriceNoTaxNo2.HorAlignment = StiTextHorAlignment.Center;
                totalOrPriceNoTaxNo2.VertAlignment = StiVertAlignment.Center;
                totalOrPriceNoTaxNo2.Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                totalOrPriceNoTaxNo2.TextFormat = new StiNumberFormatService(0, "n0", 0, "[Factor.SumPriceWhatEver]", 3, true, false, "`");
                totalOrPriceNoTaxNo2.GrowToHeight = true;
                totalOrPriceNoTaxNo2.CanGrow = true;
                totalOrPriceNoTaxNo2.Name = "TotalOrPriceNoTaxNo2";
                totalOrPriceNoTaxNo2.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(totalOrPriceNoTaxNo2, factor);

                StiText taxValueAddedTitle = new StiText(new RectangleD(valueWidth, 0, titleWidth, 0.5));
                taxValueAddedTitle.Text = "\'[ط¬ظ…غŒ ظ…ظ‚ط¯ط§ط± ارزش افزوده]\'";
                taxValueAddedTitle.TextOptions.RightToLeft = true;
                taxValueAddedTitle.HorAlignment = StiTextHorAlignment.Right;
                taxValueAddedTitle.VertAlignment = StiVertAlignment.Center;
                taxValueAddedTitle.WordWrap = true;
                taxValueAddedTitle.GrowToHeight = true;
                taxValueAddedTitle.CanGrow = true;
                taxValueAddedTitle.Name = "TaxValueAddedTitle";
                taxValueAddedTitle.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(taxValueAddedTitle, factor);

                // Sits in the second row of the totals band and is only added when TaxFormula is
                // true.
                StiText taxValueAdded = new StiText(new RectangleD(0, 0.5, valueWidth, 0.5));
                taxValueAdded.Text = "[Factor.TotalTax]";
                taxValueAdded.TextOptions.RightToLeft = true;
                taxValueAdded.HorAlignment = StiTextHorAlignment.Center;
                taxValueAdded.VertAlignment = StiVertAlignment.Center;
                taxValueAdded.TextFormat = new StiNumberFormatService(1, "n0", 0, "[Factor.SumPriceWhatEver]", 3, true, false, "`");
                taxValueAdded.Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                taxValueAdded.Name = "TaxValueAdded";
                taxValueAdded.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(taxValueAdded, factor);

                StiText totalDiscountTitle = new StiText(new RectangleD(valueWidth, 0.5, titleWidth, 0.5));
                totalDiscountTitle.Text = "\'[ع©ظ„ طھط®ظپغŒظپ]\'";
                totalDiscountTitle.TextOptions.RightToLeft = true;
                totalDiscountTitle.HorAlignment = StiTextHorAlignment.Right;
                totalDiscountTitle.VertAlignment = StiVertAlignment.Center;
                totalDiscountTitle.Name = "TotalDiscountTitle";
                totalDiscountTitle.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(totalDiscountTitle, factor);

                // The highlight colours for the grand-total cells come from the Factor row. A
                // transparent foreground is replaced by a readable one when the background is set:
                // white on black, black on any other colour.
                Color totalForeColor = ValueConverter.ToColor(factor["InSaleFactorTitleForeColor"]);
                Color totalBackColor = ValueConverter.ToColor(factor["InSaleFactorTitleBackColor"]);
                if (totalForeColor == Color.Transparent)
                {
                    if (totalBackColor != Color.Transparent)
                        totalForeColor = (totalBackColor != Color.Black) ? Color.Black : Color.White;
                }
                // Equal colours would hide the text, so both are reset. For example, both
                // Transparent, or both Red, become black text on a transparent background.
                if (totalForeColor == totalBackColor)
                {
                    totalForeColor = Color.Black;
                    totalBackColor = Color.Transparent;
                }

                // Shows the report variable DiscountFormulaBand as the first total row; it is
                // drawn with the highlight colours and a larger bold font.
                StiText totalOrPriceNoTax = new StiText(new RectangleD(0, 0, valueWidth, 0.5));
                totalOrPriceNoTax.Text = "[DiscountFormulaBand]";
                totalOrPriceNoTax.TextOptions.RightToLeft = true;
                totalOrPriceNoTax.HorAlignment = StiTextHorAlignment.Center;
                totalOrPriceNoTax.VertAlignment = StiVertAlignment.Center;
                totalOrPriceNoTax.TextFormat = new StiNumberFormatService(1, "n0", 0, "[Factor.SumPriceWhatEver]", 3, true, false, "`");
                totalOrPriceNoTax.Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                totalOrPriceNoTax.Name = "TotalOrPriceNoTax";
                totalOrPriceNoTax.Brush = new StiSolidBrush(totalBackColor);
                totalOrPriceNoTax.TextBrush = new StiSolidBrush(totalForeColor);
                totalOrPriceNoTax.Font = new Font("[#MAIN-FONT-NAME]", 12, FontStyle.Bold);
                // ApplyFactorTotalFont replaces the preset 12-point bold font with the Factor font
                // two points larger and forced bold.
                ApplyFactorTotalFont(totalOrPriceNoTax, factor);

                // The currency name is appended in brackets only when present; "Dollar" turns the
                // localized title into "<title> (Dollar)".
                string totalTitleText = MyReportLocalization.GetLocalized("مبلغ کل فاکتور", printSetting.FactorLocalization, localize);
                if (factorParameters != null)
                {
                    if (!string.IsNullOrEmpty(factorParameters.CurrencyName))
                        totalTitleText += string.Format(" ({0})", factorParameters.CurrencyName);
                }

                StiText totalTitle = new StiText(new RectangleD(valueWidth, 0, titleWidth, 0.5));
                totalTitle.Text = totalTitleText;
                totalTitle.TextOptions.RightToLeft = true;
                totalTitle.HorAlignment = StiTextHorAlignment.Right;
                totalTitle.VertAlignment = StiVertAlignment.Center;
                totalTitle.Name = "TotalOrPriceNoTaxTitle";
                totalTitle.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(totalTitle, factor);

                // The tax sum row sits at top 1 and joins the totals band only together with the
                // other TaxFormula rows.
                StiText taxValueAddedSum = new StiText(new RectangleD(0, 1, valueWidth, 0.5));
                taxValueAddedSum.Text = "[TaxValueAddedFormulaBand]";
                taxValueAddedSum.TextOptions.RightToLeft = true;
                taxValueAddedSum.HorAlignment = StiTextHorAlignment.Center;
                taxValueAddedSum.VertAlignment = StiVertAlignment.Center;
                taxValueAddedSum.TextFormat = new StiNumberFormatService(1, "n0", 0, "[Factor.SumPriceWhatEver]", 3, true, false, "`");
                taxValueAddedSum.Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                taxValueAddedSum.Name = "TaxValueAddedSum";
                taxValueAddedSum.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(taxValueAddedSum, factor);

                StiText taxValueAddedTitle2 = new StiText(new RectangleD(valueWidth, 1, titleWidth, 0.5));
                taxValueAddedTitle2.Text = "ارزش افزوده";
                taxValueAddedTitle2.TextOptions.RightToLeft = true;
                taxValueAddedTitle2.HorAlignment = StiTextHorAlignment.Right;
                taxValueAddedTitle2.VertAlignment = StiVertAlignment.Center;
                taxValueAddedTitle2.Name = "TaxValueAddedTitle2";
                taxValueAddedTitle2.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(taxValueAddedTitle2, factor);

                // This row (top 1.5) and the total-with-tax row (top 2) are pulled up by shift
                // when the tax rows are not shown.
                StiText taxValueAddedSumShow = new StiText(new RectangleD(0, 1.5, valueWidth, 0.5));
                taxValueAddedSumShow.Text = "[TotalOrPriceNoTaxFormulaBand]";
                taxValueAddedSumShow.TextOptions.RightToLeft = true;
                taxValueAddedSumShow.HorAlignment = StiTextHorAlignment.Center;
                taxValueAddedSumShow.VertAlignment = StiVertAlignment.Center;
                taxValueAddedSumShow.TextFormat = new StiNumberFormatService(1, "n0", 0, "[Factor.SumPriceWhatEver]", 3, true, false, "`");
                taxValueAddedSumShow.Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                taxValueAddedSumShow.Name = "TaxValueAddedSumShow";
                taxValueAddedSumShow.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(taxValueAddedSumShow, factor);

                StiText taxValueAddedTitle3 = new StiText(new RectangleD(valueWidth, 1.5, titleWidth, 0.5));
                taxValueAddedTitle3.Text = "جمع کل با ارزش افزوده";
                taxValueAddedTitle3.TextOptions.RightToLeft = true;
                taxValueAddedTitle3.HorAlignment = StiTextHorAlignment.Right;
                taxValueAddedTitle3.VertAlignment = StiVertAlignment.Center;
                taxValueAddedTitle3.Name = "TaxValueAddedTitle3";
                taxValueAddedTitle3.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(taxValueAddedTitle3, factor);

                // The total-with-tax cell repeats the highlight colours and enlarged bold font of
                // the first total, so both grand totals stand out.
                StiText totalWithTax = new StiText(new RectangleD(0, 2, valueWidth, 0.5));
                totalWithTax.Text = "[TotalOrPriceNoTaxFormulaBandWithTaxValueAdded]";
                totalWithTax.TextOptions.RightToLeft = true;
                totalWithTax.HorAlignment = StiTextHorAlignment.Center;
                totalWithTax.VertAlignment = StiVertAlignment.Center;
                totalWithTax.TextFormat = new StiNumberFormatService(1, "n0", 0, "[Factor.SumPriceWhatEver]", 3, true, false, "`");
                totalWithTax.Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                totalWithTax.Name = "TotalOrPriceNoTaxNo22";
                totalWithTax.Brush = new StiSolidBrush(totalBackColor);
                totalWithTax.TextBrush = new StiSolidBrush(totalForeColor);
                totalWithTax.Font = new Font("[#MAIN-FONT-NAME]", 12, FontStyle.Bold);
                ApplyFactorTotalFont(totalWithTax, factor);

                StiText totalWithTaxTitle = new StiText(new RectangleD(valueWidth, 2, titleWidth, 0.5));
                totalWithTaxTitle.Text = "مبلغ کل با ارزش افزوده";
                totalWithTaxTitle.TextOptions.RightToLeft = true;
                totalWithTaxTitle.HorAlignment = StiTextHorAlignment.Right;
                totalWithTaxTitle.VertAlignment = StiVertAlignment.Center;
                totalWithTaxTitle.Name = "TaxValueAddedTitle4";
                totalWithTaxTitle.Font = new Font("[#MAIN-FONT-NAME]", 9);
                ApplyFactorFont(totalWithTaxTitle, factor);

                // The message box is right-aligned to the page. PriceNoDiscountMarginRight 80
                // gives width 8, so on a page 19 wide it spans 11 to 19.
                double messageWidth = ValueConverter.ToDouble(factor["PriceNoDiscountMarginRight"]) / 10d;
                StiText factorMessageText = new StiText(new RectangleD(pageWidth - messageWidth, 0.6, messageWidth, 0.5));
                factorMessageText.Text = factorMessage;
                factorMessageText.TextOptions.RightToLeft = true;
                factorMessageText.HorAlignment = StiTextHorAlignment.Left;
                factorMessageText.VertAlignment = StiVertAlignment.Top;
                factorMessageText.WordWrap = true;
                factorMessageText.CanGrow = true;
                factorMessageText.GrowToHeight = true;
                factorMessageText.Name = "FactorMessage";
                // With AllowHtmlTags on, the engine renders HTML tags in factorMessage instead of
                // printing them literally.
                factorMessageText.AllowHtmlTags = true;
                factorMessageText.Font = new Font("[#MAIN-FONT-NAME]", 9);
                // The message font comes from its own Factor columns; any failure keeps the preset
                // 9-point font.
                try
                {
                    factorMessageText.Font = FontFactory.Create(factor["FontMessageFamily"].ToString(), ValueConverter.ToSingle(factor["FontMesseageSize"]), ValueConverter.ToBoolean(factor["FontMesseageIsbold"]), ValueConverter.ToBoolean(factor["FontMesseageIsItalic"]), ValueConverter.ToBoolean(factor["FontMesseageIsUnderlined"]));
                }
                catch
                {
                }

                // The sum-price row is always shown; the other two header rows depend on the
                // caller's flags.
                headerBand.Components.AddRange(new StiComponent[] {sumPriceHeader, sumPrice});
                if (showSumPriceWhatEver)
                    headerBand.Components.AddRange(new StiComponent[] {sumPriceWhatEverText, sumPriceWhatEver});
                if (showSumPriceTillNow)
                    headerBand.Components.AddRange(new StiComponent[] {sumPriceTillNowText, sumPriceTillNow});
                factorBand.Components.AddRange(new StiComponent[] {priceNoDiscount, priceNoDiscountTitle});
                factorTempBand.Components.AddRange(new StiComponent[] {totalOrPriceNoTaxNo2, taxValueAddedTitle});
                // Starts at 1 and becomes 0 when the tax rows are added. With both flags on, the
                // total rows sit at 0, 0.5, 1, 1.5 and 2; with only DiscountFormula they sit at 0,
                // 0.5 and 1.
                int shift = 1;
                totalsBand.Components.AddRange(new StiComponent[] {totalOrPriceNoTax, totalTitle});
                // DBNull and null are both treated as false, so the tax rows need an explicit
                // true.
                if (factor["TaxFormula"] != DBNull.Value)
                {
                    if (factor["TaxFormula"] != null)
                    {
                        if (ValueConverter.ToBoolean(factor["TaxFormula"]))
                        {
                            totalsBand.Components.AddRange(new StiComponent[] {taxValueAdded, totalDiscountTitle, taxValueAddedSum, taxValueAddedTitle2});
                            shift = 0;
                        }
                    }
                }
                if (factor["DiscountFormula"] != DBNull.Value)
                {
                    if (factor["DiscountFormula"] != null)
                    {
                        if (ValueConverter.ToBoolean(factor["DiscountFormula"]))
                        {
                            // Each of these tops is moved before the components are added, so the
                            // rows land in the gap left by absent tax rows.
                            taxValueAddedSumShow.Top -= shift;
                            taxValueAddedTitle3.Top -= shift;
                            totalWithTax.Top -= shift;
                            totalWithTaxTitle.Top -= shift;
                            totalsBand.Components.AddRange(new StiComponent[] {taxValueAddedSumShow, taxValueAddedTitle3, totalWithTax, totalWithTaxTitle});
                        }
                    }
                }
                // Mirroring puts every title at left 0 and its value at titleWidth. With value 2.5
                // and title 3, titles span 0 to 3 and values span 3 to 5.5.
                if (leftToRight)
                {
                    sumPriceHeader.TextOptions.RightToLeft = false;
                    sumPriceHeader.Left = 0;
                    sumPrice.TextOptions.RightToLeft = false;
                    sumPrice.Left = titleWidth;
                    sumPriceWhatEverText.TextOptions.RightToLeft = false;
                    sumPriceWhatEverText.Left = 0;
                    sumPriceWhatEver.TextOptions.RightToLeft = false;
                    sumPriceWhatEver.Left = titleWidth;
                    sumPriceTillNowText.TextOptions.RightToLeft = false;
                    sumPriceTillNowText.Left = 0;
                    sumPriceTillNow.TextOptions.RightToLeft = false;
                    sumPriceTillNow.Left = titleWidth;
                    priceNoDiscountTitle.TextOptions.RightToLeft = false;
                    priceNoDiscountTitle.Left = 0;
                    priceNoDiscount.TextOptions.RightToLeft = false;
                    priceNoDiscount.Left = titleWidth;
                    taxValueAddedTitle.TextOptions.RightToLeft = false;
                    taxValueAddedTitle.Left = 0;
                    totalOrPriceNoTaxNo2.TextOptions.RightToLeft = false;
                    totalOrPriceNoTaxNo2.Left = titleWidth;
                    totalDiscountTitle.TextOptions.RightToLeft = false;
                    totalDiscountTitle.Left = 0;
                    taxValueAdded.TextOptions.RightToLeft = false;
                    taxValueAdded.Left = titleWidth;
                    totalTitle.TextOptions.RightToLeft = false;
                    totalTitle.Left = 0;
                    totalOrPriceNoTax.TextOptions.RightToLeft = false;
                    totalOrPriceNoTax.Left = titleWidth;
                    taxValueAddedTitle2.TextOptions.RightToLeft = false;
                    taxValueAddedTitle2.Left = 0;
                    taxValueAddedSum.TextOptions.RightToLeft = false;
                    taxValueAddedSum.Left = titleWidth;
                    taxValueAddedTitle3.TextOptions.RightToLeft = false;
                    taxValueAddedTitle3.Left = 0;
                    taxValueAddedSumShow.TextOptions.RightToLeft = false;
                    taxValueAddedSumShow.Left = titleWidth;
                    totalWithTaxTitle.TextOptions.RightToLeft = false;
                    totalWithTaxTitle.Left = 0;
                    totalWithTax.TextOptions.RightToLeft = false;
                    totalWithTax.Left = titleWidth;
                }
                // The panel stacks the four bands in this order: header sums, Factor rows,
                // FactorTemp rows, then the total rows.
                totalsPanel.Components.AddRange(new StiComponent[] {headerBand, factorBand, factorTempBand, totalsBand});

                // Each start/end point pair carries the same ReferenceToGuid as the Guid of one
                // rounded rectangle below, which links the points to that primitive; Guid strings
                // and references must stay in step.
                StiStartPointPrimitive addressStart = new StiStartPointPrimitive();
                addressStart.ClientRectangle = new RectangleD(pageWidth - 1.2, 0.2, 0, 0);
                addressStart.Name = "AddressIcon1";
                addressStart.ReferenceToGuid = "ccbdb061e7dd295b4a6861eb7ed3ef912";
                addressStart.Guid = null;
                addressStart.Interaction = null;
                StiEndPointPrimitive addressEnd = new StiEndPointPrimitive();
                addressEnd.ClientRectangle = new RectangleD(pageWidth - 1, 0.4, 0, 0);
                addressEnd.Name = "AddressIcon2";
                addressEnd.ReferenceToGuid = "ccbdb061e7dd295b4a6861eb7ed3ef912";
                addressEnd.Guid = null;
                addressEnd.Interaction = null;
                StiStartPointPrimitive emailStart = new StiStartPointPrimitive();
                emailStart.ClientRectangle = new RectangleD(pageWidth - 0.2, 0.2, 0, 0);
                emailStart.Name = "EmailIcon1";
                emailStart.ReferenceToGuid = "ccbdb061e7dd295b4a6861eb7ed3ef913";
                emailStart.Guid = null;
                emailStart.Interaction = null;
                StiEndPointPrimitive emailEnd = new StiEndPointPrimitive();
                emailEnd.ClientRectangle = new RectangleD(pageWidth, 0.4, 0, 0);
                emailEnd.Name = "EmailIcon2";
                emailEnd.ReferenceToGuid = "ccbdb061e7dd295b4a6861eb7ed3ef913";
                emailEnd.Guid = null;
                emailEnd.Interaction = null;

                // The icons use fixed coordinates rather than pageWidth, are not moved by the
                // mirrored layout, and are later added to the page itself rather than to a band.
                addressIcon = new StiRoundedRectanglePrimitive();
                addressIcon.ClientRectangle = new RectangleD(16.8, 0.6, 0.2, 0.2);
                addressIcon.Color = Color.Black;
                addressIcon.Guid = "ccbdb061e7dd295b4a6861eb7ed3ef912";
                addressIcon.Name = "AddressIcon";
                addressIcon.Round = 0.2f;
                addressIcon.Interaction = null;
                emailIcon = new StiRoundedRectanglePrimitive();
                emailIcon.ClientRectangle = new RectangleD(18.6, 0.6, 0.2, 0.2);
                emailIcon.Color = Color.Black;
                emailIcon.Guid = "ccbdb061e7dd295b4a6861eb7ed3ef913";
                emailIcon.Name = "EmailIcon";
                emailIcon.Round = 0.2f;
                emailIcon.Interaction = null;

                // The contact labels sit near the right edge at fixed offsets from pageWidth,
                // using a fixed 7-point Tahoma font instead of the settings fonts.
                StiText addressHeader = new StiText(new RectangleD(pageWidth - 1.2, 0.12, 1, 0.5));
                addressHeader.Text = MyReportLocalization.GetLocalized("آدرس", printSetting.FactorLocalization, localize);
                addressHeader.TextOptions.RightToLeft = true;
                addressHeader.HorAlignment = StiTextHorAlignment.Left;
                addressHeader.VertAlignment = StiVertAlignment.Top;
                addressHeader.Name = "AddressHeader";
                addressHeader.Font = new Font("Tahoma", 7);
                StiText emailHeader = new StiText(new RectangleD(pageWidth - 2.4, 0.12, 1.2, 0.5));
                emailHeader.Text = MyReportLocalization.GetLocalized("ایمیل", printSetting.FactorLocalization, localize);
                emailHeader.TextOptions.RightToLeft = true;
                emailHeader.HorAlignment = StiTextHorAlignment.Left;
                emailHeader.VertAlignment = StiVertAlignment.Top;
                emailHeader.Name = "EmailHeader";
                emailHeader.Font = new Font("Tahoma", 7);
                // Occupies the same rectangle as the price-in-words text; it is added only when
                // FooterNoteVisible is on.
                StiText lastPageNote = new StiText(new RectangleD(pageWidth - 7.8, 0.12, 5, 0.5));
                lastPageNote.Text = "\u0627\u06cc\u0646 \u0635\u0641\u062d\u0647 \u0622\u062e\u0631 \u0633\u0646\u062f \u0645\u06cc \u0628\u0627\u0634\u062f";
                lastPageNote.TextOptions.RightToLeft = true;
                lastPageNote.VertAlignment = StiVertAlignment.Center;
                lastPageNote.CanShrink = true;
                lastPageNote.Name = "FooterNoteVisible";
                lastPageNote.Font = new Font("Tahoma", 7);

                // Needs IsPriceToWordFooter true, a non-null factorParameters and a non-empty
                // PriceAsWord; otherwise nothing is added.
                if (ValueConverter.ToBoolean(factor["IsPriceToWordFooter"]) && factorParameters != null)
                {
                    if (!string.IsNullOrEmpty(factorParameters.PriceAsWord))
                    {
                        StiText priceAsWord = new StiText(new RectangleD(pageWidth - 7.8, 0.12, 5, 0.5));
                        priceAsWord.Text = factorParameters.PriceAsWord ?? "";
                        priceAsWord.TextOptions.RightToLeft = true;
                        priceAsWord.VertAlignment = StiVertAlignment.Top;
                        priceAsWord.CanShrink = true;
                        priceAsWord.Name = "PriceAsWord";
                        priceAsWord.Font = new Font("Tahoma", 8);
                        priceAsWord.Border = new StiBorder(StiBorderSides.Bottom, Color.Black, 1, StiPenStyle.Dash, false, 4, new StiSolidBrush(Color.Black), false);
                        // Docking to the bottom pins the dashed-underlined text to the footer's
                        // lower edge, whatever its initial rectangle.
                        priceAsWord.DockStyle = StiDockStyle.Bottom;
                        try
                        {
                            // Only the exact values "Left", "Right" and "Middle" change the
                            // alignment. Any other value, or a missing column whose exception is
                            // swallowed, keeps the default.
                            string position = factor["PriceAsWordPosition"].ToString();
                            if (position == "Left")
                                priceAsWord.HorAlignment = StiTextHorAlignment.Left;
                            if (position == "Right")
                                priceAsWord.HorAlignment = StiTextHorAlignment.Right;
                            if (position == "Middle")
                                priceAsWord.HorAlignment = StiTextHorAlignment.Center;
                        }
                        catch
                        {
                        }
                        ApplyFactorFont(priceAsWord, factor);

                        if (leftToRight)
                            priceAsWord.TextOptions.RightToLeft = false;

                        // Added before the panel, so it is the first component of the totals
                        // footer.
                        totalsFooter.Components.Add(priceAsWord);
                    }
                }

                // The left-to-right moves of the contact labels and markers run whether or not a
                // price in words is printed.
                if (leftToRight)
                {
                    // Mirrored, the email markers sit at 0 to 0.2 and the address markers at 1.4
                    // to 1.6, with their labels just to the right of each.
                    emailStart.Left = 0;
                    emailEnd.Left = 0.2;
                    addressStart.Left = 1.4;
                    addressEnd.Left = 1.6;
                    addressHeader.Left = 0.3;
                    addressHeader.TextOptions.RightToLeft = false;
                    emailHeader.Left = 1.7;
                    emailHeader.TextOptions.RightToLeft = false;
                    lastPageNote.Left = 3;
                    lastPageNote.TextOptions.RightToLeft = false;
                }

                // After the optional price in words, the panel goes in first, then the message if
                // ShowTel is true, then the contact labels and points if ShowCompanyAddress is
                // true.
                totalsFooter.Components.Add(totalsPanel);
                if (ValueConverter.ToBoolean(factor["ShowTel"]))
                    totalsFooter.Components.Add(factorMessageText);
                if (ValueConverter.ToBoolean(factor["ShowCompanyAddress"]))
                    totalsFooter.Components.AddRange(new StiComponent[] {addressHeader, emailHeader, addressStart, emailStart, addressEnd, emailEnd});
                // The last-page note follows the common FooterNoteVisible setting, the same one
                // that controls the serial text above.
                if (ValueConverter.ToBoolean(commonSetting["FooterNoteVisible"]))
                    totalsFooter.Components.Add(lastPageNote);

                page.Components.Add(totalsFooter);
            }

            // An empty main footer, as in every factor print, is left off the page.
            if (mainFooter != null)
            {
                if (mainFooter.Components.Count > 0)
                    page.Components.Add(mainFooter);
            }

            // Added after the main footer, so the note band comes after it in the page's component
            // list.
            if (footerNoteBand != null)
            {
                if (footerNoteBand.Components.Count > 0)
                    page.Components.Add(footerNoteBand);
            }

            // The extra-texts band is always added, even with no texts, so its height reserves
            // footer space on the page.
            StiFooterBand emptyFooter = new StiFooterBand();
            emptyFooter.Height = ValueConverter.ToDouble(commonSetting["FooterHeight"]) / 10d;
            emptyFooter.Name = "FooterEmpty";
            emptyFooter.CanGrow = true;
            // FooterIsPrintOnFirstPage only toggles PrintOnAllPages; no explicit PrintOn is set
            // for this band.
            if (ValueConverter.ToBoolean(commonSetting["FooterIsPrintOnFirstPage"]))
                emptyFooter.PrintOnAllPages = true;
            else
                emptyFooter.PrintOnAllPages = false;

            // A null FooterPlace prints at the bottom; otherwise a true value turns bottom
            // printing off.
            if (commonSetting["FooterPlace"] != DBNull.Value)
                emptyFooter.PrintAtBottom = !ValueConverter.ToBoolean(commonSetting["FooterPlace"]);
            else
                emptyFooter.PrintAtBottom = true;

            // Scans ExtraText6 down to ExtraText1 and keeps the non-null, non-empty ones. All six
            // columns must exist, because the DataRow indexer throws for an unknown column.
            ArrayList extraTextKeys = new ArrayList();
            for (int i = 6; i >= 1; i--)
            {
                string key = string.Format("ExtraText{0}", i);
                if (commonSetting[key] != DBNull.Value)
                {
                    if (commonSetting[key].ToString() != string.Empty)
                        extraTextKeys.Add(key);
                }
            }

            // Splits the page width evenly. With ExtraText1 and ExtraText3 set and pageWidth 19,
            // ExtraText3 spans 0 to 9.5 and ExtraText1 spans 9.5 to 19. With no keys the double
            // division yields infinity, but the loop never runs.
            double extraTextWidth = pageWidth / extraTextKeys.Count;
            StiText[] extraTexts = new StiText[extraTextKeys.Count];
            for (int j = 0; j < extraTextKeys.Count; j++)
            {
                extraTexts[j] = new StiText(new RectangleD(extraTextWidth * j, 0, extraTextWidth, 0.5));
                extraTexts[j].Text = commonSetting[extraTextKeys[j].ToString()].ToString();
                extraTexts[j].TextOptions.RightToLeft = true;
                extraTexts[j].HorAlignment = StiTextHorAlignment.Center;
                extraTexts[j].VertAlignment = StiVertAlignment.Center;
                // Names follow the key, for example "ExtraText3_Header".
                extraTexts[j].Name = extraTextKeys[j] + "_Header";
                ApplyFooterFont(extraTexts[j], commonSetting);
            }

            emptyFooter.Components.AddRange(extraTexts);
            page.Components.Add(emptyFooter);

            // The icons are only built in the factor branch, so they are attached when a factor
            // print also has ShowCompanyAddress true.
            if (printType == PrintType.Factor)
            {
                if (ValueConverter.ToBoolean(printSetting.Factor.Rows[0]["ShowCompanyAddress"]))
                {
                    if (addressIcon != null)
                        page.Components.Add(addressIcon);
                    if (emailIcon != null)
                        page.Components.Add(emailIcon);
                }
            }
        }

        /// <summary>
        /// Builds the font from the Factor row's FontFamily, FontSize and style columns; any
        /// exception is swallowed, keeping the text's current font.
        /// </summary>
        private static void ApplyFactorFont(StiText text, DataRow factor)
        {
            try
            {
                text.Font = FontFactory.Create(factor["FontFamily"].ToString(), ValueConverter.ToSingle(factor["FontSize"]), ValueConverter.ToBoolean(factor["FontIsBold"]), ValueConverter.ToBoolean(factor["FontIsItalic"]), ValueConverter.ToBoolean(factor["FontIsUnderlined"]));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the Factor font two points larger and always bold, so FontSize 9 gives 11 bold. A
        /// DBNull size makes Convert.ToSingle throw, which is swallowed and leaves the preset font.
        /// </summary>
        private static void ApplyFactorTotalFont(StiText text, DataRow factor)
        {
            try
            {
                text.Font = FontFactory.Create(factor["FontFamily"].ToString(), System.Convert.ToSingle(factor["FontSize"]) + 2, true, ValueConverter.ToBoolean(factor["FontIsItalic"]), ValueConverter.ToBoolean(factor["FontIsUnderlined"]));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the font from the CommonSetting Footer* columns for note, last-page and extra
        /// texts; a failure keeps the current font.
        /// </summary>
        private static void ApplyFooterFont(StiText text, DataRow commonSetting)
        {
            try
            {
                text.Font = FontFactory.Create(commonSetting["FooterFontName"].ToString(), ValueConverter.ToSingle(commonSetting["FooterFontSize"]), ValueConverter.ToBoolean(commonSetting["FooterFontIsBold"]), ValueConverter.ToBoolean(commonSetting["FooterFontIsItalic"]), ValueConverter.ToBoolean(commonSetting["FooterFontIsUnderlined"]));
            }
            catch
            {
            }
        }
    }
}
