/*
 * Loads two id-to-name lookup tables from Data\Cities.xlsx under the application's startup folder
 * and answers name lookups from them. The first worksheet fills _OstanList, and each of its
 * entries then points to a further worksheet whose rows fill _ShahrList. GetOstanName loads the
 * data on first use, but GetShahrName does not, so it returns an empty string until one of the
 * other two methods has run. Any error while loading is swallowed and leaves whatever was read up
 * to that point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;


using System.Windows.Forms;
using OfficeOpenXml;

namespace Quaberen.TtmsUtil
{
    public static class TTmsCities
    {
        static Dictionary<Byte, String> _OstanList;
        static Dictionary<Int64, String> _ShahrList;


        public static void LoadData()
        {
            try
            {
                FileInfo existingFile = new FileInfo(Path.Combine(Application.StartupPath, @"Data\Cities.xlsx"));
                ExcelPackage package = new ExcelPackage(existingFile);

                if (package.Workbook != null)
                {
                    if (package.Workbook.Worksheets.Count > 0)
                    {
                        //Get the first worksheet
                        ExcelWorksheet workSheet = package.Workbook.Worksheets.First();

                        //Get the number of rows in the range
                        int totalRows = workSheet.Dimension.End.Row;

                        _OstanList = new Dictionary<byte, string>();

                        // Rows start at 2, so row 1 is never read as data.
                        for (int i = 2; i <= totalRows; i++)
                        {
                            string ostan_ID = workSheet.Cells[i, 1].RichText.Text;
                            // Rows with an empty first cell are skipped instead of failing in the
                            // byte conversion.
                            if (ostan_ID == "")
                                continue;
                            // The first six characters of the name cell are dropped, so a name
                            // shorter than six characters throws and silently ends the whole load.
                            string NameOstan = workSheet.Cells[i, 2].RichText.Text.Remove(0, 6);

                            _OstanList.Add(Convert.ToByte(ostan_ID), NameOstan);

                        }


                     
                    }
                }

                // The list order gives each Ostan entry a position used to choose its worksheet
                // below.
                var KeyValuePair = _OstanList.ToList();


                if (package.Workbook.Worksheets.Count > 0)
                {
                    _ShahrList = new Dictionary<long, string>();

                    foreach (var item in _OstanList)
                    {
                        // The sheet index is the entry's list position plus two, so the third
                        // entry (position 2) reads worksheet index 4.
                        int TotalRows = KeyValuePair.FindIndex(x => x.Key == item.Key) + 2;

                        var workSheet = package.Workbook.Worksheets[TotalRows];
                        int totalRows = workSheet.Dimension.End.Row;


                        for (int i = 2; i <= totalRows; i++)
                        {
                            string shahr_ID = workSheet.Cells[i, 1].RichText.Text;
                            if (shahr_ID == "")
                                continue;
                            string NameShahr = workSheet.Cells[i, 2].RichText.Text;
                            // An id that repeats on any sheet throws on Add and stops loading,
                            // leaving the entries read so far.
                            _ShahrList.Add(Convert.ToInt64(shahr_ID), NameShahr);
                        }


                    }
                }


            }
            catch {
          
               
            }
           
        }

        public static String GetOstanName(Byte id)
        {
            String result = string.Empty;

            if (_OstanList == null || _OstanList.Count <= 0)
                LoadData();

            try
            {
                // An unknown id throws inside the try and the method returns an empty string.
                result = _OstanList[id];
            }
            catch
            {
               
            }
            return result;
        }
        public static String GetShahrName(Int64 id)
        {
            String result = string.Empty;

            try
            {
                // No lazy load here, so if _ShahrList is still null or the id is absent, the
                // result is an empty string.
                result = _ShahrList[id];
            }
            catch
            {
            }

            return result;
        }
    }
}
