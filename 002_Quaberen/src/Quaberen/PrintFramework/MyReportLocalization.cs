/*
 * Resolves a report label either from a fixed key-to-text table or from the first row of a table
 * named "Print_data", optionally followed by " : ". The fixed table is tried first only when
 * canLocalized is false, and a miss there falls through to the data table.
 */
using System.Collections.Generic;
using System.Data;

namespace Quaberen.PrintFramework {
	public static class MyReportLocalization {
		public static string GetLocalized(string key, DataTable table, bool canLocalized, bool addSplitter, bool noLable = false) {
			// noLable wins over every other argument and returns before table is touched.
			if (noLable) return "";
			Dictionary<string, string> localizeData = new Dictionary<string, string>() {
				{ "Pharse1","الفيش" },
				{ "Pharse2","الملفات" },
				{ "Pharse3","الفيش"},
				{ "Pharse4","الملفات" },
				{ "Pharse5","الوارد" },
				{ "Pharse6","الرقم" },
				{ "Pharse7","تاريخ الادخال" },
				{ "Pharse8","الهوية" },
				{ "Pharse9","التاريخ " },
				{ "Pharse10","التاريخ " },
				{ "Pharse11","مدخل الملف" },
				{ "Pharse12","تاريخ الموعد" },
				{ "Pharse13","القسم" },
				{ "Pharse14","الفرع" },
				{ "Pharse15","تاريخ الادخال" },
				{ "Pharse16","النوع" },
				{ "Pharse17","نوع الطلب" },
				{ "Pharse18","نشط " },
				{ "Pharse19", "سافك دعاوي "},
				{ "Pharse20","سافك غير دعاوي" },
				{ "Pharse21","المدنيين" },
				{ "Pharse22","العسكريين" },
				{ "Pharse23","رقم الملف" },
				{ "Pharse24","تاريخ الكتاب" },
				{ "Pharse25","من" },
				{ "Pharse26","إلى" },
				{ "Pharse27","رقم الكتاب" },
				{ "Pharse28","كتاب الصادر" },
				{ "Pharse29","كتاب الوارد" },
				{ "Pharse30","كتاب داخلي" },
				{ "Pharse31","صورة طبق الأصل" },
				{ "Pharse32","رسالة شكر" }
			};
			// A key absent from the dictionary throws, and the empty catch sends control on to the
			// table lookup.
			if (!canLocalized) {
				try {
					string val = localizeData[key];
					if (addSplitter) val += " : ";
					return val;
				} catch { }
			}
			// Here key is a column name; a missing column throws and is swallowed. table must be
			// non-null whenever this line is reached.
			if (table.TableName == "Print_data" && table.Rows.Count > 0) {
				try {
					string val = table.Rows[0][key].ToString();
					if (addSplitter) val += " : ";
					return val;
				} catch { }
			}
			// For example, an unknown key with no matching column yields "", with no separator.
			return "";
		}
	}
}
