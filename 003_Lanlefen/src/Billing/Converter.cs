/*
 * Converts data between the forms used by reports and the UI. It flattens a Janus GridEX's visible
 * columns and rows into a DataTable, builds DataTables from object lists through property
 * descriptors, encrypts and decrypts files with Rijndael, and turns loose objects into booleans,
 * numbers, colors, autocomplete collections and image bytes. The methods are independent static
 * helpers that share no state. EncryptFile and DecryptFile depend on each other, since both derive
 * key and IV from the same literal. Most of the methods catch every exception and return a
 * fallback or partial result instead of throwing.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using ASANFramework;
using Janus.Windows.GridEX;
using StimulPrintFramework;

namespace Inventory
{
    /// <summary>
    /// Built under part 002's name ExportHelper (003 called it Converter, with members SafeToBoolean,
    /// ExportGridToTable, ...); the members carry 002's names, which its callers use.
    /// </summary>
    internal static class ExportHelper
    {

        /// <summary>
        /// آماده سازی داده ها بر اساس تنظیمات گرید لایوت،جهت مصرف در گزارشات
        /// </summary>
        public static DataTable ExportGridToDataTable(Janus.Windows.GridEX.GridEX Grid)
        {
            int I;
            string Key;
            DataColumn Column;
            List<GridEXRow> rs;

            // Builds the result in three passes. It picks the columns to export, then creates a
            // leading "LeadColumn" followed by one DataTable column per picked grid column in
            // Index order, and then copies every row from Grid.GetRows() cell by cell. Any
            // exception is swallowed by the outer catch, so the caller may receive a table with
            // only some of its columns or rows.
            System.Data.DataTable ResultTable = new System.Data.DataTable();
            // ColumnIndexes holds each exported column's Index value and fixes the order of the
            // table's columns. ExportColumnIndexes holds positions in RootTable.Columns and is
            // used to read cells.
            List<int> ColumnIndexes = new List<int>();
            List<int> ExportColumnIndexes = new List<int>();
            try
            {
                int columnSetIndex;

                for (I = 0; I <= Grid.RootTable.Columns.Count - 1; I++)
                {
                    string ZAPR;
                    // A null Tag becomes an empty string, so the comparison below never calls
                    // ToString on null.
                    if (Grid.RootTable.Columns[I].Tag == null) { ZAPR = ""; } else
                    {
                        ZAPR = Grid.RootTable.Columns[I].Tag.ToString();
                    }

                    Key = ZAPR;
                    //If an extra column (NOT visible but of course sending/saving to report) is sent for receiving in Client Details, 
                    //then that column must also be written
                    if (Grid.RootTable.Columns[I].Visible || Key == AsanResid.GetResidString(AsanResid.OpID.Balance))
                    {
                        ExportColumnIndexes.Add(I);
                    }
                }
                ExportColumnIndexes.ForEach(cn => { ColumnIndexes.Add(Grid.RootTable.Columns[cn].Index); });
                // Sorting by Index orders the table columns independently of their collection
                // position. For example, exported columns with Index 5, 2 and 7 yield LeadColumn,
                // then the columns with Index 2, 5 and 7.
                ColumnIndexes.Sort();
                columnSetIndex = -1;

                // This leading string column is never written by the row pass below, so it stays
                // empty in every row.
                Column = new System.Data.DataColumn();
                Column.ColumnName = "LeadColumn";
                Column.Caption = "LeadColumn";
                Column.DataType = System.Type.GetType("System.String");
                Column.ExtendedProperties.Add("Caption", "");
                ResultTable.Columns.Add(Column);

                ColumnIndexes.ForEach(ColumnIndex =>
                {
                    // Each Index is matched by scanning all the columns. The new column is named
                    // after the grid column's Key, so a duplicate Key makes Columns.Add throw,
                    // which ends the whole export through the outer catch.
                    for (int C = 0; C <= Grid.RootTable.Columns.Count - 1; C++)
                    {
                        if (Grid.RootTable.Columns[C].Index == ColumnIndex)
                        {
                            DataColumn NewColumn = new System.Data.DataColumn();
                            NewColumn.ColumnName = Grid.RootTable.Columns[C].Key;
                            // Reset for each column so that a column outside any column set does
                            // not inherit the previous column's set.
                            columnSetIndex = -1;
                            if (Grid.RootTable.Columns[C].ColumnSet != null)
                            {
                                columnSetIndex = Grid.RootTable.Columns[C].ColumnSet.Index;
                            }

                            // A column inside a column set carries the set caption as
                            // GroupCaption, and a Caption made of the column caption followed by
                            // the set caption. Other columns get an empty Caption property.
                            if (columnSetIndex >= 0)
                            {
                                NewColumn.ExtendedProperties.Add("GroupCaption", Grid.RootTable.ColumnSets[columnSetIndex].Caption);
                                NewColumn.ExtendedProperties.Add("Caption", Grid.RootTable.Columns[C].Caption + " از" + Grid.RootTable.ColumnSets[columnSetIndex].Caption);
                            }
                            else
                            {
                                NewColumn.ExtendedProperties.Add("Caption", "");
                            }

                            NewColumn.Caption = Grid.RootTable.Columns[C].Caption;

                            // Combo and value-list columns receive display text in the row pass,
                            // so their table type is string even when the underlying values are
                            // numeric.
                            if ((Grid.RootTable.Columns[C].EditType == Janus.Windows.GridEX.EditType.Combo) || 
                                (Grid.RootTable.Columns[C].EditType == Janus.Windows.GridEX.EditType.ComboBox) ||
                                (Grid.RootTable.Columns[C].EditType == Janus.Windows.GridEX.EditType.DropDownList) || 
                                (Grid.RootTable.Columns[C].HasValueList))
                            {
                                NewColumn.DataType = System.Type.GetType("System.String");
                            }
                            else if (StimulPrintFramework.Util.IsNumericType("System." + Grid.RootTable.Columns[C].DataTypeCode.ToString()))
                            {
                                // Numeric type codes map to the System type of the same name; for
                                // example, TypeCode.Decimal gives "System.Decimal" and so a
                                // decimal column. Dates, booleans and text fall to string, which
                                // lets the row pass store Yes/No text and Persian date strings.
                                NewColumn.DataType = System.Type.GetType("System." + Grid.RootTable.Columns[C].DataTypeCode);
                            }
                            else
                            {
                                NewColumn.DataType = System.Type.GetType("System.String");
                            }
                            ResultTable.Columns.Add(NewColumn);
                        }
                    }
                });
                // Cells are read through ExportColumnIndexes, which are collection positions, but
                // written by Key. The different ordering used for the table columns therefore does
                // not affect which field gets which value.
                rs = Grid.GetRows().ToList();

                rs.ForEach(grr =>
                {
                    DataRow rowData;
                    string ColumnKey;
                    rowData = ResultTable.NewRow();
                    foreach (int Indx in ExportColumnIndexes)
                    {
                        ColumnKey = Grid.RootTable.Columns[Indx].Key;

                        // Decimal and Int64 cells copy the raw value, and a null value becomes 0.
                        // For combo-style edit types the value is then replaced by the display
                        // text; if that assignment fails, the raw value stays.
                        if (Grid.RootTable.Columns[Indx].DataTypeCode == TypeCode.Decimal || Grid.RootTable.Columns[Indx].DataTypeCode == TypeCode.Int64)
                        {
                            if (grr.Cells[Indx].Value != null)
                            {
                                rowData[ColumnKey] = grr.Cells[Indx].Value;
                                if ((grr.Cells[Indx].Column.EditType == Janus.Windows.GridEX.EditType.Combo) || (grr.Cells[Indx].Column.EditType == Janus.Windows.GridEX.EditType.ComboBox) || (grr.Cells[Indx].Column.EditType == Janus.Windows.GridEX.EditType.DropDownList))
                                {
                                    try
                                    {
                                        rowData[ColumnKey] = grr.Cells[Indx].Text;
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            else
                            {
                                rowData[ColumnKey] = 0;
                            }
                        }
                        else
                        {
                            // Boolean cells become the Yes or No resource string. Null, DBNull and
                            // false all yield No.
                            if (Grid.RootTable.Columns[Indx].DataTypeCode == TypeCode.Boolean)
                            {
                                string s;
                                if (grr.Cells[Indx].Value != null)
                                {
                                    if (grr.Cells[Indx].Value != System.DBNull.Value)
                                    {
                                        if (Convert.ToBoolean(grr.Cells[Indx].Value))
                                        {
                                            s = AsanResid.GetResidString(AsanResid.OpID.YesString);
                                        }
                                        else
                                        {
                                            s = AsanResid.GetResidString(AsanResid.OpID.NoString);
                                        }
                                    }
                                    else
                                    {
                                        s = AsanResid.GetResidString(AsanResid.OpID.NoString);
                                    }
                                }
                                else
                                {
                                    s = AsanResid.GetResidString(AsanResid.OpID.NoString);
                                }

                                rowData[ColumnKey] = s;
                            }
                            else
                            {
                                // Every other type is copied as the cell's formatted Text.
                                rowData[ColumnKey] = grr.Cells[Indx].Text;
                            }
                        }
                        // Date cells, already stored as text above, are overwritten with the
                        // Persian calendar form when the value parses as a DateTime. Otherwise the
                        // text stays.
                        if (Grid.RootTable.Columns[Indx].DataTypeCode == TypeCode.DateTime)
                        {
                            try
                            {
                                if (Grid.RootTable.Columns[Indx].Tag != null)
                                {
                                    if (Grid.RootTable.Columns[Indx].Tag.ToString() == "ClientRegisterarDatePrime")
                                    {
                                        // This continue only skips the date conversion for this
                                        // column, so columns with this Tag keep their grid text.
                                        continue;
                                    }
                                }
                                DateTime Ldt;
                                // A null cell value throws here, and the inner catch leaves the
                                // text already stored.
                                if (DateTime.TryParse(grr.Cells[Indx].Value.ToString(), out Ldt))
                                {
                                    rowData[ColumnKey] = StimulPrintFramework.PersianDate.PersianDateConverter(Ldt);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    // The row is added even when some of its cells were skipped, and those fields
                    // keep their default.
                    ResultTable.Rows.Add(rowData);
                });
            }
            catch
            {
            }
            return ResultTable;
        }

        /// <summary>
        /// جدول رکوردست ورودی را ایجاد می کند
        /// </summary>
        public static DataTable ToDataTableNullableAware<T>(IList<T> data)
        {
            // Columns follow the TypeDescriptor property order, and values are read in that same
            // order, so column i always receives property i.
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new System.Data.DataTable();
            for (int i = 0; i <= (props.Count - 1); i++)
            {
                PropertyDescriptor prop = props[i];
                DataColumn k = new DataColumn();
                var PRType = prop.PropertyType;
                if (PRType.IsGenericType)
                {
                    // A Nullable<X> property becomes a column of type X with AllowDBNull set. For
                    // example, an int? property gives an Int32 column that accepts missing values.
                    if (PRType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        PRType = PRType.GetGenericArguments()[0];
                        k.AllowDBNull = true;
                    }
                }
                k.ColumnName = prop.Name;

                // A property named FileStream always gets a string column, whatever its declared
                // type.
                if (prop.Name == "FileStream")
                {
                    PRType = typeof(string);
                }
                k.DataType = PRType;
                k.ExtendedProperties.Add("Caption", "");
                table.Columns.Add(k);
            }

            object[] values = new object[props.Count];
            // An empty list yields a table that has all its columns and no rows.
            foreach (T item in data)
            {
                for (int i = 0; i <= values.Length - 1; i++)
                    values[i] = props[i].GetValue(item);
                table.Rows.Add(values);
            }

            return table;
        }

        public static DataTable ToDataTableBasic<T>(IList<T> data)
        {
            // Works like ToDataTableNullableAware but passes property types straight to
            // Columns.Add, which rejects Nullable<> types. Types with nullable properties
            // therefore belong with ToDataTableNullableAware. No Caption extended property is
            // added here.
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            for (int i = 0; i <= (props.Count - 1); i++)
            {
                PropertyDescriptor prop = props[i];
                table.Columns.Add(prop.Name, prop.PropertyType);
            }

            object[] values = new object[props.Count];
            foreach (T item in data)
            {
                for (int i = 0; i <= values.Length - 1; i++)
                    values[i] = props[i].GetValue(item);
                table.Rows.Add(values);
            }
            return table;
        }

        /// <summary>
        /// فایل دیتا ورودی را کد گذاری و در مسیر مشخص مقداردهی می کند
        /// </summary>
        public static void EncryptFile(string FileName, string CryptedFile)
        {
            // Any exception is swallowed, so the caller cannot tell whether the encrypted file was
            // written.
            try
            {
                // Key and IV are both the UTF-16 bytes of this literal, and DecryptFile repeats
                // the same literal. The two must stay equal for a file written here to be read
                // back.
                string key = "Stimul.NorveVik"; //encryption key
                UnicodeEncoding UE = new UnicodeEncoding();
                byte[] Data1d = UE.GetBytes(key);
                var Target_file = CryptedFile;
                // An existing output file is deleted first, so OpenOrCreate always starts from an
                // empty file.
                if (File.Exists(Target_file))
                {
                    File.Delete(Target_file);
                }
                FileStream fsOutpu = new FileStream(Target_file, FileMode.OpenOrCreate); //create filestream object to write                                                                                                                    
                RijndaelManaged RMCrypto = new RijndaelManaged();
                CryptoStream cs = new CryptoStream(fsOutpu, RMCrypto.CreateEncryptor(Data1d, Data1d), CryptoStreamMode.Write); // create cryptostream object that does encryption
                // OpenOrCreate creates an empty source file when the source is missing, instead of
                // failing.
                FileStream fsSource = new FileStream(FileName, FileMode.OpenOrCreate); // create filestream object to read the source file

                //read all source file contents and write to cryptostream and hence to output file
                int rde;
                while ((rde = fsSource.ReadByte()) != -1)
                {
                    cs.WriteByte((byte)rde);
                }
                fsSource.Close();
                // The CryptoStream is closed before the file stream so that its final padded block
                // is flushed into the output.
                cs.Close();

                fsOutpu.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// فایل کد گذاری شده را ازکد گشایی و در مسیر مشخص مقدار دهی می کند
        /// </summary>
        public static void DecryptFile(string FileName, string DecryptedFile)
        {
            // As in EncryptFile, errors are swallowed. A failure partway through can leave a
            // partially written output file.
            try
            {
                string key = "Stimul.NorveVik"; //decryption key
                UnicodeEncoding UE = new UnicodeEncoding();
                byte[] Data1d = UE.GetBytes(key);
                // FileMode.Open requires the encrypted file to exist, while FileMode.Create below
                // truncates or creates the output.
                FileStream fsInput = new FileStream(FileName, FileMode.Open);
                RijndaelManaged RMCryptoServiceProvider = new RijndaelManaged();
                CryptoStream cs = new CryptoStream(fsInput, RMCryptoServiceProvider.CreateDecryptor(Data1d, Data1d), CryptoStreamMode.Read); // create cryptostream object that does decryption
                FileStream fsOutput = new FileStream(DecryptedFile, FileMode.Create);
                int rde;
                // Bytes are decrypted one at a time until ReadByte returns -1 at the end of the
                // encrypted stream.
                while ((rde = cs.ReadByte()) != -1)
                {
                    fsOutput.WriteByte((byte)rde);
                }
                fsOutput.Close();
                cs.Close();
                fsInput.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// متد الحاقی برای تبدیل مجموعه رشته ها به مجموعه رشته های پیشنهادی
        /// </summary>
        public static AutoCompleteStringCollection ToAutoCompleteStringCollection(this IEnumerable<string> Collection)
        {
            AutoCompleteStringCollection result;
            // Only a null collection throws. Entries are added in enumeration order, and
            // duplicates are kept.
            if (Collection == null)
                throw new ArgumentNullException("Collection");
            result = new AutoCompleteStringCollection();
            foreach (string i in Collection)
                result.Add(i);
            return result;
        }

        /// <summary>
        /// متد برای تبدیل
        /// </summary>
        public static bool ToBooleanSafe(object ob)
        {
            bool result;
            // Convert.ToBoolean accepts bools, numbers and the strings "True" and "False".
            // Anything it rejects, such as "yes", gives false instead of an exception, and a null
            // input also yields false.
            try { result = Convert.ToBoolean(ob); } catch { result = false; };
            return result;
        }

        /// <summary>
        /// Follows the same rule as ToBooleanSafe: "12.5" gives 12.5, while "abc" or an
        /// out-of-range value gives 0 instead of throwing.
        /// </summary>
        public static decimal ToDecimalSafe(object ob)
        {
            decimal result;
            try { result = Convert.ToDecimal(ob); } catch { result = 0; };
            return result;
        }

        public static double ToDoubleSafe(object ob)
        {
            double result;
            try { result = Convert.ToDouble(ob); } catch { result = 0; };
            return result;
        }

        /// <summary>
        /// Same fallback as ToDecimalSafe, returning 0 for any value Convert.ToSingle rejects.
        /// </summary>
        public static float ToSingleSafe(object ob)
        {
            float result;
            try { result = Convert.ToSingle(ob); } catch { result = 0; };
            return result;
        }



        public static Color ToColor(object ob)
        {
            Color result;
            string Str;
            string[] ColStr;
            string[] ColStrSeti;
            try
            {
                // A null ob throws here, and the catch returns Black.
                Str = ob.ToString();
                // Text of the form "r;g;b" maps to FromArgb; for example, "255;0;0" gives red, and
                // the Arabic semicolon form is handled the same way. Fewer than three parts, or a
                // component outside 0 to 255, throws and yields Black. Any parts beyond the third
                // are ignored.
                if (Str.Contains(";"))
                {
                    ColStr = Str.Split(';');
                    result = Color.FromArgb(Convert.ToInt32(ColStr[0]), Convert.ToInt32(ColStr[1]), Convert.ToInt32(ColStr[2]));
                }
                else if (Str.Contains("؛"))
                {
                    ColStrSeti = Str.Split('؛');
                    result = Color.FromArgb(Convert.ToInt32(ColStrSeti[0]), Convert.ToInt32(ColStrSeti[1]), Convert.ToInt32(ColStrSeti[2]));
                }
                else if (Str == string.Empty)
                    result = Color.Transparent;

                else
                {
                    // Any other non-empty text is passed to Color.FromName as a known color name
                    // such as "Red". An empty string gives Transparent instead.
                    result = Color.FromName(Str);
                }
            }
            catch
            {
                result = Color.Black;
            }
            return result;
        }

        public static byte[] ImageToBytes(System.Drawing.Image M_img)
        {
            // ImageConverter returns the image encoded as a byte array.
            var converter = new System.Drawing.ImageConverter();
            return (byte[])converter.ConvertTo(M_img, typeof(byte[]));
        }


    }

}
