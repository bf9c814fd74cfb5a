/*
 * Puts the configured company logo into the report's HEADER data and builds positioned
 * right-to-left text boxes for the report parameters marked for printing. Both methods read the
 * first CommonSetting row of the print configuration, which supplies the logo path and the font.
 * BuildTextItems matches each configuration Parameters row to the report parameter row at the same
 * index.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Quaberen.PrintFramework;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
using System.Runtime.InteropServices;
using Inventory;

namespace StimulPrintFramework.Print
{
    public partial class GenerateHeader
    {
        /// <summary>
        /// Writes the logo bytes into the first cell of the first HEADER row, or null when the path
        /// is DBNull or empty. Any exception, such as an unreadable image file, is swallowed and
        /// leaves the cell as it was.
        /// </summary>
        static void ApplyCompanyLogo(PrintSettingDataSet _config, DataSet _reportdata, CurrentCompany _current_company_)
        {
            try
            {
                if (_config.CommonSetting.Rows[0]["CompanyLogoAddress"] != DBNull.Value)
                {
                    if (_config.CommonSetting.Rows[0]["CompanyLogoAddress"].ToString() != "")
                    {
                        _reportdata.Tables["HEADER"].Rows[0][0] = ExportHelper.ImageToBytes(new Bitmap(_config.CommonSetting.Rows[0]["CompanyLogoAddress"].ToString()));
                    }
                    else
                    {
                        _reportdata.Tables["HEADER"].Rows[0][0] = null;
                    }
                }
                else
                {
                    _reportdata.Tables["HEADER"].Rows[0][0] = null;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Produces one StiText for each parameter whose Print flag is true, in row order, so the
        /// array length always equals the number of printed rows.
        /// </summary>
        static void BuildTextItems(out StiText[] _txt, double _subHeaderLocationY, PrintSettingDataSet _config, DataTable _reportparameter)
        {
            Int32 _countin = 0;
            Int32 _count = 0;
            double _subHeaderLocationY_ = _subHeaderLocationY;
            Int32 j = 0;
            double width = 0, width_FARSI_WIDTH = 0, width_FILTER_TEXT = 0, width_subtitle_in_Persian = 0, LocationX = 0, LocationY = 0;
            _txt = null;
            try
            {
                // Counting first sizes the array exactly, and _count fills it without gaps as
                // skipped rows are passed over.
                _countin = (from DataRow d in _config.Parameters.Rows where ExportHelper.ToBooleanSafe(d["Print"]) select d).Count();
                _txt = new StiText[_countin];
                for (j = 0; j <= _reportparameter.Rows.Count - 1; j++)
                {
                    if (_config.Parameters.Rows.Count > 0)
                    {
                        if (ExportHelper.ToBooleanSafe(_config.Parameters.Rows[j]["Print"]))
                        {
                            // A value that fails to parse becomes 0, so the box collapses toward
                            // the origin instead of throwing. The configured widths are stored at
                            // ten times report units.
                            bool b1 = double.TryParse(_config.Parameters.Rows[j]["FarsiWidth"].ToString(), out width_FARSI_WIDTH);
                            bool b2 = double.TryParse(_config.Parameters.Rows[j]["Width"].ToString(), out width_FILTER_TEXT);
                            bool b3 = double.TryParse(_config.Parameters.Rows[j]["WidthInP"].ToString(), out width_subtitle_in_Persian);
                            width = width_subtitle_in_Persian / 10;
                            // For example, with WidthInP 40, FarsiWidth 20 and a Persian row,
                            // width is 4 and X is _subHeaderLocationY minus 6. Other rows use X of
                            // 2.
                            LocationX = _config.Parameters.Rows[j]["LanguageRightToLeft"].Equals("Persian") ? _subHeaderLocationY_ - width - width_FARSI_WIDTH / 10 : width_FARSI_WIDTH / 10;
                            LocationY = (width_FILTER_TEXT) / 10;
                            // The text reads as the translated subtitle, a colon, then the value
                            // in column "1" of the matching report parameter row.
                            _txt[_count] = new StiText(new RectangleD(LocationX, LocationY, width, 0.5)) { Name = _config.Parameters.Rows[j]["max_count"] + "_" + "txt", ShiftMode = StiShiftMode.None, Text = _config.Parameters.Rows[j]["PersianTranslatedSubtitle"] + " " + ":" + " " + _reportparameter.Rows[j]["1"] };
                            _txt[_count].TextOptions.RightToLeft = true;
                            _txt[_count].VertAlignment = StiVertAlignment.Center;
                            try
                            {
                                // If font creation fails, the box keeps its default font.
                                _txt[_count].Font = FontFactory.CreateFont(_config.CommonSetting.Rows[0]["FONT"].ToString(), ExportHelper.ToSingleSafe(_config.CommonSetting.Rows[0]["PrintFontSize"]), ExportHelper.ToBooleanSafe(_config.CommonSetting.Rows[0]["BOLD"]), ExportHelper.ToBooleanSafe(_config.CommonSetting.Rows[0]["ITALIC"]), ExportHelper.ToBooleanSafe(_config.CommonSetting.Rows[0]["UNDERLINE"]));
                            }
                            catch { }
                            _count = _count + 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The arguments and all local state are passed to the error reporter, and then the
                // exception is rethrown.
                object[] parameters = { _txt, _subHeaderLocationY, _config, _reportparameter, _countin, _subHeaderLocationY_, _count, j, width_FARSI_WIDTH, width_FILTER_TEXT, width_subtitle_in_Persian, width, LocationX, LocationY };
                ErrorReporter.HandleExceptions(ex, parameters);
                throw;
            }
        }
    }
}
