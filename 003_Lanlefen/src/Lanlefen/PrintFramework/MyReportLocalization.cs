/*
 * Resolves a report label text for a key. When canLocalized is false, it first tries a fixed table
 * of Persian captions, which is rebuilt on every call. Otherwise, or when that table lacks the
 * key, it reads the column of that name from the first row of a table named DtPrintReport. It
 * returns an empty string when neither source gives a value.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace Lanlefen.PrintFramework
{
    public static class MyReportLocalization
    {
        public static string GetLocalized(string key, DataTable table, bool canLocalized)
        {
            Dictionary<string, string> de;
            de = new Dictionary<string, string>();
            de.Add("empty_value", "           ");
            de.Add("StimulFrm_RptDT", "گزارش مربوط به تاریخ ");
            de.Add("StimulFrm_RptHour", "ساعت ثبت گزارش");
            de.Add("StimulFrm_RptTime", "تاریخ چاپ گزارش");
            de.Add("StimulFrm_RptUser", "کاربر گزارش گیر");
            de.Add("StimulFrm_NoData", "اطلاعاتی با توجه به روش جستجوی مورد نظر در پایگاه داده ذخیره نشده است");
            de.Add("codePrsn", "کد پرسنل");
            de.Add("codeSHPrsn", "ش پرسنلی");
            de.Add("ByDept", "توزیع نیرو :");
            de.Add("TotalRowDept", "تعداد نیرو های این بخش :");
            de.Add("namePrsn", "نام و نام خانوادگی ");
            de.Add("rowNo", "ردیف");
            de.Add("ByJobPost", "مشاغل :");
            de.Add("namePost", "شغل فردی");
            de.Add("TotalPrsnPost", " تعداد کاکنان ");
            de.Add("PostChartRow", "تعداد شغل");
            de.Add("timeWork", "ساعت کار");
            de.Add("pBudgetJobPost", "مشاغل بودجه منظر");
            de.Add("pBudgetJob", "بودجه های منظر");
            de.Add("W", "زن");
            de.Add("M", "مرد");
            de.Add("MW", "سایر");
            de.Add("pTotalByJobLevel", "بر اساس سطوح شغلی");
            de.Add("pTotalByTerm", "سابقه خدمت");
            // A missing key makes the indexer throw KeyNotFoundException, and the empty catch
            // turns that into a fall-through to the table lookup.
            if (!canLocalized)
                try
                {

                    return de[key];
                }
                catch
                {
                }
            // A null table throws here, because TableName is read with no prior check; a table
            // with any other name goes straight to the empty result.
            if (table.TableName == "DtPrintReport")
            {
                if (table.Rows.Count > 0)
                    try
                    {
                        // Only the first row is read. A key that is not a column name throws and
                        // is swallowed, giving an empty string; a DBNull cell also yields an empty
                        // string.
                        return table.Rows[0][key].ToString();
                    }
                    catch
                    {
                    }
            }
            return "";
        }
    }
}
