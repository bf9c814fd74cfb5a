/*
 * Builds the footer bands of a Stimulsoft report page from the first rows of the Factor,
 * FactorLocalization and CommonSetting tables in the settings. The bands are a foot-note band, a
 * common footer text band and a letter footer. For the Factor print type there is also an invoice
 * footer that holds a totals panel and start/end points for two page-level rounded-rectangle
 * markers. A stamp footer holds up to six text cells. Bands are added to page.Components in that
 * order, and the markers are added last. The private helpers build the totals cells, and every
 * font override goes through ApplyFont, which ignores failures so the preset font stays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;

namespace Inventory
{
	internal partial class FooterBuilder
	{
		/// <summary>
		/// Only page.Components is changed; the page reference itself is not reassigned here.
		/// CommonSetting must have at least one row, and for the Factor type the Factor table must
		/// too, because Rows[0] is read without a check. footNotes must not be null, since Any() is
		/// called on it. The two show flags control which rows of the totals header are built, and
		/// invoiceParameters may be null.
		/// </summary>
		public static void BuildFooterBands(ref StiPage page, Quaberen.PrintFramework.PrintSettingDataSet settings, DataTable letterData, StiText[] footNotes, string invoiceNumberText, double pageWidth, StimulPrintFramework.Print.PrintType printType, bool showLastTotalRow = true, bool showSecondTotalRow = true, StimulPrintFramework.FactorParameters invoiceParameters = null)
		{
			// The markers are declared outside the Factor branch because they are added to the
			// page only at the very end, after the stamp footer. For other print types they stay
			// null.
			StiRoundedRectanglePrimitive firstMarker = null;
			StiRoundedRectanglePrimitive secondMarker = null;
			bool moduleAvailable = Quaberen.LicenseManager.CheckModule.IsAvailable(EncodedStrings.ReadString(19840));
			bool printAtBottom = false;
			DataRow factorRow = null;
			// factorRow is read only when printType is Factor, and every later access to it is
			// inside a Factor check, so it never has to be null-checked.
			if (printType == StimulPrintFramework.Print.PrintType.Factor)
			{
				factorRow = ((DataTable)settings.Factor).Rows[0];
				printAtBottom = ExportHelper.ToBooleanSafe(factorRow[EncodedStrings.ReadString(34779)]);
			}
			DataTable localization = (DataTable)settings.FactorLocalization;
			// Localization applies only when the licensed module is available, the type is Factor,
			// the localization table has a row, and that row's flag is set.
			bool localize = moduleAvailable && printType == StimulPrintFramework.Print.PrintType.Factor && localization.Rows.Count > 0 && ExportHelper.ToBooleanSafe(localization.Rows[0][EncodedStrings.ReadString(17117)]);
			// leftToRight can only be true when localize is true, so every mirrored layout below
			// happens only for localized Factor prints.
			bool leftToRight = localize && localization.Rows.Count > 0 && ExportHelper.ToBooleanSafe(localization.Rows[0][EncodedStrings.ReadString(17154)]);
			DataRow commonRow = ((DataTable)settings.CommonSetting).Rows[0];

			if (footNotes.Any())
			{
				// Both heights are stored values divided by 10, and a positive second value wins.
				// For example, 150 and 0 give 15, while 150 and 80 give 8.
				double footNoteHeight = ExportHelper.ToDoubleSafe(commonRow[EncodedStrings.ReadString(16042)]) / 10d;
				double letterFootNoteHeight = ExportHelper.ToDoubleSafe(commonRow[EncodedStrings.ReadString(27318)]) / 10d;
				if (letterFootNoteHeight > 0d)
				{
					footNoteHeight = letterFootNoteHeight;
				}
				StiFooterBand footNoteBand = new StiFooterBand();
				footNoteBand.Height = footNoteHeight;
				footNoteBand.Name = EncodedStrings.ReadString(50489);
				// By default the band has a solid black border on all sides. The Factor branch
				// below can replace it with no border.
				footNoteBand.Border = new StiBorder(StiBorderSides.All, Color.Black, 1d, StiPenStyle.Solid);
				// Both properties are set so the notes repeat on every page, not only the first.
				footNoteBand.PrintOnAllPages = true;
				footNoteBand.PrintOn = StiPrintOnType.AllPages;
				bool noteFlag = false;
				// noteFlag comes from the Factor row only when this column is set. For Letter it
				// is forced to true below, and in every other case it stays false. It is passed as
				// the last argument to GetLocalized.
				if (printType == StimulPrintFramework.Print.PrintType.Factor && ExportHelper.ToBooleanSafe(factorRow[EncodedStrings.ReadString(35808)]))
				{
					noteFlag = ExportHelper.ToBooleanSafe(factorRow[EncodedStrings.ReadString(35027)]);
					footNoteBand.Border = new StiBorder(StiBorderSides.None, Color.Transparent, 0d, StiPenStyle.None);
				}
				// printAtBottom is only ever true for Factor prints, because it is read from the
				// Factor row.
				if (printAtBottom)
				{
					footNoteBand.PrintAtBottom = true;
				}
				page.Components.Add(footNoteBand);
				footNoteBand.Components.AddRange(footNotes);
				if (printType == StimulPrintFramework.Print.PrintType.Letter)
				{
					noteFlag = true;
				}
				string noteText = Quaberen.PrintFramework.MyReportLocalization.GetLocalized(EncodedStrings.ReadString(17353), settings.FactorLocalization, localize, true, noteFlag);
				// The start rectangle is only a seed. AutoWidth together with Right docking lets
				// the text size itself and keep to the band's right edge.
				StiText note = new StiText(new RectangleD(footNoteBand.Width - 3d, 0d, 3d, 0.5), noteText);
				note.Name = EncodedStrings.ReadString(50516);
				note.AutoWidth = true;
				note.CanGrow = true;
				note.CanShrink = true;
				note.GrowToHeight = true;
				note.VertAlignment = StiVertAlignment.Center;
				note.TextOptions.RightToLeft = true;
				note.DockStyle = StiDockStyle.Right;
				// The first note exists because Any() returned true. Any exception from copying
				// its font is ignored, and the note keeps its default font.
				try
				{
					note.Font = footNotes[0].Font;
				}
				catch
				{
				}
				footNoteBand.Components.Add(note);
			}

			// footerHeight is shared by the common, letter and stamp footers. For example, a
			// stored 15 gives 1.5.
			double footerHeight = ExportHelper.ToDoubleSafe(commonRow[EncodedStrings.ReadString(16094)]) / 10d;
			StiFooterBand commonFooter = null;
			bool isCommonFooter = ExportHelper.ToBooleanSafe(commonRow[EncodedStrings.ReadString(31481)]);
			// The common footer exists when its flag is set or its settings text is non-empty.
			// Otherwise commonFooter stays null and is skipped at the end.
			if (isCommonFooter || commonRow[EncodedStrings.ReadString(15844)].ToString() != string.Empty)
			{
				commonFooter = new StiFooterBand();
				commonFooter.Height = footerHeight;
				commonFooter.Name = EncodedStrings.ReadString(50543);
				commonFooter.CanGrow = true;
				commonFooter.CanShrink = true;
				commonFooter.PrintOnAllPages = true;
				// PrintOn is parsed only when the column has a value. Otherwise the band keeps the
				// PrintOnAllPages setting made just above.
				object visibility = commonRow[EncodedStrings.ReadString(15897)];
				if (visibility != DBNull.Value)
				{
					commonFooter.PrintOn = ReportBuilder.ParsePrintOn(visibility.ToString());
				}
				// With the flag set, the text moves down by one footerHeight so the first row is
				// free for the page-number text. For example, a height of 1.5 puts the text at top
				// 1.5 and the page number at 0.
				double commonFooterTop = isCommonFooter ? footerHeight : 0d;
				string commonFooterString = commonRow[EncodedStrings.ReadString(15844)].ToString();
				// FooterNote is used only when the settings text is empty. Because the band exists
				// only if the flag is set or that text is non-empty, this fallback only takes
				// effect when the flag is set.
				if (printType == StimulPrintFramework.Print.PrintType.Factor && invoiceParameters != null && !string.IsNullOrEmpty(invoiceParameters.FooterNote) && string.IsNullOrEmpty(commonFooterString))
				{
					commonFooterString = invoiceParameters.FooterNote;
				}
				StiText commonFooterText = new StiText(new RectangleD(0d, commonFooterTop, pageWidth, footerHeight));
				commonFooterText.Text = commonFooterString;
				commonFooterText.TextOptions.RightToLeft = true;
				commonFooterText.VertAlignment = StiVertAlignment.Center;
				commonFooterText.CanShrink = true;
				commonFooterText.CanGrow = true;
				commonFooterText.WordWrap = true;
				commonFooterText.Name = EncodedStrings.ReadString(50566);
				// Text is right-to-left by default and is switched off only for a localized
				// left-to-right layout.
				if (leftToRight)
				{
					commonFooterText.TextOptions.RightToLeft = false;
				}
				ApplyFooterLetterFont(commonFooterText, commonRow);
				commonFooter.Components.Add(commonFooterText);
				// The page-number text shares the top row that was left free above. It is built
				// only for Letter; Factor prints get pageNumberLabel inside the invoice footer
				// instead.
				if (isCommonFooter && printType == StimulPrintFramework.Print.PrintType.Letter)
				{
					StiText pageNumberText = new StiText(new RectangleD(0d, 0d, pageWidth, footerHeight));
					pageNumberText.Text = EncodedStrings.ReadString(50593);
					pageNumberText.TextOptions.RightToLeft = true;
					pageNumberText.VertAlignment = StiVertAlignment.Center;
					pageNumberText.CanShrink = true;
					pageNumberText.Name = EncodedStrings.ReadString(31481);
					ApplyFooterLetterFont(pageNumberText, commonRow);
					commonFooter.Components.Add(pageNumberText);
				}
			}

			// The letter footer is always created, but it is added to the page only if it gets
			// components. That happens only for Letter with non-null letterData.
			StiFooterBand letterFooter = new StiFooterBand();
			letterFooter.Height = footerHeight;
			letterFooter.Name = EncodedStrings.ReadString(50658);
			letterFooter.CanShrink = true;
			if (letterData != null && printType == StimulPrintFramework.Print.PrintType.Letter)
			{
				object visibility = commonRow[EncodedStrings.ReadString(15897)];
				if (visibility != DBNull.Value)
				{
					letterFooter.PrintOn = ReportBuilder.ParsePrintOn(visibility.ToString());
				}
				StiText[] letterFooterTexts;
				// The texts are built from letterData by ReportBuilder.BuildFooterTexts and placed
				// unchanged into the band.
				ReportBuilder.BuildFooterTexts(out letterFooterTexts, pageWidth, settings, letterData);
				letterFooter.Components.AddRange(letterFooterTexts);
			}

			if (printType == StimulPrintFramework.Print.PrintType.Factor)
			{
				StiFooterBand invoiceFooter = new StiFooterBand();
				// The band has a fixed height of 7 and is allowed to shrink. It prints only on the
				// last page.
				invoiceFooter.Height = 7d;
				invoiceFooter.Name = EncodedStrings.ReadString(50681);
				invoiceFooter.CanShrink = true;
				invoiceFooter.PrintOnAllPages = true;
				invoiceFooter.PrintOn = StiPrintOnType.OnlyLastPage;
				// The value column width is a stored value divided by 10, and the caption column
				// is at least 3. For example, 25 gives 2.5 plus 3, a panel 5.5 wide. With
				// pageWidth 19 that panel sits at left 13.5 in left-to-right layout, and at left 0
				// otherwise.
				double valueWidth = ExportHelper.ToDoubleSafe(factorRow[EncodedStrings.ReadString(16966)]) / 10d;
				double captionWidth = valueWidth < 3d ? 3d : valueWidth;
				double panelLeft = leftToRight ? pageWidth - (valueWidth + captionWidth) : 0d;

				// The panel nests its own header band, two data bands and a footer band, so the
				// totals lay out as a small report inside the invoice footer.
				StiPanel totalsPanel = new StiPanel();
				totalsPanel.ClientRectangle = new RectangleD(panelLeft, 0d, valueWidth + captionWidth, 4.8);
				totalsPanel.Name = EncodedStrings.ReadString(50706);
				totalsPanel.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black), false);
				totalsPanel.Brush = new StiSolidBrush(Color.Transparent);
				totalsPanel.CanGrow = true;
				totalsPanel.CanShrink = true;

				StiHeaderBand totalsHeader = new StiHeaderBand();
				totalsHeader.Height = 1.5;
				totalsHeader.Name = EncodedStrings.ReadString(50719);
				totalsHeader.PrintIfEmpty = true;
				totalsHeader.CanShrink = true;

				// The two data bands are bound to data sources by name and have a fixed width of
				// 5.8, which does not depend on valueWidth.
				StiDataBand headerDataBand = new StiDataBand();
				headerDataBand.ClientRectangle = new RectangleD(0d, 0.4, 5.8, 0.5);
				headerDataBand.DataSourceName = EncodedStrings.ReadString(49573);
				headerDataBand.Name = EncodedStrings.ReadString(50758);
				headerDataBand.Sort = new string[0];
				headerDataBand.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black), false);
				headerDataBand.Brush = new StiSolidBrush(Color.Transparent);
				headerDataBand.BusinessObjectGuid = null;

				StiDataBand dataBand = new StiDataBand();
				dataBand.ClientRectangle = new RectangleD(0d, 3d, 5.8, 0.5);
				dataBand.DataSourceName = EncodedStrings.ReadString(49552);
				dataBand.Name = EncodedStrings.ReadString(50785);
				dataBand.Sort = new string[0];
				dataBand.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black), false);
				dataBand.Brush = new StiSolidBrush(Color.Transparent);
				dataBand.BusinessObjectGuid = null;

				StiFooterBand totalsFooter = new StiFooterBand();
				totalsFooter.Height = 1d;
				totalsFooter.Name = EncodedStrings.ReadString(50814);
				totalsFooter.PrintIfEmpty = true;

				// Value cells sit at x 0 and captions at x valueWidth, so in the default
				// right-to-left layout each caption is to the right of its value. Rows are 0.5
				// high.
				StiText firstValue = CreateTotalsValue(new RectangleD(0d, 0d, valueWidth, 0.5), EncodedStrings.ReadString(50851), EncodedStrings.ReadString(50900), 1, factorRow);
				StiText firstCaption = CreateTotalsCaption(new RectangleD(valueWidth, 0d, captionWidth, 0.5), Quaberen.PrintFramework.MyReportLocalization.GetLocalized(EncodedStrings.ReadString(17302), settings.FactorLocalization, localize, false, false), EncodedStrings.ReadString(50929), factorRow);

				// When the second row is hidden, the last row moves up from 1 to 0.5 so no gap is
				// left.
				double lastRowTop = showSecondTotalRow ? 1d : 0.5;
				StiText lastValue = CreateTotalsValue(new RectangleD(0d, lastRowTop, valueWidth, 0.5), EncodedStrings.ReadString(50962), EncodedStrings.ReadString(51005), 1, factorRow);
				// The shift settings let the last row follow size changes of the components above
				// it.
				lastValue.ShiftMode = StiShiftMode.IncreasingSize | StiShiftMode.DecreasingSize;
				StiText lastCaption = CreateTotalsCaption(new RectangleD(valueWidth, lastRowTop, captionWidth, 0.5), Quaberen.PrintFramework.MyReportLocalization.GetLocalized(EncodedStrings.ReadString(17373), settings.FactorLocalization, localize, false, false), EncodedStrings.ReadString(51040), factorRow);
				lastCaption.Shift = true;
				lastCaption.ShiftMode = StiShiftMode.IncreasingSize | StiShiftMode.DecreasingSize;

				StiText secondValue = CreateTotalsValue(new RectangleD(0d, 0.5, valueWidth, 0.5), EncodedStrings.ReadString(51079), EncodedStrings.ReadString(51122), 1, factorRow);
				StiText secondCaption = CreateTotalsCaption(new RectangleD(valueWidth, 0.5, captionWidth, 0.5), Quaberen.PrintFramework.MyReportLocalization.GetLocalized(EncodedStrings.ReadString(17360), settings.FactorLocalization, localize, false, false), EncodedStrings.ReadString(51159), factorRow);

				StiText headerDataValue = CreateTotalsValue(new RectangleD(0d, 0d, valueWidth, 0.5), EncodedStrings.ReadString(51200), EncodedStrings.ReadString(51235), 1, factorRow);
				headerDataValue.GrowToHeight = true;
				headerDataValue.CanGrow = true;
				StiText headerDataCaption = CreateTotalsCaption(new RectangleD(valueWidth, 0d, captionWidth, 0.5), EncodedStrings.ReadString(51260), EncodedStrings.ReadString(51295), factorRow);
				headerDataCaption.WordWrap = true;
				headerDataCaption.GrowToHeight = true;
				headerDataCaption.CanGrow = true;

				// This cell uses negative pattern 0, while every other value cell uses 1.
				StiText dataValue = CreateTotalsValue(new RectangleD(0d, 0d, valueWidth, 0.5), EncodedStrings.ReadString(51320), EncodedStrings.ReadString(51357), 0, factorRow);
				dataValue.GrowToHeight = true;
				dataValue.CanGrow = true;
				StiText dataCaption = CreateTotalsCaption(new RectangleD(valueWidth, 0d, captionWidth, 0.5), EncodedStrings.ReadString(51384), EncodedStrings.ReadString(51421), factorRow);
				dataCaption.WordWrap = true;
				dataCaption.GrowToHeight = true;
				dataCaption.CanGrow = true;

				StiText countValue = CreateTotalsValue(new RectangleD(0d, 0.5, valueWidth, 0.5), EncodedStrings.ReadString(51448), EncodedStrings.ReadString(51491), 1, factorRow);
				StiText countCaption = CreateTotalsCaption(new RectangleD(valueWidth, 0.5, captionWidth, 0.5), EncodedStrings.ReadString(51518), EncodedStrings.ReadString(51549), factorRow);

				// These colours apply only to the grand total and net total cells. If the text is
				// transparent and the background is not, the text becomes black, or white on a
				// black background. If the text and background colours are equal, for example both
				// red, they reset to black on transparent.
				Color textColor = ExportHelper.ToColor(factorRow[EncodedStrings.ReadString(37147)]);
				Color backColor = ExportHelper.ToColor(factorRow[EncodedStrings.ReadString(37081)]);
				if (textColor == Color.Transparent && backColor != Color.Transparent)
				{
					textColor = backColor != Color.Black ? Color.Black : Color.White;
				}
				if (textColor == backColor)
				{
					textColor = Color.Black;
					backColor = Color.Transparent;
				}

				StiText grandTotalValue = CreateTotalsValue(new RectangleD(0d, 0d, valueWidth, 0.5), EncodedStrings.ReadString(51590), EncodedStrings.ReadString(51633), 1, factorRow);
				grandTotalValue.Brush = new StiSolidBrush(backColor);
				grandTotalValue.TextBrush = new StiSolidBrush(textColor);
				ApplyLargeTotalFont(grandTotalValue, factorRow);

				string currencyCaption = Quaberen.PrintFramework.MyReportLocalization.GetLocalized(EncodedStrings.ReadString(17321), settings.FactorLocalization, localize, false, false);
				// The currency name is appended to the localized caption through a format string
				// when one is supplied.
				if (invoiceParameters != null && !string.IsNullOrEmpty(invoiceParameters.CurrencyName))
				{
					currencyCaption += string.Format(EncodedStrings.ReadString(51660), invoiceParameters.CurrencyName);
				}
				StiText grandTotalCaption = CreateTotalsCaption(new RectangleD(valueWidth, 0d, captionWidth, 0.5), currencyCaption, EncodedStrings.ReadString(51671), factorRow);

				// In the totals footer, the grand total is at 0, count at 0.5, tax at 1, charges
				// at 1.5 and net total at 2.
				StiText taxValue = CreateTotalsValue(new RectangleD(0d, 1d, valueWidth, 0.5), EncodedStrings.ReadString(51712), EncodedStrings.ReadString(51755), 1, factorRow);
				StiText taxCaption = CreateTotalsCaption(new RectangleD(valueWidth, 1d, captionWidth, 0.5), EncodedStrings.ReadString(51782), EncodedStrings.ReadString(51815), factorRow);

				StiText chargesValue = CreateTotalsValue(new RectangleD(0d, 1.5, valueWidth, 0.5), EncodedStrings.ReadString(51856), EncodedStrings.ReadString(51899), 1, factorRow);
				StiText chargesCaption = CreateTotalsCaption(new RectangleD(valueWidth, 1.5, captionWidth, 0.5), EncodedStrings.ReadString(51926), EncodedStrings.ReadString(51947), factorRow);

				StiText netTotalValue = CreateTotalsValue(new RectangleD(0d, 2d, valueWidth, 0.5), EncodedStrings.ReadString(51988), EncodedStrings.ReadString(52031), 1, factorRow);
				netTotalValue.Brush = new StiSolidBrush(backColor);
				netTotalValue.TextBrush = new StiSolidBrush(textColor);
				ApplyLargeTotalFont(netTotalValue, factorRow);
				StiText netTotalCaption = CreateTotalsCaption(new RectangleD(valueWidth, 2d, captionWidth, 0.5), EncodedStrings.ReadString(52058), EncodedStrings.ReadString(52073), factorRow);

				// The invoice number is right-aligned to the page edge with a width of the stored
				// value divided by 10. It gets its own font columns, not the shared Factor text
				// font.
				double numberWidth = ExportHelper.ToDoubleSafe(factorRow[EncodedStrings.ReadString(16995)]) / 10d;
				StiText invoiceNumber = new StiText(new RectangleD(pageWidth - numberWidth, 0.6, numberWidth, 0.5));
				invoiceNumber.Text = invoiceNumberText;
				invoiceNumber.TextOptions.RightToLeft = true;
				invoiceNumber.HorAlignment = StiTextHorAlignment.Left;
				invoiceNumber.VertAlignment = StiVertAlignment.Top;
				invoiceNumber.WordWrap = true;
				invoiceNumber.CanGrow = true;
				invoiceNumber.GrowToHeight = true;
				invoiceNumber.Name = EncodedStrings.ReadString(52114);
				invoiceNumber.AllowHtmlTags = true;
				invoiceNumber.Font = new Font(EncodedStrings.ReadString(16307), 9f);
				ApplyFont(invoiceNumber, factorRow, EncodedStrings.ReadString(37689), EncodedStrings.ReadString(37481), EncodedStrings.ReadString(37593), EncodedStrings.ReadString(37639), EncodedStrings.ReadString(37545));

				// The first row is always present. The second and last rows depend on the show
				// flags, and lastRowTop has already closed any gap.
				totalsHeader.Components.AddRange(new StiComponent[] { firstCaption, firstValue });
				if (showSecondTotalRow)
				{
					totalsHeader.Components.AddRange(new StiComponent[] { secondCaption, secondValue });
				}
				if (showLastTotalRow)
				{
					totalsHeader.Components.AddRange(new StiComponent[] { lastCaption, lastValue });
				}
				headerDataBand.Components.AddRange(new StiComponent[] { headerDataValue, headerDataCaption });
				dataBand.Components.AddRange(new StiComponent[] { dataValue, dataCaption });
				// When the tax rows are not added, taxRowOffset stays 1. Charges then move from
				// 1.5 to 0.5 and net total from 2 to 1, directly below the grand total. When the
				// tax rows are added, the offset becomes 0.
				int taxRowOffset = 1;
				totalsFooter.Components.AddRange(new StiComponent[] { grandTotalValue, grandTotalCaption });
				object applyTax = factorRow[EncodedStrings.ReadString(16752)];
				// The cell is checked for DBNull and null before conversion, so a missing value
				// counts as no tax.
				if (applyTax != DBNull.Value && applyTax != null && ExportHelper.ToBooleanSafe(applyTax))
				{
					totalsFooter.Components.AddRange(new StiComponent[] { countValue, countCaption, taxValue, taxCaption });
					taxRowOffset = 0;
				}
				object applyCharges = factorRow[EncodedStrings.ReadString(16895)];
				if (applyCharges != DBNull.Value && applyCharges != null && ExportHelper.ToBooleanSafe(applyCharges))
				{
					chargesValue.Top -= taxRowOffset;
					chargesCaption.Top -= taxRowOffset;
					netTotalValue.Top -= taxRowOffset;
					netTotalCaption.Top -= taxRowOffset;
					totalsFooter.Components.AddRange(new StiComponent[] { chargesValue, chargesCaption, netTotalValue, netTotalCaption });
				}
				// Each caption/value pair is mirrored: the caption moves to x 0 and the value to x
				// captionWidth, and both switch to left-to-right text.
				if (leftToRight)
				{
					SwapToLeftToRight(firstCaption, firstValue, captionWidth);
					SwapToLeftToRight(secondCaption, secondValue, captionWidth);
					SwapToLeftToRight(lastCaption, lastValue, captionWidth);
					SwapToLeftToRight(headerDataCaption, headerDataValue, captionWidth);
					SwapToLeftToRight(dataCaption, dataValue, captionWidth);
					SwapToLeftToRight(countCaption, countValue, captionWidth);
					SwapToLeftToRight(grandTotalCaption, grandTotalValue, captionWidth);
					SwapToLeftToRight(taxCaption, taxValue, captionWidth);
					SwapToLeftToRight(chargesCaption, chargesValue, captionWidth);
					SwapToLeftToRight(netTotalCaption, netTotalValue, captionWidth);
				}
				totalsPanel.Components.AddRange(new StiComponent[] { totalsHeader, headerDataBand, dataBand, totalsFooter });

				// Each start/end point pair references a marker by the same Guid string.
				// Stimulsoft uses these points on the band to place the page-level rounded
				// rectangle. The first pair spans a 0.2 by 0.2 box near the right edge of the
				// page.
				StiStartPointPrimitive firstStart = new StiStartPointPrimitive();
				firstStart.ClientRectangle = new RectangleD(pageWidth - 1.2, 0.2, 0d, 0d);
				firstStart.Name = EncodedStrings.ReadString(52151);
				firstStart.ReferenceToGuid = EncodedStrings.ReadString(52192);
				firstStart.Guid = null;
				firstStart.Interaction = null;

				StiEndPointPrimitive firstEnd = new StiEndPointPrimitive();
				firstEnd.ClientRectangle = new RectangleD(pageWidth - 1d, 0.4, 0d, 0d);
				firstEnd.Name = EncodedStrings.ReadString(52257);
				firstEnd.ReferenceToGuid = EncodedStrings.ReadString(52192);
				firstEnd.Guid = null;
				firstEnd.Interaction = null;

				StiStartPointPrimitive secondStart = new StiStartPointPrimitive();
				secondStart.ClientRectangle = new RectangleD(pageWidth - 0.2, 0.2, 0d, 0d);
				secondStart.Name = EncodedStrings.ReadString(52294);
				secondStart.ReferenceToGuid = EncodedStrings.ReadString(52335);
				secondStart.Guid = null;
				secondStart.Interaction = null;

				StiEndPointPrimitive secondEnd = new StiEndPointPrimitive();
				secondEnd.ClientRectangle = new RectangleD(pageWidth, 0.4, 0d, 0d);
				secondEnd.Name = EncodedStrings.ReadString(52400);
				secondEnd.ReferenceToGuid = EncodedStrings.ReadString(52335);
				secondEnd.Guid = null;
				secondEnd.Interaction = null;

				// The markers' own rectangles use fixed page coordinates, while the points above
				// use pageWidth.
				firstMarker = new StiRoundedRectanglePrimitive();
				firstMarker.ClientRectangle = new RectangleD(16.8, 0.6, 0.2, 0.2);
				firstMarker.Color = Color.Black;
				firstMarker.Guid = EncodedStrings.ReadString(52192);
				firstMarker.Name = EncodedStrings.ReadString(52437);
				firstMarker.Round = 0.2f;
				firstMarker.Interaction = null;

				secondMarker = new StiRoundedRectanglePrimitive();
				secondMarker.ClientRectangle = new RectangleD(18.6, 0.6, 0.2, 0.2);
				secondMarker.Color = Color.Black;
				secondMarker.Guid = EncodedStrings.ReadString(52335);
				secondMarker.Name = EncodedStrings.ReadString(52490);
				secondMarker.Round = 0.2f;
				secondMarker.Interaction = null;

				// The labels sit beside the markers. pageNumberLabel is added only when the common
				// footer flag is set.
				StiText firstLabel = new StiText(new RectangleD(pageWidth - 1.2, 0.12, 1d, 0.5));
				firstLabel.Text = Quaberen.PrintFramework.MyReportLocalization.GetLocalized(EncodedStrings.ReadString(47726), settings.FactorLocalization, localize, false, false);
				firstLabel.TextOptions.RightToLeft = true;
				firstLabel.HorAlignment = StiTextHorAlignment.Left;
				firstLabel.VertAlignment = StiVertAlignment.Top;
				firstLabel.Name = EncodedStrings.ReadString(52543);
				firstLabel.Font = new Font(EncodedStrings.ReadString(13373), 7f);

				StiText secondLabel = new StiText(new RectangleD(pageWidth - 2.4, 0.12, 1.2, 0.5));
				secondLabel.Text = Quaberen.PrintFramework.MyReportLocalization.GetLocalized(EncodedStrings.ReadString(47650), settings.FactorLocalization, localize, false, false);
				secondLabel.TextOptions.RightToLeft = true;
				secondLabel.HorAlignment = StiTextHorAlignment.Left;
				secondLabel.VertAlignment = StiVertAlignment.Top;
				secondLabel.Name = EncodedStrings.ReadString(52560);
				secondLabel.Font = new Font(EncodedStrings.ReadString(13373), 7f);

				StiText pageNumberLabel = new StiText(new RectangleD(pageWidth - 7.8, 0.12, 5d, 0.5));
				pageNumberLabel.Text = EncodedStrings.ReadString(50593);
				pageNumberLabel.TextOptions.RightToLeft = true;
				pageNumberLabel.VertAlignment = StiVertAlignment.Center;
				pageNumberLabel.CanShrink = true;
				pageNumberLabel.Name = EncodedStrings.ReadString(31481);
				pageNumberLabel.Font = new Font(EncodedStrings.ReadString(13373), 7f);

				// Price in words appears only when the Factor column allows it and PriceAsWord is
				// non-empty. It is docked to the bottom of the invoice footer and has a dashed
				// bottom border.
				if (ExportHelper.ToBooleanSafe(factorRow[EncodedStrings.ReadString(36273)]) && invoiceParameters != null && !string.IsNullOrEmpty(invoiceParameters.PriceAsWord))
				{
					StiText priceInWords = new StiText(new RectangleD(pageWidth - 7.8, 0.12, 5d, 0.5));
					priceInWords.Text = invoiceParameters.PriceAsWord;
					priceInWords.TextOptions.RightToLeft = true;
					priceInWords.VertAlignment = StiVertAlignment.Top;
					priceInWords.CanShrink = true;
					priceInWords.Name = EncodedStrings.ReadString(52577);
					priceInWords.Font = new Font(EncodedStrings.ReadString(13373), 8f);
					priceInWords.Border = new StiBorder(StiBorderSides.Bottom, Color.Black, 1d, StiPenStyle.Dash, false, 4d, new StiSolidBrush(Color.Black), false);
					priceInWords.DockStyle = StiDockStyle.Bottom;
					try
					{
						// The position text is compared with three values to choose an alignment.
						// No match keeps the default, and any exception is ignored.
						string position = factorRow[EncodedStrings.ReadString(36151)].ToString();
						if (position == EncodedStrings.ReadString(30012))
						{
							priceInWords.HorAlignment = StiTextHorAlignment.Left;
						}
						if (position == EncodedStrings.ReadString(30021))
						{
							priceInWords.HorAlignment = StiTextHorAlignment.Right;
						}
						if (position == EncodedStrings.ReadString(33713))
						{
							priceInWords.HorAlignment = StiTextHorAlignment.Center;
						}
					}
					catch
					{
					}
					// The font is applied after the alignment is chosen and before the
					// left-to-right switch.
					ApplyFactorTextFont(priceInWords, factorRow);
					// Left-to-right layout turns off right-to-left text.
					if (leftToRight)
					{
						priceInWords.TextOptions.RightToLeft = false;
					}
					invoiceFooter.Components.Add(priceInWords);
				}
				// Left-to-right layout moves the marker points and labels from the right edge to
				// fixed positions near the left edge, mirroring their order.
				if (leftToRight)
				{
					secondStart.Left = 0d;
					secondEnd.Left = 0.2;
					firstStart.Left = 1.4;
					firstEnd.Left = 1.6;
					firstLabel.Left = 0.3;
					firstLabel.TextOptions.RightToLeft = false;
					secondLabel.Left = 1.7;
					secondLabel.TextOptions.RightToLeft = false;
					pageNumberLabel.Left = 3d;
					pageNumberLabel.TextOptions.RightToLeft = false;
				}
				invoiceFooter.Components.Add(totalsPanel);
				// The panel is always added. The invoice number depends on its own column, while
				// the labels and points depend on the same column that later controls adding the
				// markers to the page.
				if (ExportHelper.ToBooleanSafe(factorRow[EncodedStrings.ReadString(38321)]))
				{
					invoiceFooter.Components.Add(invoiceNumber);
				}
				if (ExportHelper.ToBooleanSafe(factorRow[EncodedStrings.ReadString(16733)]))
				{
					invoiceFooter.Components.AddRange(new StiComponent[] { firstLabel, secondLabel, firstStart, secondStart, firstEnd, secondEnd });
				}
				if (isCommonFooter)
				{
					invoiceFooter.Components.Add(pageNumberLabel);
				}
				// The invoice footer is added only when this column is false. The markers are
				// still added at the end whenever their own column is set.
				if (!ExportHelper.ToBooleanSafe(factorRow[EncodedStrings.ReadString(35506)]))
				{
					if (printAtBottom)
					{
						invoiceFooter.PrintAtBottom = true;
					}
					page.Components.Add(invoiceFooter);
				}
			}

			// Empty bands are not added. The print-at-bottom setting from the Factor row carries
			// over to every footer.
			if (letterFooter.Components.Count > 0)
			{
				if (printAtBottom)
				{
					letterFooter.PrintAtBottom = true;
				}
				page.Components.Add(letterFooter);
			}
			if (commonFooter != null && commonFooter.Components.Count > 0)
			{
				if (printAtBottom)
				{
					commonFooter.PrintAtBottom = true;
				}
				page.Components.Add(commonFooter);
			}

			StiFooterBand stampFooter = new StiFooterBand();
			stampFooter.Height = footerHeight;
			stampFooter.Name = EncodedStrings.ReadString(52602);
			stampFooter.CanGrow = true;
			// PrintAtBottom is the inverse of the stored flag, and it defaults to true when the
			// cell is DBNull. printAtBottom can then force it to true.
			stampFooter.PrintOnAllPages = ExportHelper.ToBooleanSafe(commonRow[EncodedStrings.ReadString(31169)]);
			object printFooterBoard = commonRow[EncodedStrings.ReadString(31007)];
			if (printFooterBoard != DBNull.Value)
			{
				stampFooter.PrintAtBottom = !ExportHelper.ToBooleanSafe(printFooterBoard);
			}
			else
			{
				stampFooter.PrintAtBottom = true;
			}
			List<string> stampColumns = new List<string>();
			// Columns are scanned from 6 down to 1, and only non-empty ones are kept. For example,
			// with columns 1 and 3 filled, the list is [3, 1] and each cell is pageWidth/2 wide,
			// so column 3 is at x 0 and column 1 at x pageWidth/2.
			for (int index = 6; index >= 1; index--)
			{
				string column = string.Format(EncodedStrings.ReadString(52631), index);
				if (commonRow[column] != DBNull.Value && commonRow[column].ToString() != string.Empty)
				{
					stampColumns.Add(column);
				}
			}
			// With no stamp columns this is a double division by zero, which gives infinity
			// without throwing. The loop then runs zero times, and the empty band is not added.
			double stampWidth = pageWidth / stampColumns.Count;
			StiText[] stampTexts = new StiText[stampColumns.Count];
			for (int index = 0; index < stampColumns.Count; index++)
			{
				StiText stampText = new StiText(new RectangleD(stampWidth * index, 0d, stampWidth, 0.5));
				stampText.Text = commonRow[stampColumns[index]].ToString();
				stampText.TextOptions.RightToLeft = true;
				stampText.HorAlignment = StiTextHorAlignment.Center;
				stampText.VertAlignment = StiVertAlignment.Center;
				stampText.Name = stampColumns[index] + EncodedStrings.ReadString(52654);
				stampTexts[index] = stampText;
				ApplyFooterLetterFont(stampText, commonRow);
			}
			stampFooter.Components.AddRange(stampTexts);
			if (printAtBottom)
			{
				stampFooter.PrintAtBottom = true;
			}
			if (stampFooter.Components.Count > 0)
			{
				page.Components.Add(stampFooter);
			}
			// The markers are added directly to the page, so they are outside any band. The null
			// checks matter because the markers exist only when the Factor branch ran.
			if (printType == StimulPrintFramework.Print.PrintType.Factor && ExportHelper.ToBooleanSafe(factorRow[EncodedStrings.ReadString(16733)]))
			{
				if (firstMarker != null)
				{
					page.Components.Add(firstMarker);
				}
				if (secondMarker != null)
				{
					page.Components.Add(secondMarker);
				}
			}
		}

		/// <summary>
		/// The number format gets the given negative pattern, zero decimal digits and groups of
		/// three. A full black border frames every value cell.
		/// </summary>
		private static StiText CreateTotalsValue(RectangleD bounds, string expression, string name, int negativePattern, DataRow factorRow)
		{
			StiText value = CreateTotalsText(bounds, expression, name, StiTextHorAlignment.Center, factorRow);
			value.TextFormat = new StiNumberFormatService(negativePattern, EncodedStrings.ReadString(50894), 0, EncodedStrings.ReadString(50897), 3, true, false, EncodedStrings.ReadString(12718));
			value.Border = new StiBorder(StiBorderSides.All, Color.Black, 1d, StiPenStyle.Solid);
			return value;
		}

		/// <summary>
		/// Captions are right-aligned text with no number format or border.
		/// </summary>
		private static StiText CreateTotalsCaption(RectangleD bounds, string text, string name, DataRow factorRow)
		{
			return CreateTotalsText(bounds, text, name, StiTextHorAlignment.Right, factorRow);
		}

		/// <summary>
		/// A 9-point default font is set first, so if the Factor font override fails the cell still
		/// has a known font.
		/// </summary>
		private static StiText CreateTotalsText(RectangleD bounds, string text, string name, StiTextHorAlignment alignment, DataRow factorRow)
		{
			StiText result = new StiText(bounds);
			result.Text = text;
			result.TextOptions.RightToLeft = true;
			result.HorAlignment = alignment;
			result.VertAlignment = StiVertAlignment.Center;
			result.Name = name;
			result.Font = new Font(EncodedStrings.ReadString(16307), 9f);
			ApplyFactorTextFont(result, factorRow);
			return result;
		}

		/// <summary>
		/// The default is 12-point bold. The override uses the Factor font size plus 2, always
		/// bold, with italic and underline from their columns; for example, size 10 gives 12. Any
		/// conversion failure, such as a DBNull size, keeps the default.
		/// </summary>
		private static void ApplyLargeTotalFont(StiText text, DataRow factorRow)
		{
			text.Font = new Font(EncodedStrings.ReadString(16307), 12f, FontStyle.Bold);
			try
			{
				text.Font = FontFactory.CreateFont(factorRow[EncodedStrings.ReadString(38001)].ToString(), Convert.ToSingle(factorRow[EncodedStrings.ReadString(37793)]) + 2f, true, ExportHelper.ToBooleanSafe(factorRow[EncodedStrings.ReadString(37953)]), ExportHelper.ToBooleanSafe(factorRow[EncodedStrings.ReadString(37905)]));
			}
			catch
			{
			}
		}

		/// <summary>
		/// The caption moves to the left and the value moves right by captionWidth, swapping their
		/// places in the row.
		/// </summary>
		private static void SwapToLeftToRight(StiText caption, StiText value, double captionWidth)
		{
			caption.TextOptions.RightToLeft = false;
			caption.Left = 0d;
			value.TextOptions.RightToLeft = false;
			value.Left = captionWidth;
		}

		private static void ApplyFactorTextFont(StiText text, DataRow factorRow)
		{
			ApplyFont(text, factorRow, EncodedStrings.ReadString(38001), EncodedStrings.ReadString(37793), EncodedStrings.ReadString(37857), EncodedStrings.ReadString(37953), EncodedStrings.ReadString(37905));
		}

		private static void ApplyFooterLetterFont(StiText text, DataRow commonRow)
		{
			ApplyFont(text, commonRow, EncodedStrings.ReadString(16322), EncodedStrings.ReadString(16495), EncodedStrings.ReadString(25507), EncodedStrings.ReadString(25789), EncodedStrings.ReadString(25710));
		}

		/// <summary>
		/// Any exception from reading the row or creating the font is ignored, so the text keeps
		/// whatever font it had before.
		/// </summary>
		private static void ApplyFont(StiText text, DataRow row, string fontColumn, string sizeColumn, string boldColumn, string italicColumn, string underlineColumn)
		{
			try
			{
				text.Font = FontFactory.CreateFont(row[fontColumn].ToString(), ExportHelper.ToSingleSafe(row[sizeColumn]), ExportHelper.ToBooleanSafe(row[boldColumn]), ExportHelper.ToBooleanSafe(row[italicColumn]), ExportHelper.ToBooleanSafe(row[underlineColumn]));
			}
			catch
			{
			}
		}
	}
}
