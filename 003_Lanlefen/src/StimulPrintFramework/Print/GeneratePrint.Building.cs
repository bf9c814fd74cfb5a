/*
 * Turns the print settings, printer rows and data held on a GeneratePrint into a Stimulsoft report
 * and hands it on. CreatePrint picks the printer slot and builds the header and footer parameter
 * tables. It then loads the settings and only after that calls BuildReport, so the setting rows
 * must be in place before layout starts. BuildReport adds the extra tables to printDataSet,
 * registers the business objects and declares the text variables, then stacks bands on the first
 * page. All layout values come from row 0 of CommonSetting and row 0 of Printers, and defaults are
 * written back into both rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Quaberen.PrintFramework;
using Inventory;

namespace StimulPrintFramework.Print
{
    public partial class GeneratePrint
    {
        /// <summary>
        /// Builds the report from the data and settings set on this object, then previews, prints
        /// or returns it by options (see CreateReportPreview). loadSettings reads the saved printer
        /// and print settings of FormName (PrepareReportData); the print settings form passes false
        /// and hands its own settings over in PrintSetting and PrintersData. saveTemplate also
        /// writes the layout to Template\&lt;FormName&gt;.mrt. Returns null when nothing can be
        /// built, after the error has been shown.
        /// </summary>
        public StiReport CreatePrint(PrintOptions options, bool saveTemplate, int copies, bool loadSettings)
        {
            // Kept in fields rather than passed on, so the later steps of this call read them from
            // the object; a second call overwrites them.
            printOptions = options;
            CopyNumber = copies;
            // Settings handed over by the caller replace the ones held; when null, the fields keep
            // whatever they already held.
            if (PrintSetting != null)
            {
                printSettingData2 = PrintSetting;
            }
            // printerSettings must already be set at this point, because its Printers rows are
            // read below before PrepareReportData runs.
            if (PrintersData != null)
            {
                printerSettings = PrintersData;
            }

            // The printer slot (1 to 4) marked as selected in the first printer row; slot 1 by
            // default.
            columnIndex = 1;
            // Only the first printer row is looked at, and the first slot marked wins. Example:
            // IsSelect1 false, IsSelect2 true and IsSelect3 true give slot 2. With no rows the
            // slot stays 1, and the check after PrepareReportData stops the print.
            if (printerSettings.Printers.Rows.Count > 0)
            {
                for (int i = 1; i <= 4; i++)
                {
                    if (ExportHelper.ToBooleanSafe(printerSettings.Printers.Rows[0][string.Format("IsSelect{0}", i)]))
                    {
                        columnIndex = i;
                        break;
                    }
                }
            }

            // Built before PrepareReportData from the Parameters and ParametersFooter rows held
            // now, so printSettingData2 must already be set here.
            parametersTable = ReportBuilder.BuildParametersTable(ParametersHeader, printSettingData2.Parameters);
            parametersFooterTable = ReportBuilder.BuildParametersTable(ParametersFooter, printSettingData2.ParametersFooter);

            PrepareReportData(loadSettings);

            // Checked after PrepareReportData so that freshly loaded settings count; BuildReport
            // reads row 0 of both tables and would fail on an empty one.
            if (printSettingData2.CommonSetting.Rows.Count == 0 || printerSettings.Printers.Rows.Count == 0)
            {
                MessageBox.Show("تنظیمات چاپ این فرم پیدا نشد");
                return null;
            }

            StiReport newReport;
            // A layout error is passed to ErrorReporter with this call's arguments and shown, and
            // null is returned instead of an exception, so callers must check for null.
            try
            {
                newReport = BuildReport();
            }
            catch (Exception ex)
            {
                ErrorReporter.Add(ex, this, options, copies, loadSettings);
                MessageBox.Show(ex.Message);
                return null;
            }

            // Saved before CreateReportPreview compiles the report and fills its variables.
            if (saveTemplate)
            {
                SaveReportTemplate(newReport);
            }

            return CreateReportPreview(newReport);
        }

        /// <summary>
        /// Lays the report out on one page: a title band, the header parameters and (for invoices)
        /// the customer line, the column headers, one data row per row of TableData, the column
        /// totals, then the footer bands (FooterBuilder for invoices, the footer parameters
        /// otherwise). Sizes are in centimetres; the settings keep them at ten times that.
        /// </summary>
        private StiReport BuildReport()
        {
            // Copies are added rather than the caller's tables, since a DataTable belongs to at
            // most one DataSet and renaming it would also rename the caller's table.
            DataTable extraMinus = ExtraMinusTable == null ? null : ExtraMinusTable.Copy();
            DataTable extraPlus = ExtraPlusTable == null ? null : ExtraPlusTable.Copy();
            // A table already present under that name is kept. On a second call on the same object
            // the new copies are dropped and the first call's extras stay in printDataSet.
            if (extraMinus != null && !printDataSet.Tables.Contains("ExtrasMinus"))
            {
                extraMinus.TableName = "ExtrasMinus";
                printDataSet.Tables.Add(extraMinus);
            }
            if (extraPlus != null && !printDataSet.Tables.Contains("ExtrasPlus"))
            {
                extraPlus.TableName = "ExtrasPlus";
                printDataSet.Tables.Add(extraPlus);
            }

            CreateStiReport creator = new CreateStiReport
            {
                printType = printType,
                TableData = TableData,
                ListData = ListData,
                _dataSet = printDataSet
            };
            StiReport newReport = creator.GetStiReport();

            // Anything but a sale, including no invoice at all, makes the invoice line name the
            // Purchase fields; when both are set, Sale is named there though both are registered.
            string invoiceName = Sale != null ? "Sale" : "Purchase";
            if (Sale != null)
            {
                newReport.RegBusinessObject("Sale", "Sale", Sale);
            }
            if (Purchase != null)
            {
                newReport.RegBusinessObject("Purchase", "Purchase", Purchase);
            }
            if (CustomerPerson != null)
            {
                newReport.RegBusinessObject("CustomerPerson", "CustomerPerson", CustomerPerson);
            }
            if (CurrentCompany != null)
            {
                newReport.RegBusinessObject("CurrentCompany", "CurrentCompany", CurrentCompany);
            }
            // The variables the texts below name; CreateReportPreview fills them after compiling.
            foreach (string name in new[] { "CompanyName", "ReportTitle", "DateRange", "Date", "s_t_price", "s_t_off", "s_t_bill_toll", "s_t_plus_price", "s_t_minus_price", "s_result_price", "PayNot", "PayreceiveWord", "s_person_balance", "PersonBalance" })
            {
                // Only missing variables are added, so ones the base report already defines keep
                // their own settings; each new one is a string with an empty value.
                if (newReport.Dictionary.Variables[name] == null)
                {
                    newReport.Dictionary.Variables.Add(new StiVariable("", name, name, "", typeof(string), "", false, StiVariableInitBy.Value, false));
                }
            }
            // Brings the dictionary in line with the data and business objects registered above
            // before the components name them.
            newReport.Dictionary.Synchronize();

            DataRow commonRow = printSettingData2.CommonSetting.Rows[0];
            DataRow printerRow = printerSettings.Printers.Rows[0];

            // Row and column-header heights (ten times centimetres) that the settings leave empty:
            // the default settings name them by hidden texts, so a fresh install has none.
            foreach (string height in new[] { "RowHight", "GroupCaptionHight" })
            {
                // Written into the shared settings row, so the value stays there after this call.
                // The 5 means 0.5 cm, which is also the floor applied when the heights are read
                // below.
                if (commonRow[height] == DBNull.Value)
                {
                    commonRow[height] = 5;
                }
            }

            // Paper size of the printer slot in millimetres (A4 when not stored). BuildReportComponents
            // reads the page width from Landscape_PageW, which is filled from it when empty.
            double paperWidth = ExportHelper.ToDoubleSafe(printerRow[string.Format("PaperWidth{0}", columnIndex)]);
            double paperHeight = ExportHelper.ToDoubleSafe(printerRow[string.Format("PaperHeight{0}", columnIndex)]);
            // Zero or negative sizes count as not stored.
            if (paperWidth <= 0)
            {
                paperWidth = 210;
            }
            if (paperHeight <= 0)
            {
                paperHeight = 297;
            }
            // Only an empty Landscape_PageW is filled; a stored one is kept even when it differs
            // from the paper width.
            if (printerRow[string.Format("Landscape_PageW{0}", columnIndex)] == DBNull.Value)
            {
                printerRow[string.Format("Landscape_PageW{0}", columnIndex)] = paperWidth;
            }

            // The margins are in the same millimetres as the paper size.
            double printableWidth = paperWidth - (ExportHelper.ToDoubleSafe(commonRow["MarginLeft"]) + ExportHelper.ToDoubleSafe(commonRow["MarginRight"]));
            StiPage page = newReport.Pages[0];
            // Converted to centimetres. Example: 210 mm paper with 10 mm margins on each side
            // gives 190 mm, a page 19 cm wide and 297 / 10 − 2 = 27.7 cm high. The 2 cm off the
            // height is fixed and does not come from the margins.
            page.ClientRectangle = new RectangleD(0, 0, printableWidth / 10, paperHeight / 10 - 2);
            // Every horizontal position below is measured against this width.
            double pageWidth = page.Width;

            // Title band: company name, report title and the print date.
            StiHeaderBand titleBand = new StiHeaderBand { Name = "TitleBand", Height = 1.6, CanGrow = true };
            StiText companyText = new StiText(new RectangleD(0, 0, pageWidth, 0.7), "{CompanyName}") { Name = "CompanyName_T", HorAlignment = StiTextHorAlignment.Center, VertAlignment = StiVertAlignment.Center };
            companyText.TextOptions.RightToLeft = true;
            companyText.Font = FontFactory.CreateFont("Tahoma", 12, true, false, false);
            StiText titleText = new StiText(new RectangleD(0, 0.7, pageWidth, 0.5), "{ReportTitle}") { Name = "ReportTitle_T", HorAlignment = StiTextHorAlignment.Center, VertAlignment = StiVertAlignment.Center };
            titleText.TextOptions.RightToLeft = true;
            titleText.Font = FontFactory.CreateFont("Tahoma", 10, true, false, false);
            StiText dateText = new StiText(new RectangleD(0, 0, 4, 0.5), "{Date}") { Name = "Date_T", VertAlignment = StiVertAlignment.Center };
            titleBand.Components.AddRange(new StiComponent[] { companyText, titleText, dateText });

            // Header parameters: the visible rows of Parameters, placed like the footer ones.
            double parametersBottom = 1.3;
            // parametersBottom starts at 1.3 cm, just under the title text that ends at 1.2, and
            // follows the lowest parameter. The invoice lines and the band height therefore sit
            // below the last visible parameter, while hidden rows neither print nor push it down.
            foreach (DataRow row in printSettingData2.Parameters.Rows)
            {
                if (!ExportHelper.ToBooleanSafe(row["IsVisible"]))
                {
                    continue;
                }
                RectangleD rect = ReportBuilder.CalcFooterRect(pageWidth, ExportHelper.ToDoubleSafe(row["ParX"]), ExportHelper.ToDoubleSafe(row["ParY"]), ExportHelper.ToDoubleSafe(row["ParW"]), row["TypeOfColumn"].ToString());
                // Shifted by 1.3 cm so the text sits under the title. Example: a rectangle at Y
                // 0.5 with height 0.5 ends at 2.3 cm, which becomes parametersBottom.
                rect.Y = rect.Y + 1.3;
                StiText parameterText = new StiText(rect, row["ColCaption"] + ":" + row["ParameterValue"]) { Name = row["Id"] + "_HT", CanGrow = true, VertAlignment = StiVertAlignment.Center };
                parameterText.TextOptions.RightToLeft = true;
                // A font that cannot be built leaves the text with its default font instead of
                // stopping the report.
                try
                {
                    parameterText.Font = FontFactory.CreateFont(commonRow["FontName"].ToString(), ExportHelper.ToSingleSafe(commonRow["ParametersFontSize"]), ExportHelper.ToBooleanSafe(commonRow["ParametersBold"]), ExportHelper.ToBooleanSafe(commonRow["ParametersItalic"]), ExportHelper.ToBooleanSafe(commonRow["ParametersUnderline"]));
                }
                catch
                {
                }
                titleBand.Components.Add(parameterText);
                parametersBottom = Math.Max(parametersBottom, rect.Bottom);
            }

            // Invoices: the invoice number and date, and the customer.
            if (printType == PrintType.Factor)
            {
                // Two 0.5 cm lines placed under the parameters, which is why parametersBottom
                // moves down by 1.0. They name fields of the invoice object chosen above and of
                // CustomerPerson.
                StiText invoiceText = new StiText(new RectangleD(0, parametersBottom, pageWidth, 0.5),
                    "شماره: {" + invoiceName + ".Id}    تاریخ: {" + invoiceName + ".s_date}") { Name = "Invoice_T", VertAlignment = StiVertAlignment.Center };
                invoiceText.TextOptions.RightToLeft = true;
                StiText customerText = new StiText(new RectangleD(0, parametersBottom + 0.5, pageWidth, 0.5),
                    "خریدار: {CustomerPerson.per_full_name}    تلفن: {CustomerPerson.per_phone}    نشانی: {CustomerPerson.per_address}") { Name = "Customer_T", CanGrow = true, WordWrap = true, VertAlignment = StiVertAlignment.Center };
                customerText.TextOptions.RightToLeft = true;
                titleBand.Components.AddRange(new StiComponent[] { invoiceText, customerText });
                parametersBottom = parametersBottom + 1.0;
            }
            // The band ends 0.1 cm under its lowest text. With no visible parameters and no
            // invoice that gives 1.4 cm, replacing the 1.6 set when the band was created.
            titleBand.Height = parametersBottom + 0.1;
            page.Components.Add(titleBand);

            // Column headers, one value cell per visible column, and the totals row.
            StiText[] headers;
            StiComponent[] values;
            StiText[] acceptTexts;
            StiText[] autoNumbers;
            // The returned arrays may hold null entries, which are filtered out before each
            // AddRange below.
            ReportBuilder.BuildReportComponents(out headers, out values, out acceptTexts, out autoNumbers, printSettingData2.ColumnProperties, printSettingData2, printerSettings, printType, columnIndex);

            // The settings hold tenths of a centimetre and anything under 0.5 cm is raised to it.
            // Example: RowHight 7 gives 0.7 cm, while 3 gives 0.5 cm.
            double rowHeight = Math.Max(ExportHelper.ToDoubleSafe(commonRow["RowHight"]) / 10, 0.5);
            double headerHeight = Math.Max(ExportHelper.ToDoubleSafe(commonRow["GroupCaptionHight"]) / 10, 0.5);

            StiHeaderBand columnsBand = new StiHeaderBand { Name = "ColumnsHeader", Height = headerHeight };
            columnsBand.Components.AddRange(headers.Where(h => h != null).ToArray());
            page.Components.Add(columnsBand);

            // Without TableData the band names SamPrintDataSet as its source, so that name must
            // match a source in the report's data.
            StiDataBand dataBand = new StiDataBand
            {
                Name = "DataBand",
                Height = rowHeight,
                CanGrow = true,
                DataSourceName = TableData != null ? TableData.TableName : "SamPrintDataSet"
            };
            dataBand.Components.AddRange(values.Where(v => v != null).ToArray());
            page.Components.Add(dataBand);

            // Added when either array has entries; null entries are dropped, but the band is added
            // all the same.
            if (acceptTexts.Length > 0 || autoNumbers.Length > 0)
            {
                StiFooterBand totalsBand = new StiFooterBand { Name = "ColumnsFooter", Height = rowHeight, CanGrow = true };
                totalsBand.Components.AddRange(acceptTexts.Where(t => t != null).ToArray());
                totalsBand.Components.AddRange(autoNumbers.Where(t => t != null).ToArray());
                page.Components.Add(totalsBand);
            }

            // Invoice totals, from the variables CreateReportPreview fills.
            if (printType == PrintType.Factor)
            {
                string[,] totals =
                {
                    { "جمع کل", "{s_t_price}" },
                    { "تخفیف", "{s_t_off}" },
                    { "مالیات و عوارض", "{s_t_bill_toll}" },
                    { "مبلغ قابل پرداخت", "{s_result_price}" }
                };
                // One 0.5 cm line per total, so the four totals take 2 cm, printed only on the
                // last page.
                StiFooterBand sumBand = new StiFooterBand { Name = "FactorSum", Height = 0.5 * totals.GetLength(0), PrintOn = StiPrintOnType.OnlyLastPage };
                for (int i = 0; i < totals.GetLength(0); i++)
                {
                    // Captions take the rightmost 4 cm and values the 4 cm to their left, for
                    // right-to-left reading. On a 19 cm page the captions span 15 to 19 cm and the
                    // values 11 to 15 cm.
                    StiText caption = new StiText(new RectangleD(pageWidth - 4, i * 0.5, 4, 0.5), totals[i, 0]) { Name = "FactorSumCaption" + i, VertAlignment = StiVertAlignment.Center };
                    caption.TextOptions.RightToLeft = true;
                    caption.Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                    StiText value = new StiText(new RectangleD(pageWidth - 8, i * 0.5, 4, 0.5), totals[i, 1]) { Name = "FactorSumValue" + i, VertAlignment = StiVertAlignment.Center, HorAlignment = StiTextHorAlignment.Center };
                    value.Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                    sumBand.Components.Add(caption);
                    sumBand.Components.Add(value);
                }
                page.Components.Add(sumBand);
            }

            // Footer parameters, then the footer bands.
            StiText[] footerTexts;
            // Footer texts are built for every print type; only the way they are placed differs
            // below.
            ReportBuilder.BuildFooterTexts(out footerTexts, pageWidth, printSettingData2, parametersFooterTable);
            if (printType == PrintType.Factor)
            {
                // Invoices hand the footer texts, the footer parameters and FactorParameters to
                // FooterBuilder. The page goes by reference, so FooterBuilder can add bands to it.
                FooterBuilder.AddFooterBands(ref page, printSettingData2, parametersFooterTable, footerTexts, ReportTitle, pageWidth, printType, true, true, FactorParameters);
            }
            else if (footerTexts.Length > 0)
            {
                // Repeats on every page, unlike the invoice totals, which print only on the last.
                StiFooterBand footerBand = new StiFooterBand { Name = "FooterParameters", Height = 0.6, CanGrow = true, PrintOnAllPages = true };
                footerBand.Components.AddRange(footerTexts);
                page.Components.Add(footerBand);
            }

            return newReport;
        }
    }
}
