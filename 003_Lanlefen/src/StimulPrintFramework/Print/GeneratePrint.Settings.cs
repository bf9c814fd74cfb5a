/*
 * Prepares the data set and print settings used to print a report from this form.
 * PrepareReportData is the entry point: it registers the report table, creates default Factor
 * rows, then calls LoadPrinters before LoadSettingFile, because LoadSettingFile reads the per-form
 * settings XML only after LoadPrinters has set hasSavedPrinterSettings. When no settings file is
 * read, it creates default common settings and copies the caller's parameter tables in. When a
 * file is read, ReportBuilder syncs columns and parameters from it. Most methods pass the
 * exception and their locals to ErrorReporter.Add and rethrow, while inner catches tell the user
 * and carry on.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Quaberen.PrintFramework;
using Inventory;

namespace StimulPrintFramework.Print
{
    public partial class GeneratePrint
    {
        /// <summary>
        /// این رویه برای تنظیم داده های گزارش استیمول استفاده می شود
        /// </summary>
        private void PrepareReportData(bool usernamePass = true)
        {
            // These locals are declared before the try so the outer catch can pass whatever they
            // held at the moment of failure to ErrorReporter.Add.
            Exception tableException = null;
            bool printSettingFileExist = false;
            bool formNameSettingExist = false;
            DataTableReader parametersReader = null;
            DataRow printerRow = null;
            string prTitle = null;
            PaperSize pkInfo = null;
            Exception printerException = null;
            try
            {
                try
                {
                    // The table is renamed before it is added. Tables.Add throws if the data set
                    // already has a table of that name or the table belongs to another data set;
                    // that failure is only written to the console, and preparation goes on with
                    // the table left out.
                    TableData.TableName = "Factor";
                    printDataSet.Tables.Add(TableData);
                }
                catch (Exception ex)
                {
                    tableException = ex;
                    Console.WriteLine(ex);
                }

                // For Factor prints only, a default row is created only when the table is empty,
                // so rows from an earlier call or a loaded file are kept.
                if (printType == PrintType.Factor) if (printSettingData2.Factor.Rows.Count == 0) EnsureFactorRow();

                if (printType == PrintType.Factor) if (printSettingData2.FactorLocalization.Rows.Count == 0) EnsureFactorLocalizationRow();

                // When usernamePass is false, the files are not loaded and no printer default is
                // built; only the table registration and Factor rows above take effect.
                if (usernamePass)
                {
                    // LoadPrinters must run first: it sets hasSavedPrinterSettings, and
                    // LoadSettingFile returns false without reading anything when that flag is
                    // false.
                    printSettingFileExist = LoadPrinters();
                    formNameSettingExist = LoadSettingFile();

                    // EnsureCommonSetting adds its row only when CommonSetting is still empty, so
                    // calling it here cannot overwrite existing settings.
                    if (!formNameSettingExist)
                    {
                        EnsureCommonSetting();
                    }

                    if (formNameSettingExist)
                    {
                        // For a group print the loaded settings are used as read, with no column
                        // or parameter sync.
                        if (!GroupPrint)
                        {
                            try
                            {
                                // These three calls run in this order on the loaded settings. If
                                // one throws, the rest are skipped, the user sees a single
                                // message, and preparation continues.
                                ReportBuilder.SyncColumnProperties(TableData, ref printSettingData2);

                                ReportBuilder.SyncParameters(ref parametersTable, ref parametersFooterTable, ref printSettingData2);

                                ReportBuilder.CopyParameterValues(ref parametersTable, ref parametersFooterTable, ref printSettingData2);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(@"خطا در تنظیم پارامتر های فاکتور");
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            // With no settings file, the caller's header and footer parameter
                            // tables are loaded straight into the settings data set.
                            parametersReader = new DataTableReader(parametersTable);
                            printSettingData2.Parameters.Load(parametersReader);

                            // parametersFooterTable پارامتر هایی که در قسمت فوتر گزارش استیمول تنظیم می شوند
                            parametersReader = new DataTableReader(parametersFooterTable);
                            printSettingData2.ParametersFooter.Load(parametersReader);

                            // AcceptChanges marks the loaded rows as unchanged, so later change
                            // tracking sees only later edits. Any failure in this block is
                            // ignored, leaving whatever rows had loaded by then.
                            printSettingData2.AcceptChanges();
                        }
                        catch
                        {

                        }

                    }

                    if (!printSettingFileExist)
                    {
                        try
                        {
                            // A default printer row is built only when no printer file was read
                            // and the Printers table is empty, so rows already in memory are kept.
                            if (printerSettings.Printers.Rows.Count == 0)
                            {
                                printerRow = printerSettings.Printers.NewRow();

                                prTitle = PrinterHelper.GetDefaultPrinterName();

                                pkInfo = PrinterHelper.GetPaperSize(prTitle);

                                printerRow["Key"] = Guid.NewGuid();
                                // columnIndex is the suffix that picks one numbered set of
                                // columns; with columnIndex 2 this writes IsSelect2, PaperKind2
                                // and so on.
                                printerRow[string.Format("IsSelect{0}", columnIndex)] = 1;
                                // The PaperKind column receives the default printer's name, not a
                                // paper kind.
                                printerRow[string.Format("PaperKind{0}", columnIndex)] = prTitle;

                                // PaperSize sizes are integers in hundredths of an inch, divided
                                // here as doubles. For example, Width 827 gives 827 / 39.3 =
                                // 21.04, which rounds to 21.0, and times 10 gives 210. The cast
                                // truncates any fraction left.
                                printerRow[string.Format("PaperWidth{0}", columnIndex)] = (int)(Math.Round(pkInfo.Width / 39.3, 1) * 10);
                                printerRow[string.Format("PaperHeight{0}", columnIndex)] = (int)(Math.Round(pkInfo.Height / 39.3, 1) * 10);

                                printerRow[string.Format("PaperOrientation{0}", columnIndex)] = "Vertical";
                                printerRow[string.Format("Source{0}", columnIndex)] = pkInfo.Kind.ToString();

                                // The row is added last, so an exception in any step above leaves
                                // the Printers table empty.
                                printerSettings.Printers.Rows.Add(printerRow);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception is kept only for the error report. It is not rethrown,
                            // so preparation continues without a printer row.
                            printerException = ex;
                            var resault = MessageBox.Show(ex.Message);
                        }

                    }
                }
            }
            catch (Exception e)
            {
                // The report gets the exception plus every local value, which shows how far
                // preparation had got before rethrowing.
                ErrorReporter.Add(e, this, usernamePass, tableException, printSettingFileExist, formNameSettingExist, parametersReader, printerRow, prTitle, pkInfo, printerException);
                throw;
            }
        }


        /// <summary>
        /// تنظیم پیش فرض فاکتور گزارش استیمول
        /// </summary>
        private void EnsureCommonSetting()
        {
            DataRow FactorRow = null;
            try
            {
                try
                {
                    // Defaults are written only into an empty CommonSetting table; a loaded or
                    // earlier created row is never touched.
                    if (printSettingData2.CommonSetting.Rows.Count == 0)
                    {
                        FactorRow = printSettingData2.CommonSetting.NewRow();

                        FactorRow["Key"] = Guid.NewGuid();
                        // The built data set keys its rows by ID (required in Factor): the same new key.
                        SetDefault(FactorRow, "ID", FactorRow["Key"]);
                        // SetDefault writes each value only if the table has that column, so
                        // schemas that lack some columns still get a row.
                        SetDefault(FactorRow, EncodedStrings.ReadString(57402), EncodedStrings.ReadString(98987));
                        SetDefault(FactorRow, EncodedStrings.ReadString(57427), EncodedStrings.ReadString(98987));
                        SetDefault(FactorRow, EncodedStrings.ReadString(56651), 10);
                        SetDefault(FactorRow, EncodedStrings.ReadString(56678), 10);
                        SetDefault(FactorRow, EncodedStrings.ReadString(56711), 10);
                        SetDefault(FactorRow, EncodedStrings.ReadString(56742), 10);
                        SetDefault(FactorRow, EncodedStrings.ReadString(56771), 5);
                        SetDefault(FactorRow, EncodedStrings.ReadString(56790), 5);
                        SetDefault(FactorRow, EncodedStrings.ReadString(56823), 5);
                        SetDefault(FactorRow, EncodedStrings.ReadString(56856), 5);
                        // ReportTitle is the only default here taken from the instance rather than
                        // a constant.
                        SetDefault(FactorRow, EncodedStrings.ReadString(56928), ReportTitle);
                        SetDefault(FactorRow, EncodedStrings.ReadString(55932), EncodedStrings.ReadString(282));
                        SetDefault(FactorRow, EncodedStrings.ReadString(56050), EncodedStrings.ReadString(282));
                        SetDefault(FactorRow, EncodedStrings.ReadString(56180), EncodedStrings.ReadString(4573));
                        SetDefault(FactorRow, EncodedStrings.ReadString(56306), EncodedStrings.ReadString(4573));
                        SetDefault(FactorRow, EncodedStrings.ReadString(56384), EncodedStrings.ReadString(4573));
                        SetDefault(FactorRow, EncodedStrings.ReadString(56462), 13);
                        SetDefault(FactorRow, EncodedStrings.ReadString(56501), 13);
                        SetDefault(FactorRow, EncodedStrings.ReadString(56552), 11);
                        SetDefault(FactorRow, EncodedStrings.ReadString(56593), 11);
                        SetDefault(FactorRow, EncodedStrings.ReadString(56622), 11);

                        // The row is added before FillColumnProperties runs, so it stays in the
                        // table even if that call fails.
                        printSettingData2.CommonSetting.Rows.Add(FactorRow);

                        try
                        {
                            // Column properties are filled only when there is a report table to
                            // read them from.
                            if (TableData != null)
                            {
                                ReportBuilder.FillColumnProperties(TableData, ref printSettingData2);
                            }
                            else
                            {
                                ReportBuilder.DoNothing();
                            }
                        }
                        catch
                        {
                            MessageBox.Show("خطا در اضافه کردن پارامتر های فاکتور");
                        }
                    }
                }
                catch
                {
                    // A failure before the Add leaves CommonSetting empty, so the next call that
                    // finds it empty tries again.
                    var resault = MessageBox.Show(@"تنظیمات پیش فرض چاپ فاکتور با خطا روبرو شد");
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Add(e, this, FactorRow);
                throw;
            }
        }

        /// <summary>
        /// تنظیمات پیش فرض جدول مشخصات فاکتور
        /// </summary>
        private void EnsureFactorRow()
        {
            DataRow ParameterRow = null;
            Exception rowException = null;
            try
            {
                try
                {
                    // This method does not check whether Factor already has rows;
                    // PrepareReportData calls it only when the table is empty. Each call adds a
                    // new row with a fresh Guid.
                    ParameterRow = printSettingData2.Factor.NewRow();

                    ParameterRow["Key"] = Guid.NewGuid();
                    // The built data set keys its rows by ID (required in Factor): the same new key.
                    SetDefault(ParameterRow, "ID", ParameterRow["Key"]);
                    // Flag columns default to false; the last four columns get fixed numeric
                    // defaults.
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59116), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59133), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59158), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59177), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59200), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59219), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59230), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59241), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59351), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59370), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59398), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59409), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59468), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59489), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59510), false);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59539), 30);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59568), 30);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59603), 26);
                    SetDefault(ParameterRow, EncodedStrings.ReadString(59620), 19);

                    printSettingData2.Factor.Rows.Add(ParameterRow);
                }
                catch (Exception e)
                {
                    // The row is not added, the user sees the exception text, and printing
                    // continues without a Factor row.
                    rowException = e;
                    var resault = MessageBox.Show(@"تنظیمات پیش فرض فاکتور با خطا روبرو شد" + System.Environment.NewLine + e.Message);
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Add(e, this, ParameterRow, rowException);
                throw;
            }
        }

        /// <summary>
        /// تنظیمات پیش فرض محلی سازی فاکتور
        /// </summary>
        private void EnsureFactorLocalizationRow()
        {
            DataRow FactorLocalizationRow = null;
            Exception rowException = null;
            try
            {
                try
                {
                    // As with EnsureFactorRow, the caller checks that FactorLocalization is empty;
                    // each call here adds a row with a new Guid.
                    FactorLocalizationRow = printSettingData2.FactorLocalization.NewRow();

                    FactorLocalizationRow["Key"] = Guid.NewGuid();
                    // The built data set keys its rows by ID (required in Factor): the same new key.
                    SetDefault(FactorLocalizationRow, "ID", FactorLocalizationRow["Key"]);
                    // Two flags default to false, and every other listed text column starts as an
                    // empty string.
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(61892), false);
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(61929), false);
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50256), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50290), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50320), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(8929), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50371), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(8953), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50389), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50412), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50442), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50494), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50534), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50588), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50634), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50648), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50698), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50874), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50899), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(50963), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(51045), "");
                    SetDefault(FactorLocalizationRow, EncodedStrings.ReadString(51070), "");

                    printSettingData2.FactorLocalization.Rows.Add(FactorLocalizationRow);
                }
                catch (Exception e)
                {
                    rowException = e;
                    var resault = MessageBox.Show(@"تنظیمات پیش فرض فاکتور با خطا روبرو شد" + System.Environment.NewLine + e.Message);
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Add(e, this, FactorLocalizationRow, rowException);
                throw;
            }
        }

        /// <summary>
        /// این رویه برای ایجاد و بارگزاری فایل تنظیمات چاپ استفاده می شود
        /// </summary>
        private bool LoadSettingFile()
        {
            bool ret = true;
            string settingName = null;
            string paperKind = null;
            string fileName = null;
            Exception footerException = null;
            try
            {
                ret = true;
                // The setting name defaults to the form name and changes only if a paper kind is
                // read below.
                settingName = FormName;

                if (hasSavedPrinterSettings)
                {
                    try
                    {
                        // Row 0 of Printers is read with the columnIndex suffix. If the table is
                        // empty or the column is missing, the exception is swallowed and
                        // settingName stays FormName.
                        if (printerSettings.Printers.Rows[0][string.Format(EncodedStrings.ReadString(48744), columnIndex)] != DBNull.Value)
                        {
                            paperKind = printerSettings.Printers.Rows[0][string.Format(EncodedStrings.ReadString(48744), columnIndex)].ToString();

                            if (paperKind == EncodedStrings.ReadString(49103))
                            {
                                settingName = FormName;
                            }
                            else
                            {
                                // For any other paper kind, the trimmed names are joined; FormName
                                // "Sale " with paper kind " A5" gives "SaleA5", so each paper kind
                                // keeps its own settings file.
                                settingName = FormName.Trim() + paperKind.Trim();
                            }
                        }
                    }
                    catch
                    {
                    }

                    // The file path is the startup folder, a fixed subpath and the setting name
                    // put into a file-name pattern.
                    fileName = Application.StartupPath + EncodedStrings.ReadString(48765) + string.Format(EncodedStrings.ReadString(98490), settingName);

                    if (!File.Exists(fileName))
                    {
                        // When the settings folder itself is missing, both folders are created and
                        // the user is told once; the method still returns false.
                        if (!Directory.Exists(Application.StartupPath + EncodedStrings.ReadString(98521)))
                        {
                            Directory.CreateDirectory(Application.StartupPath + EncodedStrings.ReadString(98521));
                            Directory.CreateDirectory(Application.StartupPath + EncodedStrings.ReadString(98538));
                            MessageBox.Show(EncodedStrings.ReadString(119088));
                        }
                        ret = false;
                    }
                    else
                    {
                        // Clear empties every table in the settings data set before ReadXml, so
                        // the file's rows replace, not merge with, what was in memory.
                        printSettingData2.Clear();
                        printSettingData2.ReadXml(fileName);
                    }

                    try
                    {
                        if (printType == PrintType.Factor)
                        {
                            // For Factor prints the footer note from FactorParameters is written
                            // into CommonSetting row 0, even when no file was read. If that table
                            // has no row, the exception is only written to the console.
                            printSettingData2.CommonSetting.Rows[0][EncodedStrings.ReadString(56951)] = FactorParameters.FooterNote;
                        }
                    }
                    catch (Exception ex)
                    {
                        footerException = ex;
                        Console.WriteLine(ex);
                    }

                    // The return value is true only when the settings file existed and was read.
                    return ret;
                }

                // Without saved printer settings nothing is read, and the caller falls back to
                // defaults.
                ret = false;
                return ret;
            }
            catch (Exception e)
            {
                ErrorReporter.Add(e, this, ret, settingName, paperKind, fileName, footerException);
                throw;
            }
        }

        private bool LoadPrinters()
        {
            bool ret = true;
            string fileName = null;
            try
            {
                // A forced setting skips the file: the flag is set and whatever printerSettings
                // holds is used as it is.
                if (ForceWithThisSetting)
                {
                    hasSavedPrinterSettings = true;
                    return true;
                }
                ret = true;

                //این قسمت برای باز کردن فایل تنظیمات چاپ استفاده می شود
                fileName = Application.StartupPath + EncodedStrings.ReadString(48765) + string.Format(EncodedStrings.ReadString(48810), FormName);

                // A missing printer file is not an error; it only makes this method and
                // hasSavedPrinterSettings false.
                if (!File.Exists(fileName))
                {
                    ret = false;
                }
                else
                {
                    // Existing printer rows are cleared first, so the file fully replaces them.
                    printerSettings.Clear();
                    printerSettings.ReadXml(fileName);
                }

                // LoadSettingFile reads the form's print settings only when printer settings were
                // loaded.
                hasSavedPrinterSettings = ret;
                return ret;
            }
            catch (Exception e)
            {
                ErrorReporter.Add(e, this, ret, fileName);
                throw;
            }
        }

        /// <summary>
        /// Sets a default value in a new settings row. A column name this build cannot read (a
        /// hidden text) names no column of the table; that value is left at the column's own
        /// default instead of failing the whole default row.
        /// </summary>
        private static void SetDefault(DataRow row, string column, object value)
        {
            if (row.Table.Columns.Contains(column))
            {
                row[column] = value;
            }
        }

        /// <summary>
        /// The column value is converted with ExportHelper.ToBooleanSafe. A missing column is reported and
        /// rethrown.
        /// </summary>
        private static bool IsActiveRow(DataRow dr)
        {
            try
            {
                return ExportHelper.ToBooleanSafe(dr[EncodedStrings.ReadString(58737)]);
            }
            catch (Exception e)
            {
                ErrorReporter.Add(e, dr);
                throw;
            }
        }

        /// <summary>
        /// Returns true when the cell's text is not empty. DBNull.Value.ToString() gives an empty
        /// string, so a null cell counts as empty.
        /// </summary>
        private static bool HasNonEmptyValue(DataRow dr)
        {
            try
            {
                // A missing column makes the indexer throw; the row is reported and the exception
                // rethrown.
                return dr[EncodedStrings.ReadString(57969)].ToString() != "";
            }
            catch (Exception e)
            {
                ErrorReporter.Add(e, dr);
                throw;
            }
        }

    }
}
