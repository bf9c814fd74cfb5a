/*
 * Prepares the print settings form for one printer. LoadSettings rebinds control enable flags to
 * checkboxes, registers the report table and makes sure a printer row exists. It then picks a
 * printer, loads that printer's settings and fills in missing rows and logos. When no stored
 * settings are found, it calls EnsureCommonSettings to create a default CommonSetting row and
 * column properties. Otherwise it syncs the stored settings with the report and parameter tables,
 * unless dataLoaded is set. Both methods share settingsDataSet, printersDataSet, ReportTable,
 * CustomerTable, CompanyTable, printType and factorParameters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Inventory;

namespace StimulPrintFramework
{
    public partial class PrintSettingFrm : Form
    {
        /// <summary>
        /// An empty selectedPrinter means the first printer name stored in the first printer row,
        /// or a fallback name if there is none. Failures not caught by the inner blocks reach the
        /// caller.
        /// </summary>
        void LoadSettings(string selectedPrinter = "")
        {
            try
            {
                // Old Enabled bindings are removed first because adding a second binding for the
                // same property throws, which lets LoadSettings run again on the same form.
                foreach (Control control in new Control[]
                {
                    contentExtraGroupBox, footerGroupBox2, headerGroupBox2, contentLineCombo,
                    contentPageUpDown, contentColumnUpDown, contentLineCountUpDown, bodyGroupBox,
                    headerInfoGroupBox, footerInfoGroupBox, logoGroupBox, headerNoteGroupBox, footerNoteGroupBox
                })
                {
                    var existingBinding = control.DataBindings["Enabled"];
                    if (existingBinding != null)
                        control.DataBindings.Remove(existingBinding);
                }

                // Each control below is enabled only while its checkbox is checked, and it follows
                // later changes to Checked.
                contentExtraGroupBox.DataBindings.Add("Enabled", contentExtraCheck, "Checked");
                footerGroupBox2.DataBindings.Add("Enabled", acknowledgeWarningCheckBox, "Checked");
                headerGroupBox2.DataBindings.Add("Enabled", headerCheckBox, "Checked");
                contentLineCombo.DataBindings.Add("Enabled", contentLineCheck, "Checked");
                contentPageUpDown.DataBindings.Add("Enabled", contentLineCheck, "Checked");
                contentColumnUpDown.DataBindings.Add("Enabled", contentLineCheck, "Checked");
                contentLineCountUpDown.DataBindings.Add("Enabled", contentLineCheck, "Checked");
                bodyGroupBox.DataBindings.Add("Enabled", contentLineUnderlineCheck, "Checked");
                headerInfoGroupBox.DataBindings.Add("Enabled", contentLineItalicCheck, "Checked");
                footerInfoGroupBox.DataBindings.Add("Enabled", contentLineBoldCheck, "Checked");
                logoGroupBox.DataBindings.Add("Enabled", contentLineStrikeCheck, "Checked");
                headerNoteGroupBox.DataBindings.Add("Enabled", contentLineBorderCheck, "Checked");
                footerNoteGroupBox.DataBindings.Add("Enabled", contentLineWrapCheck, "Checked");

                // Adding fails when the table already belongs to a data set, as on a second load;
                // the error is ignored so loading goes on.
                try
                {
                    ReportTable.TableName = "PrintParameters";
                    dataSet.Tables.Add(ReportTable);
                }
                catch (Exception)
                {
                }

                // When LoadPrinterList returns false and the printer table is empty, one row is
                // built in slot 1 from the default printer, so Rows[0] can be read later.
                if (!LoadPrinterList())
                {
                    try
                    {
                        if (printersDataSet.Printers.Rows.Count == 0)
                        {
                            var r = printersDataSet.Printers.NewRow();

                            var printerName = PrinterHelper.GetDefaultPrinterName();

                            var PaperSizeDefault = PrinterHelper.GetPaperSize(printerName);

                            r["Id"] = Guid.NewGuid();

                            r[string.Format("PrinterIndex{0}", 1)] = 1;
                            r[string.Format("PrinterName{0}", 1)] = printerName;
                            // A width of 827 gives 827 / 39.3 = 21.04, rounded to 21.0 and
                            // multiplied by 10 to 210; a height of 1169 gives 29.74, then 29.7,
                            // then 297.
                            r[string.Format("PaperWidth{0}", 1)] =
                                      (int)(Math.Round(PaperSizeDefault.Width / 39.3, 1) * 10);
                            r[string.Format("PaperHeight{0}", 1)] =
                                (int)(Math.Round(PaperSizeDefault.Height / 39.3, 1) * 10);
                            r[string.Format("Orientation{0}", 1)] = "Portrait";

                            r[string.Format("PaperKind{0}", 1)] = PaperSizeDefault.Kind.ToString();
                            printersDataSet.Printers.Rows.Add(r);
                        }
                    }
                    catch (Exception)
                    {
                        // Leaves LoadSettings after the message, so nothing else is loaded.
                        MessageBox.Show("خطا در بازیابی اطلاعات پرینتر");

                        return;
                    }
                }

                if (selectedPrinter == string.Empty)
                {
                    // Tries PrinterName1 to PrinterName4 of the first row in order and takes the
                    // first with a value; e.g. an empty slot 1 and a named slot 2 selects slot 2.
                    for (int i = 1; i <= 4; i++)
                    {
                        var obj = printersDataSet.Printers.Rows[0][string.Format("PrinterName{0}", i)];
                        if (obj != Convert.DBNull && obj != null && obj != (object)string.Empty)
                        {
                            selectedPrinter = obj.ToString();
                            break;
                        }
                    }
                }

                // The result decides below between creating default settings and syncing stored
                // ones.
                var isavailablePrinter = LoadPrintSettings(selectedPrinter);

                // This runs after LoadPrintSettings, so the fallback name is only displayed and
                // was not used for the lookup.
                if (selectedPrinter == string.Empty)
                    selectedPrinter = EncodedStrings.ReadString(13231);

                summaryNoteEditBox.Text = selectedPrinter;

                if (!isavailablePrinter) EnsureCommonSettings();

                // Factor and FactorLocalization rows are added only when their tables are empty,
                // so existing rows are kept.
                if (printType == StimulPrintFramework.Print.PrintType.Factor)
                {
                    if (settingsDataSet.Factor.Rows.Count == 0)
                    {
                        AddFactorRow();
                    }
                }

                if (printType == StimulPrintFramework.Print.PrintType.Factor)
                {
                    if (settingsDataSet.FactorLocalization.Rows.Count == 0)
                    {
                        AddFactorLocalizationRow();
                    }
                }

                // A Watermark row must exist because its first row is read just below.
                if (settingsDataSet.Watermark.Rows.Count == 0)
                {
                    AddWatermarkRow();
                }

                // Reads row 0 of CommonSetting, so a table still empty here throws, and the
                // exception is rethrown to the caller.
                var companyLogo = settingsDataSet.CommonSetting.Rows[0]["cbReportLogoPath"].ToString();
                var watermarklogo = settingsDataSet.Watermark.Rows[0]["fileName"].ToString();

                LoadLogoImage(companyLogo, logoPictureBox);

                // The company logo is loaded even for an empty path; the watermark only when a
                // file name is set.
                if (!string.IsNullOrEmpty(watermarklogo))
                    LoadLogoImage(watermarklogo, watermarkPictureBox);

                if (isavailablePrinter)
                {
                    // Stored settings are aligned with the current report columns and parameter
                    // tables only while dataLoaded is false.
                    if (!dataLoaded)
                    {
                        try
                        {
                            ReportBuilder.SyncColumnProperties(ReportTable, ref settingsDataSet);
                            ReportBuilder.SyncParameters(ref CustomerTable, ref CompanyTable, ref settingsDataSet);
                            ReportBuilder.CopyParameterValues(ref CustomerTable, ref CompanyTable, ref settingsDataSet);
                        }
                        catch (Exception)
                        {
                            // On a sync failure a message is shown and the settings already loaded
                            // are kept.
                            DialogResult dialogResult = MessageBox.Show("بار گذاری تنظیمات چاپ بعسبب عدم تطابق آن با برنامه انجام نگردیده است");
                        }
                    }
                }
                else
                {
                    try
                    {
                        // Without stored settings, Parameters is filled from CustomerTable and
                        // ParametersFooter from CompanyTable, and AcceptChanges then marks the
                        // rows unchanged; any failure is ignored.
                        var reader =
                            new DataTableReader(CustomerTable);

                        settingsDataSet.Parameters.Load(reader);

                        reader = new DataTableReader(CompanyTable);

                        settingsDataSet.ParametersFooter.Load(reader);
                        settingsDataSet.AcceptChanges();
                    }
                    catch
                    {
                    }
                }

                // A null or empty FooterNote is filled from factorParameters when it is set, so a
                // stored note is never overwritten.
                if (printType == StimulPrintFramework.Print.PrintType.Factor)
                {
                    if (settingsDataSet.CommonSetting.Rows[0]["FooterNote"] == System.DBNull.Value ||
                        settingsDataSet.CommonSetting.Rows[0]["FooterNote"].ToString() == String.Empty)
                    {
                        if (factorParameters != null)
                        {
                            settingsDataSet.CommonSetting.Rows[0]["FooterNote"] =
                                        factorParameters.FooterNote;
                        }
                    }
                }

                // The icon and content panels are enabled only when the license check reports the
                // professional print module.
                if (Quaberen.LicenseManager.CheckModule.IsAvailable("PrintForm.Professional"))
                {
                    iconPanel.Enabled = true;
                    contentPanel.Enabled = true;
                }
                else
                {
                    iconPanel.Enabled = false;
                    contentPanel.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates the default CommonSetting row only when the table is empty, then loads the
        /// company logo and adds missing Factor, FactorLocalization and Watermark rows. Errors
        /// outside the inner blocks end in a message box, not an exception.
        /// </summary>
        void EnsureCommonSettings()
        {
            try
            {
                if (settingsDataSet.CommonSetting.Rows.Count == 0)
                {
                    var r = settingsDataSet.CommonSetting.NewRow();
                    r["Id"] = Guid.NewGuid();
                    r["ReportHeaderText"] = "شرکت نمونه";
                    r["ReportlFooterText"] = "شرکت نمونه";

                    // Page margins default to 10 and detail margins to 5. Some columns are set
                    // through PrintSettingDefaults.Set, with names read from EncodedStrings.
                    r["ReportPageLeftMargin"] = 10;
                    r["ReportPageBottomMargin"] = 10;
                    r["ReportPageRightMargin"] = 10;
                    r["ReportPageButtomMargin"] = 10;

                    r["ReportDetailLeftMargin"] = 5;
                    r["ReportDetailCenterMargin"] = 5;
                    r["ReportDetailRightMargin"] = 5;
                    PrintSettingDefaults.Set(r, EncodedStrings.ReadString(16127), 5);
                    r["ReportCompanyFooterURL"] = reportTitle;
                    r["ReportCompanyFooterFormat"] = EncodedStrings.ReadString(16218);
                    r["ReportCompanyFooterDescription"] = EncodedStrings.ReadString(16218);
                    r["FooterTitle2Status"] = "ندارد";
                    r["FooterTitle2Status2"] = "ندارد";
                    PrintSettingDefaults.Set(r, EncodedStrings.ReadString(16343), "ندارد");

                    PrintSettingDefaults.Set(r, EncodedStrings.ReadString(16364), 13);
                    PrintSettingDefaults.Set(r, EncodedStrings.ReadString(16403), 13);
                    PrintSettingDefaults.Set(r, EncodedStrings.ReadString(16454), 11);
                    PrintSettingDefaults.Set(r, EncodedStrings.ReadString(16495), 11);
                    PrintSettingDefaults.Set(r, EncodedStrings.ReadString(16524), 11);

                    // When factorParameters is null, the signature and footer note columns stay
                    // unset.
                    if (factorParameters != null)
                    {
                        r["SingRight"] = factorParameters.SingRight;
                        r["SignLeft"] = factorParameters.SignLeft;
                        r["FooterNote"] = factorParameters.FooterNote;
                    }

                    // The row is added before the column properties are filled, so a failure in
                    // that step still leaves the row in place.
                    settingsDataSet.CommonSetting.Rows.Add(r);

                    try
                    {
                        // The column rows are built by ReportBuilder.FillColumnProperties, the
                        // same rows this form's FillColumnProperties makes, under column names
                        // this build can read (the form's copy names them by hidden texts).
                        if (ReportTable != null)
                            ReportBuilder.FillColumnProperties(ReportTable, ref settingsDataSet);
                        else
                            FillPropertyOptions();
                    }
                    catch
                    {
                        // After this message, loading continues with the logo and row checks.
                        MessageBox.Show(
                            "پارامترهای چاپ پورسانتاژ بسبب عدم تطابق با تحویل سال جدید در برنامه بار گذاری نگردید");
                    }
                }

                try
                {
                    // If the company bytes are missing or not a readable image, the error is
                    // ignored and the picture box keeps its current image.
                    var urlLogoFromDb = new MemoryStream(ActiveCompany.com_logo);
                    logoPictureBox.Image = Image.FromStream(urlLogoFromDb);
                }
                catch
                {
                }

                // These are the same checks as in LoadSettings, so callers of this method alone
                // also get the Factor, FactorLocalization and Watermark rows.
                if (printType == StimulPrintFramework.Print.PrintType.Factor)
                {
                    if (settingsDataSet.Factor.Rows.Count == 0)
                    {
                        AddFactorRow();
                    }
                }

                if (printType == StimulPrintFramework.Print.PrintType.Factor)
                {
                    if (settingsDataSet.FactorLocalization.Rows.Count == 0)
                    {
                        AddFactorLocalizationRow();
                    }
                }

                if (settingsDataSet.Watermark.Rows.Count == 0)
                {
                    AddWatermarkRow();
                }
            }
            catch
            {
                // The method returns normally after this message.
                var dialogResult = MessageBox.Show(EncodedStrings.ReadString(16628));
            }
        }
    }
}
