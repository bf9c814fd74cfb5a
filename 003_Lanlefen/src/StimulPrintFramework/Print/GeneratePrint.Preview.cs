/*
 * Builds, fills and outputs Stimulsoft reports for the GeneratePrint class. CreateReportPreview
 * sets up a preview window with an extra toolbar button, compiles the report, writes title,
 * company, date-range, invoice totals and date variables, then renders it and prints, previews or
 * returns it according to printOptions. The other methods support that flow: they build the
 * right-to-left parameter text boxes from the Parameters setting rows, turn text components into
 * decimal variables, save the template encrypted, and check the column settings. Settings are
 * always read from row 0 of printSettingData2.CommonSetting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Render;
using Stimulsoft.Report.Viewer;
using Quaberen.PrintFramework;
using Stimulsoft.Controls.Win.DotNetBar;
using Inventory;

namespace StimulPrintFramework.Print
{
    public partial class GeneratePrint
    {
        /// <summary>
        /// The preview form is created before any output mode is chosen and stored in the
        /// previewForm field, because OnPrintClick prints through it. The report is returned only
        /// when printOptions is neither NoPreview nor Preview. The NoPreview and Preview paths
        /// return null, and so does any exception, which is shown in a message box.
        /// </summary>
        private StiReport CreateReportPreview(StiReport newReport)
        {
            ButtonItem butoon;
            Exception ex;

            previewForm = new StiPreviewForm(newReport);
            butoon = new ButtonItem() { ButtonStyle = eButtonStyle.ImageAndText, Text = "Excel" };
            butoon.Click += OnPrintClick;
            butoon.Visible = true;
            previewForm.ViewerControl.ToolBar.Items.Add(butoon, 0);
            previewForm.ViewerControl.PageViewMode = StiPageViewMode.Continuous;

            previewForm.ViewerControl.SetZoomPageWidth();
            previewForm.Text = "پیش نمایش چاپ";
            try
            {
                // Variables are set only after Compile, so the indexer assignments below act on
                // the compiled report.
                newReport.Compile();
                // The title stored in the settings wins, and the ReportTitle property is used only
                // when that cell is DBNull.
                if (printSettingData2.CommonSetting.Rows[0]["ReportTitle"] != DBNull.Value)
                {
                    newReport["ReportTitle"] = printSettingData2.CommonSetting.Rows[0]["ReportTitle"];
                }
                else
                {
                    newReport["ReportTitle"] = ReportTitle;
                }
                // A non-empty ComanyName takes priority. If it is empty and CurrentCompany is
                // null, CompanyName is left unset.
                if (string.IsNullOrEmpty(ComanyName))
                {
                    if (CurrentCompany != null)
                    {
                        newReport["CompanyName"] = CurrentCompany.com_Name;
                    }
                }
                else
                {
                    newReport["CompanyName"] = ComanyName;
                }

                newReport["DateRange"] = CurrentDateRange.fin_name;

                if (printType == PrintType.Factor)
                {
                    if (Sale != null)
                    {
                        // Gives the amount before toll, tax and discount. For example, s_t_price
                        // 1000, toll 50, tax 40 and off 30 give 1000-50-40+30 = 940.
                        newReport["s_t_price"] = (Sale.s_t_price - Sale.toll - Sale.tax + Sale.off);
                        newReport["s_t_off"] = Sale.off;
                        newReport["s_t_bill_toll"] = Sale.toll + Sale.tax;

                        newReport["s_t_plus_price"] = Sale.s_t_plus_price;
                        newReport["s_t_minus_price"] = Sale.s_t_minus_price;

                        newReport["PayreceiveWord"] = PayreciveJam;

                        newReport["s_result_price"] = Sale.s_result_price;
                        newReport["PayNot"] = Sale.s_result_price - PayreciveJam;

                        newReport["s_person_balance"] = Sale.s_person_balance;

                        // A normal sale adds the unpaid remainder to the prior balance. With
                        // result 1000, paid 300 and balance 200, that is 1000-300+200 = 900. A
                        // return gives 200-1000-300 = -1100 instead.
                        if (Sale.s_type != sale_type.RETURN)
                        {
                            newReport["PersonBalance"] = ((ExportHelper.ToDecimalSafe(Sale.s_result_price) - (PayreciveJam) + ExportHelper.ToDecimalSafe(Sale.s_person_balance)));
                        }
                        else
                        {
                            newReport["PersonBalance"] = (ExportHelper.ToDecimalSafe(Sale.s_person_balance) - ExportHelper.ToDecimalSafe(Sale.s_result_price) - (PayreciveJam));
                        }
                    }
                    else
                    {
                        newReport["s_t_price"] = (Purchase.s_t_price - Purchase.toll - Purchase.tax + Purchase.off);
                        newReport["s_t_off"] = Purchase.off;
                        newReport["s_t_bill_toll"] = Purchase.toll + Purchase.tax;

                        newReport["s_t_plus_price"] = Purchase.s_t_plus_price;
                        newReport["s_t_minus_price"] = Purchase.s_t_minus_price;

                        newReport["PayreceiveWord"] = PayreciveJam;

                        newReport["s_result_price"] = Purchase.s_result_price;
                        newReport["PayNot"] = Purchase.s_result_price - PayreciveJam;

                        newReport["s_person_balance"] = Purchase.s_person_balance;

                        // Purchases use the opposite sign. A normal purchase with balance 200,
                        // result 1000 and paid 300 gives 200+(1000-300)*(-1) = -500. A return
                        // gives -200-(1000-300) = -900.
                        if (Purchase.s_type != Purchase_type.Return)
                        {
                            newReport["PersonBalance"] = ExportHelper.ToDecimalSafe(Purchase.s_person_balance) + ((ExportHelper.ToDecimalSafe(Purchase.s_result_price) - (PayreciveJam)) * (-1));
                        }
                        else
                        {
                            newReport["PersonBalance"] = (-1) * ExportHelper.ToDecimalSafe(Purchase.s_person_balance) - ((ExportHelper.ToDecimalSafe(Purchase.s_result_price) - (PayreciveJam)));
                        }
                    }
                }

                if (ExportHelper.ToBooleanSafe(printSettingData2.CommonSetting.Rows[0]["PrintDate"]))
                {
                    // The Gregorian date is used only when SaleConfig exists and asks for it.
                    // Otherwise, including when SaleConfig is null, the Persian date is printed.
                    if (SaleConfig != null)
                    {
                        if (SaleConfig.GregorianCalendar)
                        {
                            newReport["Date"] = DateTime.Now.ToString();
                        }
                        else
                        {
                            newReport["Date"] = (PersianDate.Now.ToString());
                        }
                    }
                    else
                    {
                        newReport["Date"] = (PersianDate.Now.ToString());
                    }
                }

                // GroupPrint is negated here, so Render's progress display is turned off when
                // printing in a group.
                newReport.Render(!GroupPrint);
                if (printOptions == PrintOptions.NoPreview)
                {
                    // Passing false prints straight away, without the print dialog.
                    newReport.Print(false);
                }
                else if (printOptions == PrintOptions.Preview)
                {
                    DialogResult result = previewForm.ShowDialog();
                    previewForm.Dispose();
                }
                else
                {
                    return newReport;
                }
            }
            catch (Exception ex2)
            {
                ex = ex2;
                DialogResult result = MessageBox.Show(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Marking the key press as handled stops the control from processing the typed character.
        /// </summary>
        private void SuppressKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void SaveReportTemplate(StiReport newReport)
        {
            string fileName = null;
            // The template is saved as <startup folder>\Template\<FormName>.mrt.
            fileName = Application.StartupPath + @"\Template\" + string.Format(@"{0}.mrt", FormName);
            newReport.SaveEncryptedReport(fileName, "REPORT_TEMPLATE_PASSWORD");
        }

        /// <summary>
        /// Handler for the "Excel" toolbar button added in CreateReportPreview. It prints the
        /// previewed report with the print dialog shown.
        /// </summary>
        private void OnPrintClick(object sender, EventArgs e)
        {
            previewForm.Report.Print(true);
        }

        /// <summary>
        /// For each text, this adds a decimal variable named after the text plus "_txt", appends a
        /// "name,name" line to the returned string, and wraps the original text in braces. For
        /// example, "Total" gives variable Total_txt, the line "Total_txt,Total_txt" and the text
        /// "{Total}". An empty array returns an empty string.
        /// </summary>
        private string AddTextVariables(ref StiReport report, StiText[] txts)
        {
            string txtName = string.Empty;

            for (int i = 0; i <= txts.Count() - 1; i++)
            {
                report.Dictionary.Variables.Add(new StiVariable(string.Empty, (string)txts[i].Text + "_txt", (string)txts[i].Text + "_txt", string.Empty, typeof(decimal), string.Empty, false, StiVariableInitBy.Value, false));

                txtName = txtName + (string)txts[i].Text + @"_txt," + (string)txts[i].Text + "_txt" + Environment.NewLine;
                txts[i].Text = "{" + (string)txts[i].Text + "}";
            }

            return txtName;
        }

        private void BuildParameterTexts(out StiText[] NewTxt, Double TextHeigth)
        {
            // The array is sized by rows that pass IsActiveRow, while the loop below fills a slot
            // only for rows whose Visable flag is true.
            int RowCnt = printSettingData2.Parameters.Rows.Cast<DataRow>().Count(IsActiveRow);

            NewTxt = new StiText[RowCnt];

            double currnetheigth = TextHeigth;

            int cntNewTxt = 0;

            for (int i = 0; i <= parametersTable.Rows.Count - 1; i++)
            {
                if (ExportHelper.ToBooleanSafe(printSettingData2.Parameters.Rows[i]["Visable"]))
                {
                    double postop;

                    // If parsing fails, TryParse leaves the value at 0, so the text box is placed
                    // or sized as zero.
                    double.TryParse(printSettingData2.Parameters.Rows[i]["top"].ToString(), out postop);
                    double posLeft = 0.00;

                    double.TryParse(printSettingData2.Parameters.Rows[i]["Left"].ToString(), out posLeft);
                    double txtwith;
                    double.TryParse(printSettingData2.Parameters.Rows[i]["Width"].ToString(), out txtwith);

                    // Stored values are divided by 10, so a stored width of 40 becomes 4.
                    double txtWidth = ((double)txtwith / 10);

                    // The "top" value sets the horizontal position. For PageStart rows it is
                    // measured back from TextHeigth: with TextHeigth 19, width 4 and top 20, the
                    // position is 19-4-2 = 13. Other rows use 20/10 = 2 directly.
                    double TXTRight = (object.Equals(printSettingData2.Parameters.Rows[i]["PrintPage"], "PageStart") ? ((double)currnetheigth - txtWidth) - ((double)postop / 10) : ((double)postop / 10));

                    // The "Left" value, divided by 10, sets the vertical position.
                    double txtTop = ((double)posLeft / 10);

                    // Each box starts 0.5 high and can grow to fit its text. Its text joins the
                    // row's Description with the matching name from parametersTable.
                    NewTxt[cntNewTxt] = new StiText(new RectangleD(TXTRight, txtTop, txtWidth, 0.5))
                    {
                        Name = printSettingData2.Parameters.Rows[i]["Id"] + "_e",
                        CanGrow = true,
                        ShiftMode = StiShiftMode.None,
                        Text = printSettingData2.Parameters.Rows[i]["Description"] + ":" + parametersTable.Rows[i]["Name"],
                        TextOptions = {
                    RightToLeft = true
                    },
                        VertAlignment = StiVertAlignment.Center
                    };
                    // If the font cannot be created, the error is ignored and the text keeps its
                    // default font.
                    try
                    {
                        NewTxt[cntNewTxt].Font = FontFactory.CreateFont(printSettingData2.CommonSetting.Rows[0]["FontName"].ToString(), ExportHelper.ToSingleSafe(printSettingData2.CommonSetting.Rows[0]["FontSize"]), ExportHelper.ToBooleanSafe(printSettingData2.CommonSetting.Rows[0]["FormFontBold"]), ExportHelper.ToBooleanSafe(printSettingData2.CommonSetting.Rows[0]["FormFontItalic"]), ExportHelper.ToBooleanSafe(printSettingData2.CommonSetting.Rows[0]["FormFontUnderLine"]));
                    }
                    catch
                    {
                    }

                    cntNewTxt++;
                }
            }
        }

        /// <summary>
        /// Returns true when any ColumnProperties row passes HasNonEmptyValue, and false when the
        /// table is empty.
        /// </summary>
        private bool HasColumnProperties()
        {
            return printSettingData2.ColumnProperties.Rows.Cast<DataRow>().Any(HasNonEmptyValue);
        }
    }
}
