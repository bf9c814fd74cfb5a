using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Validation;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.Forms.UserControls;
using Telerik.WinControls.UI;

namespace Quaberen.Forms.ImportData
{
    /// <summary>
    /// The import itself. The page the form was opened on (SelectedPageIndex) says what the rows
    /// become: page 0 people, page 1 products. Each target box holds the name of the sheet column
    /// that fills its field. "بررسی" checks the rows, "شروع" reads them into new people or products
    /// shown in the preview, "ذخیره" writes those to the database.
    /// </summary>
    public partial class ImportDataFromExcel : RadForm
    {
        private const int PeoplePageIndex = 0;
        private const int StuffPageIndex = 1;

        /// <summary>Rows that passed the check, in sheet order.</summary>
        private List<DataRow> ValidRows = new List<DataRow>();
        /// <summary>Sheet column index of each mapped field.</summary>
        private Dictionary<string, int> MappedIndexes = new Dictionary<string, int>();
        /// <summary>Sheet unit text → StuffUnit id (as MapUnitFrm returns it); DBNull where none.</summary>
        private Dictionary<string, object> UnitMap = new Dictionary<string, object>();
        /// <summary>Sheet text of the service column → true/false.</summary>
        private Dictionary<string, object> ServiceMap = new Dictionary<string, object>();
        /// <summary>The people or products read by "شروع", written by "ذخیره".</summary>
        private IList PreparedRows;

        /// <summary>Field → target box of the page the form was opened on.</summary>
        private Dictionary<string, myRadTextbox> TargetBoxes()
        {
            if (SelectedPageIndex == StuffPageIndex)
                return new Dictionary<string, myRadTextbox>
                {
                    { "Name", TagsBox }, { "Code", ReferenceBox }, { "Unit", LocationBox },
                    { "SalePrice", EstimateBox }, { "PurchasePrice", AssigneeBox }, { "Balance", ContactBox },
                    { "IsService", CompanyBox }, { "ProductGroup", CategoryBox },
                };
            return new Dictionary<string, myRadTextbox>
            {
                { "FullName", ClientNameBox }, { "PreName", ProjectNameBox }, { "Mobile", TaskNameBox },
                { "Phone", PriorityBox }, { "Fax", StatusBox }, { "Email", OwnerBox },
                { "Address", DescriptionBox }, { "PostalCode", NotesBox }, { "NationalCode", ManagerBox },
                { "EconomyCode", EndDateBox }, { "RegCode", StartDateBox },
            };
        }

        private string NameField { get { return SelectedPageIndex == StuffPageIndex ? "Name" : "FullName"; } }

        private void ValidateButtonClick(object sender, EventArgs e)
        {
            ValidateRows();
        }

        private void StartImportClick(object sender, EventArgs e)
        {
            StartImport();
        }

        private void SaveButtonClick(object sender, EventArgs e)
        {
            SaveImportedRows();
        }

        /// <summary>Drops the rows read so far and shows the sheet again.</summary>
        private void BackButtonClick(object sender, EventArgs e)
        {
            PreparedRows = null;
            SaveButton.Enabled = false;
            PreviewGrid.DataSource = ExcelData;
        }

        /// <summary>
        /// The column a box names: a header of the sheet, or the placeholder the column list shows
        /// for a blank header (its position). -1 when the sheet has no such column.
        /// </summary>
        private int ColumnIndexOf(string columnName)
        {
            if (ExcelData.Columns.Contains(columnName))
                return ExcelData.Columns[columnName].Ordinal;
            int position = ColumnList == null ? -1 : ColumnList.FindIndex(c => c.ColName == columnName);
            return position < ExcelData.Columns.Count ? position : -1;
        }

        private string CellText(DataRow row, string field)
        {
            int index;
            if (!MappedIndexes.TryGetValue(field, out index)) return null;
            object value = row[index];
            if (value == null || value == DBNull.Value) return null;
            string text = value.ToString().Trim();
            return text.Length == 0 ? null : text;
        }

        /// <summary>A number as the sheet shows it, Persian digits and thousands separators allowed.</summary>
        private static bool TryParseNumber(string text, out decimal number)
        {
            number = 0;
            if (text == null) return true;
            var chars = text.Select(c =>
                c >= '۰' && c <= '۹' ? (char)('0' + c - '۰') :
                c >= '٠' && c <= '٩' ? (char)('0' + c - '٠') :
                c == '٫' ? '.' : c == '٬' ? ',' : c).ToArray();
            return decimal.TryParse(new string(chars), NumberStyles.Any, CultureInfo.InvariantCulture, out number);
        }

        private static readonly string[] NumberFields = { "SalePrice", "PurchasePrice", "Balance" };

        /// <summary>
        /// Checks the mapping and the rows of the shown sheet. A row without a name is skipped
        /// (a person or a product is never saved without one); for products a row whose numbers
        /// cannot be read, or whose code is already used, is skipped too. Unit names and service
        /// values that match nothing known are mapped by the user in MapUnitFrm. True when at
        /// least one row can be imported.
        /// </summary>
        private bool ValidateRows()
        {
            ValidRows = new List<DataRow>();
            ValidationErrors.Clear();
            MappedColumns.Clear();
            MappedIndexes.Clear();
            WarningLabel.Text = string.Empty;
            if (ExcelData == null)
            {
                MessageLabel.Text = "ابتدا فایل و برگه را انتخاب کرده و «نمایش برگه» را بزنید.";
                return false;
            }
            foreach (var target in TargetBoxes())
            {
                string columnName = target.Value.Text.Trim();
                if (columnName.Length == 0) continue;
                int index = ColumnIndexOf(columnName);
                if (index < 0)
                {
                    MessageLabel.Text = "ستون «" + columnName + "» در برگه نیست.";
                    return false;
                }
                MappedColumns[target.Key] = columnName;
                MappedIndexes[target.Key] = index;
            }
            if (!MappedColumns.ContainsKey(NameField))
            {
                MessageLabel.Text = "ستون نام را مشخص کنید.";
                return false;
            }

            bool stuffs = SelectedPageIndex == StuffPageIndex;
            var usedCodes = new HashSet<string>();
            if (stuffs && MappedColumns.ContainsKey("Code"))
                using (var db = new DataContext())
                    usedCodes.UnionWith(db.Stuffs.Where(s => s.Code != null).Select(s => s.Code).ToList());

            int skipped = 0, duplicates = 0, errors = 0;
            ValidationProgressBar.Maximum = Math.Max(1, ExcelData.Rows.Count);
            for (int i = 0; i < ExcelData.Rows.Count; i++)
            {
                DataRow row = ExcelData.Rows[i];
                string rowName = "ردیف " + (i + 2);
                ValidationProgressBar.Value = i + 1;
                if (CellText(row, NameField) == null)
                {
                    skipped++;
                    ValidationErrors[rowName] = "نام ندارد";
                    continue;
                }
                if (stuffs)
                {
                    decimal number;
                    string badField = NumberFields.FirstOrDefault(f => !TryParseNumber(CellText(row, f), out number));
                    if (badField != null)
                    {
                        errors++;
                        ValidationErrors[rowName] = "عدد نادرست در ستون " + MappedColumns[badField];
                        continue;
                    }
                    string code = CellText(row, "Code");
                    if (code != null && !usedCodes.Add(code))
                    {
                        duplicates++;
                        ValidationErrors[rowName] = "کد کالا تکراری است: " + code;
                        continue;
                    }
                }
                ValidRows.Add(row);
            }
            RowCount = ValidRows.Count;

            TotalLabel.Text = "ردیف های قابل ورود: " + RowCount;
            SkippedLabel.Text = "بدون نام (رد شده): " + skipped;
            DuplicateLabel.Text = "تکراری: " + duplicates;
            ErrorCountLabel.Text = "خطا: " + errors;
            WarningLabel.Text = string.Join(Environment.NewLine,
                ValidationErrors.Take(10).Select(p => p.Key + ": " + p.Value));

            if (RowCount == 0)
            {
                MessageLabel.Text = "ردیفی برای ورود نیست.";
                return false;
            }
            if (stuffs && (!MapValues("Unit", MatchUnits, MapUnitFrm.MapType.Unit, ref UnitMap)
                           || !MapValues("IsService", MatchService, MapUnitFrm.MapType.Boolean, ref ServiceMap)))
            {
                MessageLabel.Text = "نگاشت مقادیر انجام نشد.";
                return false;
            }
            MessageLabel.Text = "بررسی انجام شد.";
            return true;
        }

        /// <summary>
        /// Builds the map of the distinct texts of a mapped column. Texts the match leaves as DBNull
        /// (and the user did not map before) are mapped by the user in MapUnitFrm; false when the
        /// user cancels it.
        /// </summary>
        private bool MapValues(string field, Func<List<string>, Dictionary<string, object>> match,
            MapUnitFrm.MapType mapType, ref Dictionary<string, object> map)
        {
            var earlier = map ?? new Dictionary<string, object>();
            map = new Dictionary<string, object>();
            if (!MappedColumns.ContainsKey(field)) return true;
            var texts = ValidRows.Select(r => CellText(r, field)).Where(t => t != null).Distinct().ToList();
            if (texts.Count == 0) return true;
            map = match(texts);
            // A text the user mapped before (in the check before "شروع") is not asked again.
            foreach (string text in texts)
            {
                object value;
                if ((map[text] == null || map[text] == DBNull.Value) && earlier.TryGetValue(text, out value))
                    map[text] = value;
            }
            if (map.Values.All(v => v != null && v != DBNull.Value)) return true;
            using (var mapForm = new MapUnitFrm(texts, map, mapType))
            {
                if (mapForm.ShowDialog(this) != DialogResult.OK) return false;
                map = mapForm.GetDictionary();
            }
            return true;
        }

        /// <summary>A unit text matches the unit of the same name.</summary>
        private static Dictionary<string, object> MatchUnits(List<string> texts)
        {
            List<StuffUnit> units;
            using (var db = new DataContext())
                units = db.StuffUnits.ToList();
            return texts.ToDictionary(t => t, t =>
            {
                var unit = units.FirstOrDefault(u => u.UnitName != null && u.UnitName.Trim() == t);
                return unit == null ? (object)DBNull.Value : unit.Id.ToString();
            });
        }

        private static readonly string[] YesTexts = { "بلی", "بله", "1", "true", "yes", "✓", "*" };
        private static readonly string[] NoTexts = { "خیر", "0", "false", "no" };

        private static Dictionary<string, object> MatchService(List<string> texts)
        {
            return texts.ToDictionary(t => t, t =>
                YesTexts.Contains(t.ToLowerInvariant()) ? (object)true.ToString() :
                NoTexts.Contains(t.ToLowerInvariant()) ? false.ToString() : (object)DBNull.Value);
        }

        private static string Mapped(Dictionary<string, object> map, string text)
        {
            object value;
            if (text == null || map == null || !map.TryGetValue(text, out value)) return null;
            return value == null || value == DBNull.Value ? null : value.ToString();
        }

        /// <summary>
        /// Checks the rows, then reads each valid row into a new person or product; the preview
        /// shows them, and "ذخیره" writes them.
        /// </summary>
        private void StartImport()
        {
            if (IsImporting) return;
            PreparedRows = null;
            SaveButton.Enabled = false;
            if (!ValidateRows()) return;
            IsImporting = true;
            try
            {
                ImportProgressBar.Maximum = Math.Max(1, RowCount);
                ImportProgressBar.Value = 0;
                if (SelectedPageIndex == StuffPageIndex)
                    PreparedRows = ReadStuffs();
                else
                    PreparedRows = ReadPeople();
                PreviewGrid.DataSource = PreparedRows;
                SaveButton.Enabled = PreparedRows.Count > 0;
                MessageLabel.Text = PreparedRows.Count + " ردیف آماده ذخیره است؛ «ذخیره» را بزنید.";
            }
            finally
            {
                IsImporting = false;
            }
        }

        private List<Person> ReadPeople()
        {
            var people = new List<Person>();
            foreach (DataRow row in ValidRows)
            {
                people.Add(new Person
                {
                    FullName = CellText(row, "FullName"),
                    PreName = CellText(row, "PreName"),
                    Mobile = CellText(row, "Mobile"),
                    Phone = CellText(row, "Phone"),
                    Fax = CellText(row, "Fax"),
                    Email = CellText(row, "Email"),
                    Address = CellText(row, "Address"),
                    PostalCode = CellText(row, "PostalCode"),
                    NationalCode = CellText(row, "NationalCode"),
                    EconomyCode = CellText(row, "EconomyCode"),
                    RegCode = CellText(row, "RegCode"),
                    PersonType = PersonType.NoName,
                });
                ImportProgressBar.Value = people.Count;
            }
            return people;
        }

        /// <summary>
        /// New products are visible in sales and purchases with a conversion factor of 1, as a
        /// product added by hand starts. A unit sets both the product's unit id and unit name.
        /// </summary>
        private List<Stuff> ReadStuffs()
        {
            List<StuffUnit> units;
            List<ProductGroup> groups;
            using (var db = new DataContext())
            {
                units = db.StuffUnits.ToList();
                groups = db.ProductGroups.ToList();
            }
            var stuffs = new List<Stuff>();
            foreach (DataRow row in ValidRows)
            {
                decimal salePrice, purchasePrice, balance;
                TryParseNumber(CellText(row, "SalePrice"), out salePrice);
                TryParseNumber(CellText(row, "PurchasePrice"), out purchasePrice);
                TryParseNumber(CellText(row, "Balance"), out balance);
                int unitId;
                StuffUnit unit = int.TryParse(Mapped(UnitMap, CellText(row, "Unit")), out unitId)
                    ? units.FirstOrDefault(u => u.Id == unitId) : null;
                bool isService;
                bool.TryParse(Mapped(ServiceMap, CellText(row, "IsService")), out isService);
                string groupName = CellText(row, "ProductGroup");
                ProductGroup group = groupName == null ? null : groups.FirstOrDefault(g => g.ProductName == groupName);
                stuffs.Add(new Stuff
                {
                    Name = CellText(row, "Name"),
                    Code = CellText(row, "Code"),
                    StuffUnitId = unit == null ? (int?)null : unit.Id,
                    StuffUnitId1 = unit == null ? (int?)null : unit.Id,
                    Unit = unit == null ? null : unit.UnitName,
                    SalePrice = salePrice,
                    PurchasePrice = purchasePrice,
                    Balance = balance,
                    IsService = isService,
                    ProductGroupId = group == null ? (int?)null : group.Id,
                    IsVisible = true,
                    IsVisibleInPurchase = true,
                    ZaribTabdil = 1,
                });
                ImportProgressBar.Value = stuffs.Count;
            }
            return stuffs;
        }

        /// <summary>
        /// Writes the rows read by "شروع" in one save: all of them or, when the database refuses
        /// one, none; the refusal is shown on the form.
        /// </summary>
        private void SaveImportedRows()
        {
            if (PreparedRows == null || PreparedRows.Count == 0)
            {
                MessageLabel.Text = "ابتدا «شروع» را بزنید.";
                return;
            }
            try
            {
                using (var db = new DataContext())
                {
                    if (PreparedRows is List<Stuff>)
                        db.Stuffs.AddRange((List<Stuff>)PreparedRows);
                    else
                        db.People.AddRange((List<Person>)PreparedRows);
                    db.SaveChanges();
                }
                ImportedCountLabel.Text = "ذخیره شده: " + PreparedRows.Count;
                FailedCountLabel.Text = string.Empty;
                MessageLabel.Text = "ورود اطلاعات انجام شد.";
                PreparedRows = null;
                SaveButton.Enabled = false;
            }
            catch (DbEntityValidationException ex)
            {
                FailedCountLabel.Text = "ذخیره نشد";
                MessageLabel.Text = string.Join(Environment.NewLine,
                    ex.EntityValidationErrors.SelectMany(v => v.ValidationErrors).Select(v => v.ErrorMessage).Distinct());
            }
            catch (Exception ex)
            {
                FailedCountLabel.Text = "ذخیره نشد";
                MessageLabel.Text = ex.GetaAllErrorMessages();
            }
        }
    }
}
