/*
 * Builds the print layout for a Stimulsoft report from column and parameter data held in a
 * PrintSettingDataSet. BuildParametersTable turns ParametersForPrint items into parameter rows.
 * The Sync and Fill methods reconcile the settings' ColumnProperties, Parameters and
 * ParametersFooter tables with the current columns and parameters: new entries get default rows
 * and stale ones are deleted. BuildReportComponents turns the visible column rows into header,
 * value, auto-number and accept-text components spread across the printable page width, with
 * caption headers over grouped columns. BuildFooterTexts, CalcFooterRect and ParsePrintOn place
 * footer texts and map stored captions to print-on types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.BarCodes;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using StimulPrintFramework;
using StimulPrintFramework.Print;
using Quaberen.PrintFramework;

namespace Inventory
{
    /// <summary>
    /// Every member is static. The only state kept between calls is GroupNameOfCol, which
    /// BuildReportComponents writes and IsGroupMatch reads, so two layouts built at the same time
    /// on different threads would share that value.
    /// </summary>
    class ReportBuilder
    {
        #region ... Var ...
        /// <summary>
        /// Holds the group name that IsGroupMatch compares against. IsGroupMatch receives only the
        /// group, so the name reaches it through this static property, which must be set right
        /// before each FindIndex call.
        /// </summary>
        private static string GroupNameOfCol
        {
            get
            {
                return groupNameOfCol;
            }
            set
            {
                groupNameOfCol = value;
            }
        }

        /// <summary>
        /// Backing store for GroupNameOfCol; it stays null until the first grouped column is laid
        /// out.
        /// </summary>
        private static string groupNameOfCol;
        #endregion ... End Var ...

        /// <summary>
        /// Returns a table with the template's columns and one row per item. The template must have
        /// the columns Id, IsVisible, ParameterCaption, ColCaption, ParameterValue, TypeOfColumn,
        /// ParX, ParY and ParW, or the row indexers throw ArgumentException. These rows are the
        /// input that SyncParameters and CopyParameterValues later match against the saved
        /// settings.
        /// </summary>
        public static DataTable BuildParametersTable(IEnumerable<ParametersForPrint> parameters,
                                                     DataTable template)
        {
            // Clone copies the schema and constraints but no rows. The template is left unchanged,
            // and a null parameters argument yields an empty table of the right shape.
            DataTable table = template.Clone();
            if (parameters == null)
            {
                return table;
            }

            // Counts items from zero; the count is prefixed to each ParameterCaption below.
            int index = 0;
            foreach (ParametersForPrint parameter in parameters)
            {
                DataRow row = table.NewRow();
                // A fresh Guid is made on every call. SyncParameters replaces it with the stored
                // Id whenever a saved row has the same caption, so an Id persists only through the
                // settings.
                row["Id"] = Guid.NewGuid();
                row["IsVisible"] = false;
                // Example: the third item with caption Total gets ParameterCaption "2Total", while
                // ColCaption stays "Total". SyncParameters and CopyParameterValues match on
                // ParameterCaption, so the prefix keeps two items with the same caption apart. It
                // also means a saved layout follows an item only while that item stays at the same
                // position in the sequence.
                row["ParameterCaption"] = (index.ToString() + parameter.ParameterCaption);
                row["ColCaption"] = parameter.ParameterCaption;
                row["ParameterValue"] = parameter.ParameterValue;
                // These layout fields get neutral values here. SyncParameters overwrites
                // TypeOfColumn, ParX, ParY and ParW from any saved row with the same caption.
                row["TypeOfColumn"] = "TEXT";
                row["ParX"] = 0;
                row["ParY"] = 0;
                row["ParW"] = parameter.ParameterWidth;

                table.Rows.Add(row);
                index++;
            }
            return table;
        }

        /// <summary>
        /// Aligns settings.ColumnProperties with the source columns in two passes. First it adds a
        /// default row for each column whose name no row's ColName equals. Then it deletes rows
        /// whose ColName names no source column. Matching uses exact, case-sensitive string
        /// equality, so renaming a column drops its saved formatting and creates a fresh default
        /// row. Rows for columns that still exist keep all their settings, and rows with duplicate
        /// ColName values are neither merged nor removed.
        /// </summary>
        public static void SyncColumnProperties(DataTable source,
                                                ref PrintSettingDataSet settings)
        {
            // Holds the boxed indexes of source columns that have no row. They are collected
            // during the scan and the rows are added afterwards.
            ArrayList missing = new ArrayList();
            int columnIndex = 0;
            // For each source column, does a linear search of ColumnProperties, so the cost grows
            // with columns times rows.
            while (columnIndex < source.Columns.Count)
            {
                bool found = false;
                int rowIndex = 0;
                while (rowIndex < settings.ColumnProperties.Rows.Count)
                {
                    if (source.Columns[columnIndex].ColumnName == settings.ColumnProperties.Rows[rowIndex]["ColName"].ToString())
                    {
                        found = true;
                        break;
                    }
                    rowIndex++;
                }

                if (!found)
                {
                    missing.Add(columnIndex);
                }

                columnIndex++;
            }

            if (missing.Count > 0)
            {
                foreach (object item in missing)
                {
                    // Builds the default row for one missing column; the index is unboxed from the
                    // stored object through its string form.
                    PrintSettingDataSet.ColumnPropertiesRow newRow = settings.ColumnProperties.NewColumnPropertiesRow();
                    int index = Convert.ToInt32(item.ToString());
                    newRow["Id"] = Guid.NewGuid();
                    newRow["ColName"] = source.Columns[index].ColumnName;
                    // When the column carries a non-empty ExProCaption1 extended property, that
                    // property becomes ColCaption and ExProCaption2 fills ColCaption2.
                    // BuildReportComponents treats ColCaption2 as a group name. Otherwise the
                    // plain Caption is used and ColCaption2 is left empty, which keeps the column
                    // ungrouped.
                    if (source.Columns[index].ExtendedProperties["ExProCaption1"] != null
                        && source.Columns[index].ExtendedProperties["ExProCaption1"].ToString() != "")
                    {
                        newRow["ColCaption"] = source.Columns[index].ExtendedProperties["ExProCaption1"].ToString();
                        newRow["ColCaption2"] = source.Columns[index].ExtendedProperties["ExProCaption2"].ToString();
                    }
                    else
                    {
                        newRow["ColCaption"] = source.Columns[index].Caption;
                        newRow["ColCaption2"] = "";
                    }

                    // In both branches the row's ExProCaption1 field receives the column Caption;
                    // BuildReportComponents prints this field as the header text.
                    newRow["ExProCaption1"] = source.Columns[index].Caption;
                    // Width 10 and font size 9 are starting values. Widths are relative, because
                    // BuildReportComponents scales the total of the visible widths to the
                    // printable width.
                    newRow.ColWidth = 10;
                    newRow.ColFontSize = 9;
                    // Type.ToString gives the full type name, such as "System.Decimal".
                    // BuildReportComponents passes this text to IsNumericType to decide on number
                    // formatting.
                    newRow["TypeOfColumn"] = source.Columns[index].DataType.ToString();
                    // SetColumnDefaults fills the flag and border fields that
                    // BuildReportComponents casts directly, so a new row arrives there without
                    // DBNull in them.
                    SetColumnDefaults(ref newRow);

                    settings.ColumnProperties.Rows.Add(newRow);
                }

                // Commits the added rows as Unchanged before the deletion pass runs.
                settings.ColumnProperties.AcceptChanges();
            }

            // Walks backwards. Delete on a row still in the Added state removes it from Rows at
            // once, while on an Unchanged row it only marks the row Deleted until AcceptChanges.
            // Going downward keeps the indexes not yet visited valid in either case.
            for (int rowIndex = settings.ColumnProperties.Rows.Count - 1; rowIndex >= 0; rowIndex--)
            {
                bool exists = false;
                int columnPosition = 0;
                while (columnPosition < source.Columns.Count)
                {
                    if (source.Columns[columnPosition].ColumnName == settings.ColumnProperties.Rows[rowIndex]["ColName"].ToString())
                    {
                        exists = true;
                        break;
                    }

                    columnPosition++;
                }

                if (!exists)
                {
                    settings.ColumnProperties.Rows[rowIndex].Delete();
                }
            }

            // AcceptChanges drops the rows marked Deleted from the collection, so later readers
            // never touch a deleted row, whose fields would throw on access.
            settings.ColumnProperties.AcceptChanges();
        }

        /// <summary>
        /// Reconciles the incoming header and footer parameter tables with the settings' Parameters
        /// and ParametersFooter tables, matching on trimmed ParameterCaption. Each half runs three
        /// steps in turn: copy the saved layout into matching incoming rows, add a hidden default
        /// settings row for each unmatched incoming row, and delete settings rows that no incoming
        /// row matches. A null table skips its half and leaves that settings table untouched. The
        /// tables are changed in place; nothing is assigned back through ref.
        /// </summary>
        public static void SyncParameters(ref DataTable parameters,
                                          ref DataTable footerParameters,
                                          ref PrintSettingDataSet settings)
        {
            if (parameters != null)
            {
                // Indexes of incoming rows that have no saved row yet.
                ArrayList missing = new ArrayList();
                int rowIndex = 0;
                while (rowIndex < parameters.Rows.Count)
                {
                    bool found = false;
                    int settingIndex = 0;
                    while (settingIndex < settings.Tables["Parameters"].Rows.Count)
                    {
                        // Both sides are trimmed, so "0Total " matches "0Total". The break makes
                        // the first matching settings row win.
                        if (parameters.Rows[rowIndex]["ParameterCaption"].ToString().Trim() == settings.Tables["Parameters"].Rows[settingIndex]["ParameterCaption"].ToString().Trim())
                        {
                            // The saved Id, visibility, caption, type and geometry overwrite the
                            // incoming row's values. ParameterValue is not copied, so the incoming
                            // value stays current.
                            parameters.Rows[rowIndex]["Id"] = settings.Tables["Parameters"].Rows[settingIndex]["Id"];
                            parameters.Rows[rowIndex]["IsVisible"] = settings.Tables["Parameters"].Rows[settingIndex]["IsVisible"];
                            parameters.Rows[rowIndex]["ColCaption"] = settings.Tables["Parameters"].Rows[settingIndex]["ColCaption"];
                            parameters.Rows[rowIndex]["TypeOfColumn"] = settings.Tables["Parameters"].Rows[settingIndex]["TypeOfColumn"];
                            parameters.Rows[rowIndex]["ParX"] = settings.Tables["Parameters"].Rows[settingIndex]["ParX"];
                            parameters.Rows[rowIndex]["ParY"] = settings.Tables["Parameters"].Rows[settingIndex]["ParY"];
                            parameters.Rows[rowIndex]["ParW"] = settings.Tables["Parameters"].Rows[settingIndex]["ParW"];
                            found = true;
                            break;
                        }

                        settingIndex++;
                    }

                    if (!found)
                    {
                        missing.Add(rowIndex);
                    }

                    rowIndex++;
                }

                if (missing.Count > 0)
                {
                    foreach (object item in missing)
                    {
                        // The typed Parameters table creates ParametersRow objects, which makes
                        // this cast valid and gives access to the typed ParW, ParX and ParY
                        // setters below.
                        PrintSettingDataSet.ParametersRow newRow = (PrintSettingDataSet.ParametersRow)settings.Tables["Parameters"].NewRow();
                        int index = Convert.ToInt32(item.ToString());

                        newRow["Id"] = Guid.NewGuid();
                        // New saved parameters start hidden, so a parameter prints only after
                        // IsVisible is switched on in the settings.
                        newRow["IsVisible"] = false;
                        // The incoming ColCaption is used unless it is empty, in which case
                        // ParameterCaption is used. From BuildParametersTable the fallback would
                        // be the prefixed text, such as "2Total".
                        if (parameters.Rows[index]["ColCaption"].ToString() != string.Empty)
                        {
                            newRow["ColCaption"] = parameters.Rows[index]["ColCaption"];
                        }
                        else
                        {
                            newRow["ColCaption"] = parameters.Rows[index]["ParameterCaption"];
                        }

                        newRow["ParameterCaption"] = parameters.Rows[index]["ParameterCaption"];
                        newRow["ParameterValue"] = parameters.Rows[index]["ParameterValue"];
                        // A new saved row gets width 10 at the origin, whatever ParW the incoming
                        // row carried.
                        newRow.ParW = 10;
                        newRow.ParX = 0;
                        newRow.ParY = 0;
                        settings.Tables["Parameters"].Rows.Add(newRow);
                    }

                    settings.Tables["Parameters"].AcceptChanges();
                }
            }

            if (parameters != null)
            {
                // Walks backwards for the same reason as in SyncColumnProperties. After the first
                // pass every incoming caption has a settings row, so only rows for parameters that
                // are no longer supplied are deleted here.
                for (int settingIndex = settings.Tables["Parameters"].Rows.Count - 1; settingIndex >= 0; settingIndex--)
                {
                    bool exists = false;
                    int rowIndex = 0;
                    while (rowIndex < parameters.Rows.Count)
                    {
                        if (parameters.Rows[rowIndex]["ParameterCaption"].ToString().Trim() == settings.Tables["Parameters"].Rows[settingIndex]["ParameterCaption"].ToString().Trim())
                        {
                            exists = true;
                            break;
                        }

                        rowIndex++;
                    }

                    if (!exists)
                    {
                        settings.Tables["Parameters"].Rows[settingIndex].Delete();
                    }
                }

                settings.Tables["Parameters"].AcceptChanges();
            }

            // Mirrors the header half against ParametersFooter. The ParX, ParY and ParW saved
            // there are what BuildFooterTexts later reads.
            if (footerParameters != null)
            {
                ArrayList missing = new ArrayList();
                for (int rowIndex = 0; rowIndex < footerParameters.Rows.Count; rowIndex++)
                {
                    bool found = false;
                    int settingIndex = 0;
                    while (settingIndex < settings.Tables["ParametersFooter"].Rows.Count)
                    {
                        if (footerParameters.Rows[rowIndex]["ParameterCaption"].ToString().Trim() == settings.Tables["ParametersFooter"].Rows[settingIndex]["ParameterCaption"].ToString().Trim())
                        {
                            footerParameters.Rows[rowIndex]["Id"] = settings.Tables["ParametersFooter"].Rows[settingIndex]["Id"];
                            footerParameters.Rows[rowIndex]["IsVisible"] = settings.Tables["ParametersFooter"].Rows[settingIndex]["IsVisible"];
                            footerParameters.Rows[rowIndex]["ColCaption"] = settings.Tables["ParametersFooter"].Rows[settingIndex]["ColCaption"];
                            footerParameters.Rows[rowIndex]["TypeOfColumn"] = settings.Tables["ParametersFooter"].Rows[settingIndex]["TypeOfColumn"];
                            footerParameters.Rows[rowIndex]["ParX"] = settings.Tables["ParametersFooter"].Rows[settingIndex]["ParX"];
                            footerParameters.Rows[rowIndex]["ParY"] = settings.Tables["ParametersFooter"].Rows[settingIndex]["ParY"];
                            footerParameters.Rows[rowIndex]["ParW"] = settings.Tables["ParametersFooter"].Rows[settingIndex]["ParW"];
                            found = true;
                            break;
                        }

                        settingIndex++;
                    }

                    if (!found)
                    {
                        missing.Add(rowIndex);
                    }
                }

                if (missing.Count > 0)
                {
                    foreach (object item in missing)
                    {
                        PrintSettingDataSet.ParametersFooterRow newRow = (PrintSettingDataSet.ParametersFooterRow)settings.Tables["ParametersFooter"].NewRow();
                        int index = Convert.ToInt32(item.ToString());

                        // The Id, visibility, caption and geometry defaults follow the same rules
                        // as for header parameters.
                        newRow["Id"] = Guid.NewGuid();
                        newRow["IsVisible"] = false;
                        if (footerParameters.Rows[index]["ColCaption"].ToString() != string.Empty)
                        {
                            newRow["ColCaption"] = footerParameters.Rows[index]["ColCaption"];
                        }
                        else
                        {
                            newRow["ColCaption"] = footerParameters.Rows[index]["ParameterCaption"];
                        }

                        newRow["ParameterCaption"] = footerParameters.Rows[index]["ParameterCaption"];
                        newRow["ParameterValue"] = footerParameters.Rows[index]["ParameterValue"];
                        newRow.ParW = 10;
                        newRow.ParX = 0;
                        newRow.ParY = 0;
                        settings.Tables["ParametersFooter"].Rows.Add(newRow);
                    }

                    settings.Tables["ParametersFooter"].AcceptChanges();
                }
            }

            if (footerParameters != null)
            {
                // Backward delete pass for footer rows, for the same index reason as the header
                // pass.
                for (int settingIndex = settings.Tables["ParametersFooter"].Rows.Count - 1; settingIndex >= 0; settingIndex--)
                {
                    bool exists = false;
                    int rowIndex = 0;
                    while (rowIndex < footerParameters.Rows.Count)
                    {
                        if (footerParameters.Rows[rowIndex]["ParameterCaption"].ToString().Trim() == settings.Tables["ParametersFooter"].Rows[settingIndex]["ParameterCaption"].ToString().Trim())
                        {
                            exists = true;
                            break;
                        }

                        rowIndex++;
                    }

                    if (!exists)
                    {
                        settings.Tables["ParametersFooter"].Rows[settingIndex].Delete();
                    }
                }

                settings.Tables["ParametersFooter"].AcceptChanges();
            }
        }

        /// <summary>
        /// Fills a new column row with formatting defaults: Tahoma, visible, no bold, italic or
        /// strikeout, black text, left and right borders only, each black and 1 wide, no decimals
        /// or digit grouping, no auto-number, no rotation, and wrapping on. Every field that
        /// BuildReportComponents casts with (bool) or (string) gets a value here, so those casts
        /// never meet DBNull on new rows.
        /// </summary>
        private static void SetColumnDefaults(ref PrintSettingDataSet.ColumnPropertiesRow row)
        {
            row["ColFontName"] = "Tahoma";
            row["IsVisible"] = true;
            row["FontItalic"] = false;
            row["FontStrikeout"] = false;
            row["FontBold"] = false;
            row["ColColor"] = "Black";
            row["BorderTop"] = false;
            row["BorderLeft"] = true;
            row["BorderRight"] = true;
            row["BorderBottom"] = false;
            // BuildReportComponents draws a side solid only when its color text is exactly
            // "Black"; any other text gives a dotted line.
            row["TopBorderColor"] = "Black";
            row["LeftBorderColor"] = "Black";
            row["RightBorderColor"] = "Black";
            row["BottomBorderColor"] = "Black";
            row["BorderTopSize"] = 1;
            row["BorderLeftSize"] = 1;
            row["BorderRightSize"] = 1;
            row["BorderBottomSize"] = 1;
            row["IsThreeDigits"] = false;
            row["DecLen"] = 0;
            row["IsAutoNumber"] = false;
            // Although named like an angle, this is a flag: true turns the header text 90 degrees.
            row["RotationAngle"] = false;
            // CanGrow later controls only the WordWrap of the value cell; the cell itself always
            // grows.
            row["CanGrow"] = true;
        }

        /// <summary>
        /// Copies the current ParameterValue from incoming rows into settings rows with the same
        /// trimmed caption; the first match wins. Settings rows without a match keep their old
        /// value, and no rows are added or removed. Each table is handled in its own try block, so
        /// a failure in the header part, such as a null parameters table, still lets the footer
        /// part run. Values copied before an exception stay in place.
        /// </summary>
        public static void CopyParameterValues(ref DataTable parameters,
                                               ref DataTable footerParameters,
                                               ref PrintSettingDataSet settings)
        {
            try
            {
                int settingIndex = 0;
                // The outer loop runs over settings rows and the inner loop searches the incoming
                // rows for each one.
                while (settingIndex < settings.Tables["Parameters"].Rows.Count)
                {
                    int rowIndex = 0;
                    while (rowIndex < parameters.Rows.Count)
                    {
                        if (settings.Tables["Parameters"].Rows[settingIndex]["ParameterCaption"].ToString().Trim() == parameters.Rows[rowIndex]["ParameterCaption"].ToString().Trim())
                        {
                            settings.Tables["Parameters"].Rows[settingIndex]["ParameterValue"] = parameters.Rows[rowIndex]["ParameterValue"];
                            break;
                        }

                        rowIndex++;
                    }

                    settingIndex++;
                }
            }
            catch
            {
                // The exception is discarded and execution moves on to the footer part.
                Console.Write("");
            }

            try
            {
                int settingIndex = 0;
                while (settingIndex < settings.Tables["ParametersFooter"].Rows.Count)
                {
                    int rowIndex = 0;
                    while (rowIndex < footerParameters.Rows.Count)
                    {
                        if (settings.Tables["ParametersFooter"].Rows[settingIndex]["ParameterCaption"].ToString().Trim() == footerParameters.Rows[rowIndex]["ParameterCaption"].ToString().Trim())
                        {
                            settings.Tables["ParametersFooter"].Rows[settingIndex]["ParameterValue"] = footerParameters.Rows[rowIndex]["ParameterValue"];
                            break;
                        }

                        rowIndex++;
                    }

                    settingIndex++;
                }
            }
            catch
            {
                Console.Write("");
            }
        }

        /// <summary>
        /// Appends one default ColumnProperties row per source column, in column order, without
        /// checking for existing rows. Calling it on a filled table therefore adds second rows with
        /// the same ColName; SyncColumnProperties is the variant that adds only missing rows. The
        /// defaults match those in SyncColumnProperties.
        /// </summary>
        public static void FillColumnProperties(DataTable source,
                                                ref PrintSettingDataSet settings)
        {
            foreach (DataColumn column in source.Columns)
            {
                PrintSettingDataSet.ColumnPropertiesRow newRow = settings.ColumnProperties.NewColumnPropertiesRow();
                newRow["Id"] = Guid.NewGuid();
                newRow["ColName"] = column.ColumnName;
                // The grid export gives its columns other extended properties (Caption,
                // GroupCaption), so ExProCaption1 may be absent: then the column caption is used.
                if (column.ExtendedProperties.Count > 0
                    && Convert.ToString(column.ExtendedProperties["ExProCaption1"]) != "")
                {
                    newRow["ColCaption"] = column.ExtendedProperties["ExProCaption1"].ToString();
                    newRow["ColCaption2"] = column.ExtendedProperties["ExProCaption2"].ToString();
                }
                else
                {
                    newRow["ColCaption"] = column.Caption;
                    newRow["ColCaption2"] = "";
                }

                // This field always takes the column Caption and becomes the printed header text.
                newRow["ExProCaption1"] = column.Caption;
                newRow.ColWidth = 10;
                newRow.ColFontSize = 9;
                newRow["TypeOfColumn"] = column.DataType.ToString();
                SetColumnDefaults(ref newRow);
                // Rows stay in the Added state until the AcceptChanges below commits them
                // together.
                settings.ColumnProperties.Rows.Add(newRow);
            }

            settings.ColumnProperties.AcceptChanges();
        }

        /// <summary>
        /// Has an empty body; a call returns at once with no effect.
        /// </summary>
        public static void DoNothing()
        {
        }

        /// <summary>
        /// Turns the visible rows of columns, which follow the ColumnProperties schema, into
        /// components. headers gets one entry per visible column, followed by one per caption
        /// group. values gets a StiText or StiBarCode per visible column, in the same order.
        /// autoNumbers and acceptTexts get one entry per visible column flagged for them. Row 0
        /// must exist in settings.CommonSetting and printers.Printers, and also in settings.Factor
        /// when printType is Factor. Stored sizes are divided by ten.
        /// </summary>
        public static void BuildReportComponents(out StiText[] headers,
                                                 out StiComponent[] values,
                                                 out StiText[] acceptTexts,
                                                 out StiText[] autoNumbers,
                                                 DataTable columns,
                                                 PrintSettingDataSet settings,
                                                 PrintersDataSet printers,
                                                 PrintType printType,
                                                 int pageSizeIndex,
                                                 bool option = true)
        {
            // This flag sets WordWrap on column headers only; the group caption headers built at
            // the end do not set it.
            bool wrapHeaders = ExportHelper.ToBooleanSafe(settings.CommonSetting.Rows[0]["IsMultiFactorForMechanic"]);

            // Collects one ColumnGroup per distinct ColCaption2, in the order first met during the
            // walk. Each group lists its members' header text, width and index in visibleColumns.
            GroupContainer groups = new GroupContainer();
            // The clone has the ColumnProperties schema and no rows. Visible rows are imported
            // into it, so the layout can reorder them without touching columns.
            DataTable visibleColumns = settings.ColumnProperties.Clone();
            double totalWidth = 0;
            // By default the walk goes from the last row to the first: step -1, start at
            // lastIndex, stop at -1. Three rows are visited as 2, 1, 0. With zero rows, start and
            // end are both -1, so the loop does not run.
            int lastIndex = columns.Rows.Count - 1;
            int autoNumberCount = 0;
            int acceptCount = 0;
            int step = -1;
            int start = 0;
            int end = -1;
            start = lastIndex;
            bool leftToRight;
            // The flag becomes true only when the module check passes for "Flot",
            // FactorLocalization has a row, and that row's RightToLeft field is true.
            if (Quaberen.LicenseManager.CheckModule.IsAvailable("Flot"))
            {
                if (settings.FactorLocalization.Rows.Count > 0)
                {
                    leftToRight = ExportHelper.ToBooleanSafe(settings.FactorLocalization.Rows[0]["RightToLeft"]);
                }
                else
                {
                    leftToRight = false;
                }
            }
            else
            {
                leftToRight = false;
            }

            // The flag also needs the FillName field to be true. For example, RightToLeft true
            // with FillName false still gives false, which keeps the backward walk and
            // right-to-left text.
            if (leftToRight && settings.FactorLocalization.Rows.Count > 0)
            {
                leftToRight = ExportHelper.ToBooleanSafe(settings.FactorLocalization.Rows[0]["FillName"]);
            }
            else
            {
                leftToRight = false;
            }

            // Forward walk: step 1, from 0 up to lastIndex + 1, so three rows are visited as 0, 1,
            // 2. With zero rows, start and end are both 0.
            if (leftToRight)
            {
                step = 1;
                start = 0;
                end = lastIndex + 1;
            }

            int rowIndex = start;
            while (rowIndex != end)
            {
                // Hidden rows are not counted, add no width and get no components.
                if (ExportHelper.ToBooleanSafe(columns.Rows[rowIndex]["IsVisible"]))
                {
                    // The (bool) cast needs a boolean value; DBNull here throws
                    // InvalidCastException.
                    if ((bool)columns.Rows[rowIndex]["IsAutoNumber"])
                    {
                        autoNumberCount++;
                    }

                    if (columns.Rows[rowIndex]["ColAcceptC"].ToString() != "")
                    {
                        acceptCount++;
                    }

                    // A DBNull width adds 0 to the total used for scaling.
                    totalWidth = totalWidth + Convert.ToDouble(columns.Rows[rowIndex]["ColWidth"] == DBNull.Value ? 0 : columns.Rows[rowIndex]["ColWidth"]);
                    // ImportRow copies the values into the clone, so visibleColumns ends up in
                    // walk order. On the backward walk, the last settings row becomes the first
                    // printed column.
                    visibleColumns.ImportRow(columns.Rows[rowIndex]);
                    // A non-empty ColCaption2 puts the column into the caption group of that name.
                    if (columns.Rows[rowIndex]["ColCaption2"].ToString() != "")
                    {
                        ColumnGroup newGroup = new ColumnGroup() { GroupName = columns.Rows[rowIndex]["ColCaption2"].ToString() };
                        // Sets the static name just before FindIndex, because IsGroupMatch reads
                        // it.
                        GroupNameOfCol = columns.Rows[rowIndex]["ColCaption2"].ToString();
                        int groupPosition = groups.Groups.FindIndex(IsGroupMatch);
                        if (groupPosition < 0)
                        {
                            // Position is the index this row has just taken in visibleColumns. A
                            // new group is created when FindIndex finds none with this name.
                            ColumnInfo info = new ColumnInfo() { ColName = columns.Rows[rowIndex]["ExProCaption1"].ToString(), ColWidth = Convert.ToDouble(columns.Rows[rowIndex]["ColWidth"] == DBNull.Value ? 0 : columns.Rows[rowIndex]["ColWidth"]), Position = (visibleColumns.Rows.Count - 1) };
                            newGroup.Columns.Add(info);
                            groups.Groups.Add(newGroup);
                        }
                        else
                        {
                            ColumnInfo info = new ColumnInfo() { ColName = columns.Rows[rowIndex]["ExProCaption1"].ToString(), ColWidth = Convert.ToDouble(columns.Rows[rowIndex]["ColWidth"] == DBNull.Value ? 0 : columns.Rows[rowIndex]["ColWidth"]), Position = (visibleColumns.Rows.Count - 1) };
                            groups.Groups[groupPosition].Columns.Add(info);
                        }
                    }
                }

                rowIndex += step;
            }

            // Row 0 holds each group's total width and row 1 its left offset; both are filled in
            // the layout loop below.
            double[,] groupBounds = new double[2, groups.Groups.Count];
            if (groups.Groups.Count > 0)
            {
                // Moves each group's members next to its last member, so they print side by side
                // under one caption. Positions rise with member index because members were added
                // in walk order. Example: A(g), B, C(g) at 0, 1, 2. The target starts at 2; A is
                // removed and inserted at 1, giving B, A, C.
                foreach (ColumnGroup group in groups.Groups)
                {
                    int lastMember = group.Columns.Count - 1;
                    int target = -1;
                    for (int member = lastMember; member >= 0; member--)
                    {
                        // The last member is the anchor. Its row stays put, and target starts at
                        // its index.
                        if (member == lastMember)
                        {
                            target = group.Columns[member].Position;
                        }
                        else
                        {
                            // Copies the member's values into a new row, removes the original, and
                            // inserts the copy just before target.
                            DataRow sourceRow = visibleColumns.Rows[group.Columns[member].Position];
                            DataRow movedRow = visibleColumns.NewRow();
                            movedRow.ItemArray = sourceRow.ItemArray;
                            visibleColumns.Rows.RemoveAt(group.Columns[member].Position);
                            visibleColumns.Rows.InsertAt(movedRow, target - 1);
                            // The rows between the moved member and target moved up by one, so
                            // the stored positions of every group's members there follow them.
                            foreach (ColumnInfo shifted in groups.Groups.SelectMany(g => g.Columns))
                            {
                                if (shifted.Position > group.Columns[member].Position && shifted.Position < target)
                                    shifted.Position--;
                            }

                            // The next earlier member is placed in front of the one just moved.
                            target = target - 1;
                        }
                    }
                }
            }

            // Column headers take indexes 0 to visible-1, and group captions follow them.
            headers = new StiText[visibleColumns.Rows.Count + groups.Groups.Count];
            values = new StiComponent[visibleColumns.Rows.Count];
            // These sizes equal the counts taken in the walk, so the fill indexes below stay
            // within bounds.
            autoNumbers = new StiText[autoNumberCount];
            acceptTexts = new StiText[acceptCount];
            // The column name is built from pageSizeIndex; for example, 2 gives
            // "Landscape_PageW2". When that field's text is "A4", the width is read from
            // "Landscape_PageWAlt2" instead.
            double pageWidth = ExportHelper.ToDoubleSafe(printers.Printers.Rows[0][string.Format("Landscape_PageW{0}", pageSizeIndex)]);
            if (printers.Printers.Rows[0][string.Format("Landscape_PageW{0}", pageSizeIndex)].ToString() == "A4")
            {
                pageWidth = ExportHelper.ToDoubleSafe(printers.Printers.Rows[0][string.Format("Landscape_PageWAlt{0}", pageSizeIndex)]);
            }

            // Printable width is the page width minus the left and right margins, in the same
            // units as ColWidth.
            double printableWidth = pageWidth - (ExportHelper.ToDoubleSafe(settings.CommonSetting.Rows[0]["MarginLeft"]) + ExportHelper.ToDoubleSafe(settings.CommonSetting.Rows[0]["MarginRight"]));
            // Scale is rounded to two decimals. Example: visible widths 10, 20 and 30 total 60;
            // with a printable width of 200 the scale is 0.3, so the column of 20 becomes 20 / 0.3
            // / 10 = 6.67.
            double scale = Math.Round(totalWidth / printableWidth, 2);
            double offsetX = 0;
            StiTextHorAlignment alignment = StiTextHorAlignment.Center;
            // Row heights are divided by ten. secondRowHeight sizes the auto-number and accept
            // texts when it is above zero; otherwise they use rowHeight.
            double rowHeight = ExportHelper.ToDoubleSafe(settings.CommonSetting.Rows[0]["RowHight"]) / 10;
            double secondRowHeight = ExportHelper.ToDoubleSafe(settings.CommonSetting.Rows[0]["HeaderHight"]) / 10;
            // When groups exist, GroupCaptionHight is raised to at least 10 in the settings
            // themselves, so the caller's dataset keeps the raised value.
            if (groups.Groups.Count > 0)
            {
                if (ExportHelper.ToDoubleSafe(settings.CommonSetting.Rows[0]["GroupCaptionHight"]) < 10)
                {
                    settings.CommonSetting.Rows[0]["GroupCaptionHight"] = 10;
                }
            }

            int groupIndex = 0;
            string currentGroup = "";
            double groupWidth = 0;
            int autoNumberIndex = 0;
            int acceptIndex = 0;
            int lastVisible = visibleColumns.Rows.Count - 1;
            double usedWidth = 0;
            // The header fill comes from BrushColorForSumFooter and is set to transparent when
            // ColorAltRow is off or hideForFactor holds.
            string sumFooterColor = settings.CommonSetting.Rows[0]["BrushColorForSumFooter"].ToString();
            bool altRowColor = ExportHelper.ToBooleanSafe(settings.CommonSetting.Rows[0]["ColorAltRow"]);
            Color headerColor = ExportHelper.ToColor(sumFooterColor);
            // With &&, the Factor row is read only for Factor prints.
            bool hideForFactor = printType == PrintType.Factor && ExportHelper.ToBooleanSafe(settings.Factor.Rows[0]["HidePrint"]);
            if (!altRowColor | hideForFactor)
            {
                headerColor = Color.Transparent;
            }

            double columnWidth = 0;
            // offsetX is the left edge of column i. The for iterator adds the previous columnWidth
            // after each column, including after the continue, and column 0 starts at 0.
            for (int i = 0; i <= lastVisible; offsetX = offsetX + columnWidth, i++)
            {
                // The font size is kept as text and parsed with float.Parse for each component
                // that uses it.
                string fontSize = visibleColumns.Rows[i]["ColFontSize"].ToString();
                object widthValue = visibleColumns.Rows[i]["ColWidth"];
                // A null width takes an even share of the printable width, before scaling.
                if (widthValue == null || widthValue == DBNull.Value)
                    widthValue = printableWidth / visibleColumns.Rows.Count;

                columnWidth = Math.Round(Convert.ToDouble(widthValue) / scale / 10, 2);
                // The last column takes whatever remains, so the widths always sum to
                // printableWidth / 10. With 200 printable and 13.33 used by two columns, the last
                // column gets 6.67.
                if (i == lastVisible)
                {
                    columnWidth = printableWidth / 10 - usedWidth;
                }

                usedWidth = usedWidth + columnWidth;
                double headerTop;
                double headerHeight;
                // A grouped column's header fills the lower half. For example, GroupCaptionHight
                // 10 gives top 0.5 and height 0.5, while an ungrouped header spans 1.0 from the
                // top. The group caption fills the upper half later.
                if (visibleColumns.Rows[i]["ColCaption2"].ToString() != "")
                {
                    headerTop = Math.Round(ExportHelper.ToDoubleSafe(settings.CommonSetting.Rows[0]["GroupCaptionHight"]) / 10 / 2, 2);
                    headerHeight = headerTop;
                    groupWidth = groupWidth + columnWidth;
                    // A change in ColCaption2 from the previous grouped column starts a new run:
                    // the width restarts, the left offset is recorded and groupIndex advances.
                    // Column g of groupBounds is the g-th run met in this loop.
                    if (currentGroup != visibleColumns.Rows[i]["ColCaption2"].ToString())
                    {
                        groupWidth = columnWidth;
                        groupBounds[1, groupIndex] = offsetX;
                        groupIndex++;
                        currentGroup = visibleColumns.Rows[i]["ColCaption2"].ToString();
                    }

                    // The run width is updated on every member, so it holds the full sum after the
                    // last one.
                    groupBounds[0, groupIndex - 1] = groupWidth;
                }
                else
                {
                    headerTop = 0;
                    headerHeight = Math.Round(ExportHelper.ToDoubleSafe(settings.CommonSetting.Rows[0]["GroupCaptionHight"]) / 10, 2);
                }

                headers[i] = new StiText(new RectangleD(offsetX, headerTop, columnWidth, headerHeight));
                headers[i].Name = visibleColumns.Rows[i]["ColName"] + "_H";
                if ((bool)visibleColumns.Rows[i]["RotationAngle"])
                {
                    headers[i].TextOptions.Angle = 90;
                }

                // hideForFactor removes the header's border and text; its fill is transparent in
                // that case too.
                StiBorder headerBorder = new StiBorder(hideForFactor ? StiBorderSides.None : StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                headers[i].WordWrap = wrapHeaders;
                headers[i].Border = headerBorder;
                headers[i].Brush = new StiSolidBrush(headerColor);
                headers[i].Text = hideForFactor ? "" : visibleColumns.Rows[i]["ExProCaption1"].ToString();
                // Right-to-left text is the inverse of the walk flag, so a forward walk prints
                // left-to-right text.
                headers[i].TextOptions.RightToLeft = !leftToRight;
                headers[i].HorAlignment = StiTextHorAlignment.Center;
                headers[i].VertAlignment = StiVertAlignment.Center;
                // The font comes from the common settings; a failure leaves the component's
                // default font.
                try
                {
                    headers[i].Font = FontFactory.CreateFont(settings.CommonSetting.Rows[0]["FontName"].ToString(), ExportHelper.ToSingleSafe(settings.CommonSetting.Rows[0]["HeaderFontSize"]), ExportHelper.ToBooleanSafe(settings.CommonSetting.Rows[0]["HeaderBold"]), ExportHelper.ToBooleanSafe(settings.CommonSetting.Rows[0]["HeaderItalic"]), ExportHelper.ToBooleanSafe(settings.CommonSetting.Rows[0]["HeaderStrikeout"]));
                }
                catch
                {
                }

                // Each side starts with no line. An enabled side is drawn solid when its color
                // field is exactly "Black" and dotted otherwise; every line is drawn in black.
                StiPenStyle topStyle = StiPenStyle.None;
                StiPenStyle leftStyle = StiPenStyle.None;
                StiPenStyle rightStyle = StiPenStyle.None;
                StiPenStyle bottomStyle = StiPenStyle.None;
                if ((bool)visibleColumns.Rows[i]["BorderTop"])
                {
                    topStyle = (string)visibleColumns.Rows[i]["TopBorderColor"] == "Black" ? StiPenStyle.Solid : StiPenStyle.Dot;
                }

                if ((bool)visibleColumns.Rows[i]["BorderLeft"])
                {
                    leftStyle = (string)visibleColumns.Rows[i]["LeftBorderColor"] == "Black" ? StiPenStyle.Solid : StiPenStyle.Dot;
                }

                if ((bool)visibleColumns.Rows[i]["BorderRight"])
                {
                    rightStyle = (string)visibleColumns.Rows[i]["RightBorderColor"] == "Black" ? StiPenStyle.Solid : StiPenStyle.Dot;
                }

                if ((bool)visibleColumns.Rows[i]["BorderBottom"])
                {
                    bottomStyle = (string)visibleColumns.Rows[i]["BottomBorderColor"] == "Black" ? StiPenStyle.Solid : StiPenStyle.Dot;
                }

                // Line widths come from the size fields, passed in the order top, bottom, left,
                // right.
                StiAdvancedBorder cellBorder = new StiAdvancedBorder(Color.Black, Convert.ToDouble(visibleColumns.Rows[i]["BorderTopSize"]), topStyle, Color.Black, Convert.ToDouble(visibleColumns.Rows[i]["BorderBottomSize"]), bottomStyle, Color.Black, Convert.ToDouble(visibleColumns.Rows[i]["BorderLeftSize"]), leftStyle, Color.Black, Convert.ToDouble(visibleColumns.Rows[i]["BorderRightSize"]), rightStyle, false, 4, new StiSolidBrush(Color.Black), false);

                // Only visible columns are in visibleColumns; a column prints as a text cell
                // unless it is marked as a barcode.
                if (!ExportHelper.ToBooleanSafe(visibleColumns.Rows[i]["isBarcode"]))
                {
                    // The value cell sits at the top of its band with rowHeight as its height.
                    StiText valueText = new StiText(new RectangleD(offsetX, 0, columnWidth, rowHeight));
                    valueText.Name = visibleColumns.Rows[i]["ColName"] + "_V";
                    valueText.Brush = new StiSolidBrush(Color.Transparent);
                    valueText.Border = cellBorder;
                    valueText.TextOptions.RightToLeft = !leftToRight;
                    values[i] = valueText;

                    // For Factor prints with HideBorderFactorPrint set, the cell border is
                    // replaced by no border.
                    if (printType == PrintType.Factor)
                    {
                        if (ExportHelper.ToBooleanSafe(settings.Factor.Rows[0]["HideBorderFactorPrint"]))
                        {
                            valueText.Border = new StiBorder(StiBorderSides.None, Color.Transparent, 0, StiPenStyle.None);
                        }
                    }

                    // Chooses alignment from ColFillName using three literals. The first gives
                    // Right when the cell's RightToLeft is off and Left when it is on; the second
                    // gives the reverse; the third gives Center. Any other value keeps Center from
                    // the reset at the end of the previous column.
                    string fillName = visibleColumns.Rows[i]["ColFillName"].ToString();
                    switch (fillName)
                    {
                        case "فیلد تراز راست":
                            alignment = !valueText.TextOptions.RightToLeft ? StiTextHorAlignment.Right : StiTextHorAlignment.Left;
                            break;
                        case "فیلد تراز چپ":
                            alignment = valueText.TextOptions.RightToLeft ? StiTextHorAlignment.Right : StiTextHorAlignment.Left;
                            break;
                        case "فیلد تراز وسط":
                            alignment = StiTextHorAlignment.Center;
                            break;
                    }

                    // The auto-number cell shows the plain ColName text, with a white fill, a full
                    // black border and the suffix _V1.
                    if ((bool)visibleColumns.Rows[i]["IsAutoNumber"])
                    {
                        double autoNumberHeight = 0;
                        if (secondRowHeight > 0)
                        {
                            autoNumberHeight = secondRowHeight;
                        }
                        else
                        {
                            autoNumberHeight = rowHeight;
                        }

                        autoNumbers[autoNumberIndex] = new StiText(new RectangleD(offsetX, 0, columnWidth, autoNumberHeight));
                        autoNumbers[autoNumberIndex].Name = visibleColumns.Rows[i]["ColName"] + "_V1";
                        autoNumbers[autoNumberIndex].Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                        autoNumbers[autoNumberIndex].Brush = new StiSolidBrush(Color.White);
                        autoNumbers[autoNumberIndex].Text = visibleColumns.Rows[i]["ColName"].ToString();
                        autoNumbers[autoNumberIndex].HorAlignment = alignment;
                        autoNumbers[autoNumberIndex].VertAlignment = StiVertAlignment.Center;
                        autoNumbers[autoNumberIndex].TextOptions.RightToLeft = !leftToRight;
                        autoNumbers[autoNumberIndex].CanGrow = true;
                        autoNumbers[autoNumberIndex].GrowToHeight = true;
                        if (printType == PrintType.Factor)
                        {
                            if (ExportHelper.ToBooleanSafe(settings.Factor.Rows[0]["HideBorderFactorPrint"]))
                            {
                                autoNumbers[autoNumberIndex].Border = new StiBorder(StiBorderSides.None, Color.Transparent, 0, StiPenStyle.None);
                            }
                        }

                        try
                        {
                            // Any failure is swallowed, including a size that float.Parse rejects,
                            // and the default font stays.
                            autoNumbers[autoNumberIndex].Font = FontFactory.CreateFont(visibleColumns.Rows[i]["ColFontName"].ToString(), float.Parse(fontSize), (bool)visibleColumns.Rows[i]["FontBold"], (bool)visibleColumns.Rows[i]["FontItalic"], (bool)visibleColumns.Rows[i]["FontStrikeout"]);
                        }
                        catch
                        {
                        }

                        autoNumberIndex++;
                    }

                    // The text joins ColAcceptC and ColName with spaces; for example, "X" and
                    // "Qty" give " X Qty ". The fill is empty.
                    if (visibleColumns.Rows[i]["ColAcceptC"].ToString() != "")
                    {
                        double acceptHeight = 0;
                        if (secondRowHeight > 0)
                        {
                            acceptHeight = secondRowHeight;
                        }
                        else
                        {
                            acceptHeight = rowHeight;
                        }

                        acceptTexts[acceptIndex] = new StiText(new RectangleD(offsetX, 0, columnWidth, acceptHeight));
                        acceptTexts[acceptIndex].Name = visibleColumns.Rows[i]["ColName"] + "_VF";
                        acceptTexts[acceptIndex].Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                        acceptTexts[acceptIndex].Brush = new StiEmptyBrush();
                        acceptTexts[acceptIndex].Text = string.Format(" {0} {1} ", visibleColumns.Rows[i]["ColAcceptC"], visibleColumns.Rows[i]["ColName"]);
                        acceptTexts[acceptIndex].HorAlignment = alignment;
                        acceptTexts[acceptIndex].VertAlignment = StiVertAlignment.Center;
                        acceptTexts[acceptIndex].TextOptions.RightToLeft = !leftToRight;
                        acceptTexts[acceptIndex].CanGrow = true;
                        acceptTexts[acceptIndex].GrowToHeight = true;
                        if (printType == PrintType.Factor)
                        {
                            if (ExportHelper.ToBooleanSafe(settings.Factor.Rows[0]["HideBorderFactorPrint"]))
                            {
                                acceptTexts[acceptIndex].Border = new StiBorder(StiBorderSides.None, Color.Transparent, 0, StiPenStyle.None);
                            }
                        }

                        try
                        {
                            acceptTexts[acceptIndex].Font = FontFactory.CreateFont(visibleColumns.Rows[i]["ColFontName"].ToString(), float.Parse(fontSize), (bool)visibleColumns.Rows[i]["FontBold"], (bool)visibleColumns.Rows[i]["FontItalic"], (bool)visibleColumns.Rows[i]["FontStrikeout"]);
                        }
                        catch
                        {
                        }

                        acceptIndex++;
                    }

                    // The text color comes from the ColColor name through ExportHelper.ToColor.
                    Color textColor = ExportHelper.ToColor(visibleColumns.Rows[i]["ColColor"].ToString());
                    valueText.TextBrush = new StiSolidBrush(textColor);
                    valueText.HorAlignment = alignment;
                    valueText.VertAlignment = StiVertAlignment.Center;
                    // WordWrap follows the CanGrow field, while the cell always grows in height.
                    valueText.WordWrap = (bool)visibleColumns.Rows[i]["CanGrow"];
                    valueText.CanGrow = true;
                    valueText.GrowToHeight = true;
                    // The reset comes after this column's auxiliary cells and value cell have
                    // taken the alignment, so the next column starts from Center.
                    alignment = StiTextHorAlignment.Center;
                    // The default font name comes from the column; it may be replaced for numeric
                    // columns below.
                    string valueFontName = visibleColumns.Rows[i]["ColFontName"].ToString();
                    // A column named "SumA" gets a fixed literal text instead of a data
                    // expression; this check runs before the type check.
                    if (visibleColumns.Rows[i]["ColName"].ToString() == "SumA")
                    {
                        valueText.Text = "تجمیع فاکتور";
                    }
                    else if (visibleColumns.Rows[i]["TypeOfColumn"] != DBNull.Value
                             && StimulPrintFramework.Util.IsNumericType(visibleColumns.Rows[i]["TypeOfColumn"].ToString()))
                    {
                        // Number format defaults are no decimals, no grouping, negative pattern 1
                        // and "." as the decimal separator.
                        int decimals = 0;
                        bool threeDigits = false;
                        int negativePattern = 1;
                        string decimalSeparator = ".";
                        if (visibleColumns.Rows[i]["DecLen"] != DBNull.Value)
                        {
                            if (visibleColumns.Rows[i]["DecLen"] != null)
                            {
                                decimals = Convert.ToInt32(visibleColumns.Rows[i]["DecLen"]);
                            }
                        }

                        if (visibleColumns.Rows[i]["IsThreeDigits"] != DBNull.Value)
                        {
                            if (visibleColumns.Rows[i]["IsThreeDigits"] != null)
                            {
                                threeDigits = (bool)visibleColumns.Rows[i]["IsThreeDigits"];
                            }
                        }

                        // py_AlignCol supplies the negative pattern, used both by the number
                        // format and by BuildNumberExpression.
                        if (visibleColumns.Rows[i]["py_AlignCol"] != DBNull.Value)
                        {
                            if (visibleColumns.Rows[i]["py_AlignCol"] != null)
                            {
                                negativePattern = Convert.ToInt32(visibleColumns.Rows[i]["py_AlignCol"]);
                            }
                        }

                        try
                        {
                            // When UseFontByLanguage is on and FontNamePersian is non-empty, that
                            // font replaces the column font for this numeric cell.
                            if (ExportHelper.ToBooleanSafe(settings.CommonSetting.Rows[0]["UseFontByLanguage"]))
                            {
                                if (settings.CommonSetting.Rows[0]["FontNamePersian"] != DBNull.Value)
                                {
                                    if (!string.IsNullOrEmpty(settings.CommonSetting.Rows[0]["FontNamePersian"].ToString()))
                                    {
                                        // A number column then prints in the Persian font.
                                        valueFontName = settings.CommonSetting.Rows[0]["FontNamePersian"].ToString();
                                    }
                                }
                            }

                            // The grouping separator is "," with groups of 3; threeDigits turns
                            // grouping on.
                            valueText.TextFormat = new StiNumberFormatService(negativePattern, decimalSeparator, decimals, ",", 3, threeDigits, false, ":");
                        }
                        catch
                        {
                            // Even if the try block fails, the cell still gets a number format.
                            valueText.TextFormat = new StiNumberFormatService(negativePattern, ".", decimals, ",", 3, threeDigits, false, ":");
                        }

                        // For column Qty the expression is "{Iif(Qty)}".
                        string expression = "{Iif(" + visibleColumns.Rows[i]["ColName"] + ")}";
                        // With DisablePersianFormat off, the text becomes
                        // "{toPersianword({Iif(Qty)})}"; with it on, BuildNumberExpression builds
                        // the text.
                        if (!ExportHelper.ToBooleanSafe(settings.CommonSetting.Rows[0]["DisablePersianFormat"]))
                        {
                            valueText.Text = "{toPersianword(" + expression + ")}";
                        }
                        else
                        {
                            valueText.Text = BuildNumberExpression(expression, decimals, threeDigits, decimalSeparator, negativePattern);
                        }
                    }
                    else
                    {
                        // Non-numeric columns print as "{IIF(Name)}" for a column named Name.
                        valueText.Text = "{IIF(" + visibleColumns.Rows[i]["ColName"] + ")}";
                    }

                    try
                    {
                        valueText.Font = FontFactory.CreateFont(valueFontName, float.Parse(fontSize), (bool)visibleColumns.Rows[i]["FontBold"], (bool)visibleColumns.Rows[i]["FontItalic"], (bool)visibleColumns.Rows[i]["FontStrikeout"]);
                    }
                    catch
                    {
                    }

                    // Skips the barcode code; the for iterator still advances offsetX.
                    continue;
                }

                // Barcode columns put a StiBarCode into values[i] in place of a text cell.
                StiBarCode barCode = new StiBarCode();
                values[i] = barCode;
                barCode.BackColor = Color.Transparent;
                barCode.AutoScale = true;
                barCode.Name = visibleColumns.Rows[i]["ColName"] + "_B";
                barCode.ClientRectangle = new RectangleD(offsetX, 0, columnWidth, rowHeight);
                barCode.CanGrow = true;
                barCode.GrowToHeight = true;
                string barCodeType = visibleColumns.Rows[i]["DocType"].ToString();
                // Each registered barcode type service is compared by its ToString text with
                // DocType. The last match wins, and with no match the new barcode keeps its
                // default type.
                foreach (StiBarCodeTypeService service in StiConfig.Services.GetServices(typeof(StiBarCodeTypeService)))
                {
                    if (service.ToString() == barCodeType)
                    {
                        barCode.BarCodeType = service;
                    }
                }

                // This font call is not in a try block, so a size that float.Parse rejects ends
                // the method with an exception.
                barCode.Font = FontFactory.CreateFont(visibleColumns.Rows[i]["ColFontName"].ToString(), float.Parse(fontSize), (bool)visibleColumns.Rows[i]["FontBold"], (bool)visibleColumns.Rows[i]["FontItalic"], (bool)visibleColumns.Rows[i]["FontStrikeout"]);
                barCode.Border = cellBorder;
                barCode.Code = new StiBarCodeExpression("{IIF(" + visibleColumns.Rows[i]["ColName"] + ")}");
            }

            // Group caption headers are stored at headers[lastHeader + 1 + g]; with 5 columns and
            // 2 groups they take indexes 5 and 6.
            int lastHeader = visibleColumns.Rows.Count - 1;
            int g = 0;
            while (g < groups.Groups.Count)
            {
                // Each caption starts at the top and spans its recorded offset and run width, with
                // half the GroupCaptionHight divided by ten as its height.
                headers[lastHeader + 1 + g] = new StiText(new RectangleD(groupBounds[1, g], 0, groupBounds[0, g], ExportHelper.ToDoubleSafe(settings.CommonSetting.Rows[0]["GroupCaptionHight"]) / 10 / 2));
                headers[lastHeader + 1 + g].Name = groups.Groups[g].GroupName + "_H";
                // Group captions always get a full black border and the group name as text, even
                // when hideForFactor holds.
                StiBorder groupBorder = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid);
                headers[lastHeader + 1 + g].Border = groupBorder;
                headers[lastHeader + 1 + g].Brush = new StiSolidBrush(headerColor);
                headers[lastHeader + 1 + g].Text = groups.Groups[g].GroupName;
                headers[lastHeader + 1 + g].HorAlignment = StiTextHorAlignment.Center;
                headers[lastHeader + 1 + g].VertAlignment = StiVertAlignment.Center;
                try
                {
                    headers[lastHeader + 1 + g].Font = FontFactory.CreateFont(settings.CommonSetting.Rows[0]["FontName"].ToString(), ExportHelper.ToSingleSafe(settings.CommonSetting.Rows[0]["HeaderFontSize"]), ExportHelper.ToBooleanSafe(settings.CommonSetting.Rows[0]["HeaderBold"]), ExportHelper.ToBooleanSafe(settings.CommonSetting.Rows[0]["HeaderItalic"]), ExportHelper.ToBooleanSafe(settings.CommonSetting.Rows[0]["HeaderStrikeout"]));
                }
                catch
                {
                }

                g++;
            }
        }

        /// <summary>
        /// Builds a Format expression around value. The fraction holds one '#' per decimal, and the
        /// pattern "##,###" carries a leading "-" unless threeDigits is set. Example with value
        /// "{Iif(Qty)}", 2 decimals, threeDigits and pattern 1: "{Format('{##,###.## + 0 *
        /// Iif(('-'+##,###.##&lt;0),1,0):{Iif(Qty)}}')}".
        /// </summary>
        private static StiExpression BuildNumberExpression(string value,
                                                           int decimals,
                                                           bool threeDigits,
                                                           string decimalSeparator,
                                                           int negativePattern)
        {
            StiExpression expression = new StiExpression();
            StringBuilder fraction = new StringBuilder();
            // A negative decimals value makes Append throw ArgumentOutOfRangeException.
            fraction.Append('#', decimals);
            string pattern = "-##,###";
            // negative copies the pattern before threeDigits or decimals change it. For
            // negativePattern values outside 0 to 4 it stays "-##,###" with no fraction.
            string negative = pattern;
            if (threeDigits)
            {
                pattern = "##,###";
            }

            if (decimals > 0)
            {
                pattern = pattern + "." + fraction;
            }

            // Pattern 0 wraps the pattern in parentheses, 1 and 2 put a quoted sign before it, and
            // 3 and 4 put one after it.
            switch (negativePattern)
            {
                case 0:
                    negative = "('('+" + pattern + "+')')";
                    break;
                case 1:
                    negative = "'-'+" + pattern;
                    break;
                case 2:
                    negative = "'+'+" + pattern;
                    break;
                case 3:
                    negative = pattern + "+'-'";
                    break;
                case 4:
                    negative = pattern + "+'+'";
                    break;
            }

            expression.Value = "{Format('{" + pattern + " + 0 * Iif((" + negative + "<0),1,0):" + value + "}')}";
            return expression;
        }

        /// <summary>
        /// Builds one StiText per visible row of settings.ParametersFooter, in row order. The
        /// passed table is cleared; the reassignment that follows changes only the local variable,
        /// so the caller is left with an empty table.
        /// </summary>
        public static void BuildFooterTexts(out StiText[] footerTexts,
                                            double pageWidth,
                                            PrintSettingDataSet settings,
                                            DataTable footer)
        {
            footer.Clear();
            footer = settings.ParametersFooter.Copy();
            // The array is sized to the visible rows, so textIndex never passes its end.
            int visibleCount = footer.Rows.Cast<DataRow>().Count(r => ExportHelper.ToBooleanSafe(r["IsVisible"]));
            footerTexts = new StiText[visibleCount];
            int textIndex = 0;
            int rowIndex = 0;
            while (rowIndex <= (footer.Rows.Count - 1))
            {
                if (ExportHelper.ToBooleanSafe(footer.Rows[rowIndex]["IsVisible"]))
                {
                    double posX;
                    double posY;
                    double width;
                    // TryParse leaves 0 for text it cannot parse, which places the text at the
                    // origin with zero width.
                    double.TryParse(footer.Rows[rowIndex]["ParX"].ToString(), out posX);
                    double.TryParse(footer.Rows[rowIndex]["ParY"].ToString(), out posY);
                    double.TryParse(footer.Rows[rowIndex]["ParW"].ToString(), out width);
                    double textWidth = width / 10;
                    // For TypeOfColumn equal to the literal, x is measured from the right edge.
                    // Example: pageWidth 20, ParW 50 (width 5) and ParX 30 give left 20 − 5 − 3 =
                    // 12; otherwise left is 3.
                    double textLeft = object.Equals(footer.Rows[rowIndex]["TypeOfColumn"], "شرکت") ? pageWidth - textWidth - posX / 10 : posX / 10;
                    double textTop = posY / 10;
                    // The height is fixed at 0.5 and CanGrow lets the text extend.
                    footerTexts[textIndex] = new StiText(new RectangleD(textLeft, textTop, textWidth, 0.5d));
                    footerTexts[textIndex].Name = footer.Rows[rowIndex]["Id"] + "_FT";
                    footerTexts[textIndex].CanGrow = true;
                    footerTexts[textIndex].Brush = new StiSolidBrush(Color.Transparent);
                    // The text is caption and value joined by a colon, such as "Total:120".
                    footerTexts[textIndex].Text = footer.Rows[rowIndex]["ColCaption"] + ":" + footer.Rows[rowIndex]["ParameterValue"];
                    // Footer text is always right-to-left, regardless of the column walk
                    // direction.
                    footerTexts[textIndex].TextOptions.RightToLeft = true;
                    footerTexts[textIndex].VertAlignment = StiVertAlignment.Center;
                    try
                    {
                        footerTexts[textIndex].Font = FontFactory.CreateFont(settings.CommonSetting.Rows[0]["FontName"].ToString(), ExportHelper.ToSingleSafe(settings.CommonSetting.Rows[0]["ParametersFontSize"]), ExportHelper.ToBooleanSafe(settings.CommonSetting.Rows[0]["ParametersBold"]), ExportHelper.ToBooleanSafe(settings.CommonSetting.Rows[0]["ParametersItalic"]), ExportHelper.ToBooleanSafe(settings.CommonSetting.Rows[0]["ParametersUnderline"]));
                    }
                    catch
                    {
                    }

                    textIndex++;
                }

                rowIndex++;
            }
        }

        /// <summary>
        /// Maps seven stored caption literals to StiPrintOnType values. Any other text, including
        /// null, falls back to AllPages, which is also what the first literal gives.
        /// </summary>
        public static StiPrintOnType ParsePrintOn(string value)
        {
            StiPrintOnType printOn = StiPrintOnType.AllPages;
            switch (value)
            {
                case "اولین گروه شکن":
                    printOn = StiPrintOnType.AllPages;
                    break;
                case "آخرین گروه شکن":
                    printOn = StiPrintOnType.ExceptFirstPage;
                    break;
                case "صفحات زوج-بندی":
                    printOn = StiPrintOnType.ExceptLastPage;
                    break;
                case "صفحات فرد- پایان":
                    printOn = StiPrintOnType.ExceptFirstAndLastPage;
                    break;
                case "پنجره بندی":
                    printOn = StiPrintOnType.OnlyFirstPage;
                    break;
                case "صفحات فرد- پنجره بندی":
                    printOn = StiPrintOnType.OnlyLastPage;
                    break;
                case "بدون صفحات فرد":
                    printOn = StiPrintOnType.OnlyFirstAndLastPage;
                    break;
            }

            return printOn;
        }

        /// <summary>
        /// Predicate for List.FindIndex; it uses exact string equality against GroupNameOfCol, so
        /// it depends on that property being set just before the call.
        /// </summary>
        private static bool IsGroupMatch(ColumnGroup group)
        {
            if (group.GroupName == GroupNameOfCol)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Computes the same rectangle as BuildFooterTexts from raw values, but trims the caption
        /// first. Example: pageWidth 20, parW 50 and parX 30 give left 12 for the literal caption
        /// and 3 otherwise, with width 5, top parY / 10 and height 0.5.
        /// </summary>
        public static RectangleD CalcFooterRect(double pageWidth,
                                                double parX,
                                                double parY,
                                                double parW,
                                                string caption)
        {
            double x = parX;
            double y = parY;
            double width = parW / 10;
            double left = object.Equals(caption.Trim(), "شرکت") ? pageWidth - width - x / 10 : x / 10;
            double top = y / 10;
            return new RectangleD(left, top, width, 0.5d);
        }
    }
}
