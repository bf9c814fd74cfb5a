/*
 * Each test rebuilds and seeds the database, writes a throwaway .xlsx with EPPlus and drives
 * ImportDataFromExcel through its non-public members, using PeopleFormTests' reflection helpers.
 * It then reads the saved rows back through a fresh DataContext. The steps run in a fixed order:
 * LoadWorkbook, NextButton, the header texts typed into the target boxes, then StartImportButton
 * and SaveButton. The page number given to the constructor picks what is imported; these tests use
 * 0 for people and 1 for products.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using Quaberen;
using Quaberen.Forms.ImportData;
using Quaberen.Forms.UserControls;
using Quaberen.Util;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Import from Excel (J18) through the import form's own handlers: the file is loaded as the
    /// file button does after its dialog, the sheet shown, the columns typed into the target
    /// boxes, then "شروع" and "ذخیره".
    /// </summary>
    [Collection("database")]
    public class ExcelImportTests
    {
        /// <summary>
        /// Each inner array becomes one sheet row, and the first is the header row whose texts the
        /// tests type into the target boxes. A null leaves its cell empty.
        /// </summary>
        private static string MakeWorkbook(object[][] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), "import_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                var sheet = package.Workbook.Worksheets.Add("برگه1");
                // EPPlus cells are 1-based, so rows[0][0] lands in A1 and rows[1][2] in C2.
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        sheet.Cells[r + 1, c + 1].Value = rows[r][c];
                package.Save();
            }
            return path;
        }

        private static ImportDataFromExcel OpenOnSheet(int page, string path)
        {
            var form = new ImportDataFromExcel(page);
            form.Show();
            // LoadWorkbook is a non-public instance method invoked by name, taking the path the
            // file button's dialog would have returned.
            PeopleFormTests.Call(form, "LoadWorkbook", path);
            PeopleFormTests.Field<RadButton>(form, "NextButton").PerformClick();
            return form;
        }

        private static void Map(ImportDataFromExcel form, string box, string column)
        {
            PeopleFormTests.Field<myRadTextbox>(form, box).Text = column;
        }

        private static void ImportAndSave(ImportDataFromExcel form)
        {
            // Start runs before Save, and the asserts only read what Save has written to the
            // database.
            PeopleFormTests.Field<RadButton>(form, "StartImportButton").PerformClick();
            PeopleFormTests.Field<RadButton>(form, "SaveButton").PerformClick();
        }

        /// <summary>A repeated header ("موبایل" twice) keeps the columns after it in the import.</summary>
        [Fact]
        public void PeopleFromASheetAreSavedAndARowWithoutANameIsSkipped()
        {
            // Seeding already adds people, so their count is taken before the import.
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            int seeded;
            using (var db = new DataContext())
                seeded = db.People.Count();
            string path = MakeWorkbook(new[]
            {
                new object[] { "نام", "موبایل", "موبایل", "آدرس" },
                new object[] { "علی رضایی", "09120000001", "02100000001", "تهران" },
                new object[] { null, "09120000009", null, "بی نام" },
                new object[] { "مینا کریمی", "09120000002", null, "اصفهان" },
                new object[] { "سارا احمدی", "09120000003", null, "شیراز" },
            });
            using (var form = OpenOnSheet(0, path))
            {
                Map(form, "ClientNameBox", "نام");
                Map(form, "TaskNameBox", "موبایل");
                Map(form, "DescriptionBox", "آدرس");
                ImportAndSave(form);
            }
            using (var db = new DataContext())
            {
                // New people are found by skipping the seeded rows in Id order, which counts on
                // imported rows getting higher Ids than seeded ones.
                var people = db.People.OrderBy(p => p.Id).Skip(seeded).ToList();
                // Three names from four data rows: the row whose name cell is null is left out,
                // and the rest keep sheet order.
                Assert.Equal(new[] { "علی رضایی", "مینا کریمی", "سارا احمدی" }, people.Select(p => p.FullName));
                // people[1] comes from the third data row, whose second "موبایل" cell is empty;
                // people[2]'s address sits in the column after the repeated header.
                Assert.Equal("09120000002", people[1].Mobile);
                Assert.Equal("شیراز", people[2].Address);
            }
        }

        [Fact]
        public void ProductsFromASheetAreSavedWithTheirUnit()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            // Prices are ints in the sheet and are read back as decimals, and two rows share the
            // unit "کیلو".
            string path = MakeWorkbook(new[]
            {
                new object[] { "کالا", "کد", "واحد", "قیمت" },
                new object[] { "برنج", "K1", "کیلو", 120000 },
                new object[] { "شکر", "K2", "کیلو", 45000 },
                new object[] { "روغن", "K3", "قوطی", 98000 },
            });
            using (var form = OpenOnSheet(1, path))
            {
                // On page 1, TagsBox takes the name column, ReferenceBox the code, LocationBox the
                // unit and EstimateBox the price.
                Map(form, "TagsBox", "کالا");
                Map(form, "ReferenceBox", "کد");
                Map(form, "LocationBox", "واحد");
                Map(form, "EstimateBox", "قیمت");
                ImportAndSave(form);
            }
            using (var db = new DataContext())
            {
                var stuffs = db.Stuffs.OrderBy(s => s.Code).ToList();
                Assert.Equal(new[] { "برنج", "شکر", "روغن" }, stuffs.Select(s => s.Name));
                // Single throws unless exactly one unit has this name, so the two "کیلو" rows must
                // end up on one unit row.
                int kilo = db.StuffUnits.Single(u => u.UnitName == "کیلو").Id;
                Assert.Equal(kilo, stuffs[0].StuffUnitId);
                Assert.Equal("کیلو", stuffs[1].Unit);
                Assert.Equal("قوطی", stuffs[2].Unit);
                Assert.Equal(98000m, stuffs[2].SalePrice);
            }
        }

        /// <summary>A code already used by a product is refused, as the product form refuses it.</summary>
        [Fact]
        public void AProductWhoseCodeIsTakenIsNotImported()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            using (var db = new DataContext())
            {
                // Saved before the import with Code "K1", so the sheet's first row collides with
                // it.
                db.Stuffs.Add(new Quaberen.Entities.Stuff { Name = "قدیمی", Code = "K1", IsVisible = true });
                db.SaveChanges();
            }
            string path = MakeWorkbook(new[]
            {
                new object[] { "کالا", "کد" },
                new object[] { "برنج", "K1" },
                new object[] { "شکر", "K2" },
            });
            using (var form = OpenOnSheet(1, path))
            {
                Map(form, "TagsBox", "کالا");
                Map(form, "ReferenceBox", "کد");
                ImportAndSave(form);
            }
            // In Id order: the product that already existed, then only the row whose code was
            // free.
            using (var db = new DataContext())
                Assert.Equal(new[] { "قدیمی", "شکر" }, db.Stuffs.OrderBy(s => s.Id).Select(s => s.Name).ToList());
        }
    }
}
