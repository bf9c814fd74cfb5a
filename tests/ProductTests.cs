/*
 * Each test except the last rebuilds and seeds the database, then drives the product forms through
 * their private fields and handlers, borrowing PeopleFormTests' reflection helpers. It checks the
 * outcome in the forms' grids or through a fresh DataContext. Products are added one dialog at a
 * time in AddStuffFrm, searched by typing into StuffSearchFrm's filter box, totalled in
 * StuffQuantityFrm, and moved into and out of product groups with myDragAndDropRadGrid's
 * TransferData. The last test needs no database: it puts two grids on a bare Form to check
 * TransferData's copy into a DataSet-bound grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.cpp.UI;
using Inventory;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Quaberen;
using Quaberen.Entities;
using Quaberen.Forms;
using Quaberen.Forms.UserControls;
using Quaberen.Util;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Products: adding and finding them, the stock-quantity list and linking them to product groups, run through
    /// the forms' own handlers.
    /// </summary>
    [Collection("database")]
    public class ProductFormTests
    {
        private static T Field<T>(object form, string name)
        {
            return PeopleFormTests.Field<T>(form, name);
        }

        /// <summary>
        /// The unit is picked by name from the combo's List&lt;StuffUnit&gt; data source, so First
        /// throws if no unit has that name. The asserts check that saving closed the dialog with OK
        /// and that NewAddedStuff holds the typed name.
        /// </summary>
        private static void AddProduct(string code, string name, string unit, decimal salePrice, decimal purchasePrice)
        {
            // As the item search's "Add" opens it: the dialog closes with OK after the save.
            using (var form = new AddStuffFrm(true))
            {
                form.Show();
                Field<CppTextBox>(form, "codeBox").Text = code;
                Field<CppTextBox>(form, "nameBox").Text = name;
                var units = Field<UIComboBox>(form, "unitCombo");
                units.SelectedItem = ((List<StuffUnit>)units.DataSource).First(u => u.UnitName == unit);
                Field<CppNumericTextBox>(form, "salePriceBox").DecimalValue = salePrice;
                Field<CppNumericTextBox>(form, "purchasePriceBox").DecimalValue = purchasePrice;
                Field<UIButton>(form, "saveButton").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(name, form.NewAddedStuff.Name);
            }
        }

        /// <summary>
        /// Setting the filter text re-filters the grid, whose rows then hold only the items it
        /// shows, read back by name.
        /// </summary>
        private static string[] Found(StuffSearchFrm search, string text)
        {
            Field<TextBox>(search, "txtFilter").Text = text;
            return Field<GridEX>(search, "grStuffsSearchResult").GetRows().Select(r => ((Stuff)r.DataRow).Name).ToArray();
        }

        [Fact]
        public void AddedProductsAreFoundInTheItemSearchByCodeAndByName()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            // The seeded unit with the lowest Id is used; any name works as long as AddProduct
            // finds it in the combo.
            string unit;
            using (var db = new DataContext())
                unit = db.StuffUnits.OrderBy(u => u.Id).First().UnitName;
            AddProduct("1001", "شیر پاستوریزه", unit, 25000, 20000);
            AddProduct("2002", "پنیر سفید", unit, 90000, 75000);

            using (var db = new DataContext())
            {
                var milk = db.Stuffs.Single(s => s.Code == "1001");
                Assert.Equal(new object[] { "شیر پاستوریزه", unit, 25000m, 20000m }, new object[] { milk.Name, milk.Unit, milk.SalePrice, milk.PurchasePrice });
            }

            using (var db = new DataContext())
            using (var search = new StuffSearchFrm("", db))
            {
                search.Show();
                Assert.Equal(2, Found(search, "").Length);
                // "2002" matches by code and "شیر" by name, and each leaves a single row.
                Assert.Equal(new[] { "پنیر سفید" }, Found(search, "2002"));
                Assert.Equal(new[] { "شیر پاستوریزه" }, Found(search, "شیر"));
                // Confirming returns the row the search left current.
                Field<UIButton>(search, "btnOk").PerformClick();
                // The last filter left only the first product showing, so its row is current and
                // OK returns code "1001".
                Assert.Equal("1001", search.SelectedStuff.Code);
            }
        }

        [Fact]
        public void TheItemSearchReturnsOnlyItemsTheFilterShowsAlsoByKeyboard()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            string unit;
            using (var db = new DataContext())
                unit = db.StuffUnits.OrderBy(u => u.Id).First().UnitName;
            // In name order the filter "1" shows the first and the third item and hides the second.
            AddProduct("11", "A milk", unit, 1000, 900);
            AddProduct("22", "B cheese", unit, 1000, 900);
            AddProduct("13", "C milk", unit, 1000, 900);

            // The form opens with "1" already in its filter, so codes 11 and 13 show and 22 is
            // hidden, with 11 first in name order.
            using (var db = new DataContext())
            using (var search = new StuffSearchFrm("1", db))
            {
                search.Show();
                // Down in the filter box moves to the next item the filter shows.
                typeof(StuffSearchFrm).GetMethod("KeyDownTxtFilter", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(search, new object[] { null, new KeyEventArgs(Keys.Down) });
                // Down moved the current row from 11 past the hidden 22 to 13, so OK returns 13.
                Field<UIButton>(search, "btnOk").PerformClick();
                Assert.Equal("13", search.SelectedStuff.Code);
            }

            // With the third argument true the search is in multiselect mode, where the IsChecked
            // cells make up the result.
            using (var db = new DataContext())
            using (var search = new StuffSearchFrm("1", db, true))
            {
                search.Show();
                // Single throws unless exactly one shown row has code 13; ticking that row is the
                // whole selection.
                Field<GridEX>(search, "grStuffsSearchResult").GetRows().Single(r => ((Stuff)r.DataRow).Code == "13").Cells["IsChecked"].Value = true;
                // Enter confirms the ticked items, as the OK button does in multiselect mode.
                typeof(StuffSearchFrm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(search, new object[] { new Message(), Keys.Return });
                // Enter gave OK, and SelectedStuffs holds only the ticked item.
                Assert.Equal(DialogResult.OK, search.DialogResult);
                Assert.Equal(new[] { "13" }, search.SelectedStuffs.Select(s => s.Code).ToArray());
            }
        }

        [Fact]
        public void QuantityListSumsInvoiceLinesPerInvoiceTypeAndItemAndLeavesPurchasesOut()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            using (var db = new DataContext())
            {
                var config = db.Configs.First();
                var person = db.People.First();
                // The purchase line of 10 is the control: had it been counted, a quantity of 10 or
                // 18 would appear in the list.
                var purchase = new PurchaseInvoice { Title = "خرید", Code = "B-1", IssueDate = DateTime.Today, FactorType = FactorType.Purchase, Config = config, Person = person };
                purchase.Articles.Add(new PurchaseArticle { StuffName = "شیر", Quantity = 10, UnitPrice = 20000 });
                db.Purchases.Add(purchase);
                // The item gets three sale lines (2 + 1 + 5 = 8 across S-1 and S-2) and one
                // pre-sale line of 4.
                foreach (var (code, type, quantities) in new[] {
                    ("S-1", FactorType.Sale, new[] { 2m, 1m }),
                    ("S-2", FactorType.Sale, new[] { 5m }),
                    ("P-1", FactorType.PreSale, new[] { 4m }) })
                {
                    var sale = new Sale { Code = code, FactorType = type, Config = config, Person = person };
                    foreach (var q in quantities)
                        sale.Articles.Add(new Article { StuffName = "شیر", Quantity = q, UnitPrice = 25000 });
                    db.Sales.Add(sale);
                }
                db.SaveChanges();
            }

            // The private static Bootstrap steps LoadStiReport and LoadNeededObject run, in this
            // order, before MainForm is built.
            foreach (var step in new[] { "LoadStiReport", "LoadNeededObject" })
                typeof(Bootstrap).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            using (var main = new MainForm())
            {
                // The products group's manage button opens the list in the main window.
                Field<RadButtonElement>(main, "backstageOptionOne").PerformClick();
                Assert.Single(main.MdiChildren.OfType<StuffQuantityFrm>());
            }

            using (var form = new StuffQuantityFrm())
            {
                form.Show();
                // The casts fix the cell types (string name, decimal quantity, int line count),
                // and any other type throws InvalidCastException. Sorting by quantity puts the
                // pre-sale row (4) before the sale row (8).
                var rows = Field<GridEX>(form, "cbItems").GetRows()
                    .Select(r => ((string)r.Cells["StuffName"].Value, (decimal)r.Cells["quantity"].Value, (int)r.Cells["count"].Value))
                    .OrderBy(r => r.Item2).ToArray();
                // One row per invoice type: three sale lines summed, the pre-sale line apart, the purchase not at all.
                Assert.Equal(new[] { ("شیر", 4m, 1), ("شیر", 8m, 3) }, rows);
            }
        }

        [Fact]
        public void DraggingAProductIntoAGroupSavesTheGroupAndTheButtonTakesItOut()
        {
            DatabaseStartTests.DropDatabase();
            MigrateAndSeedDbIfSchemaIsOutdated.MigrateAndSeedDb(true);
            // One group and one product that belongs to no group.
            using (var db = new DataContext())
            {
                db.ProductGroups.Add(new ProductGroup { ProductName = "لبنیات" });
                db.Stuffs.Add(new Stuff { Code = "1001", Name = "شیر", IsVisible = true });
                db.SaveChanges();
            }

            using (var form = new linkStuffToProductGroupFrm())
            {
                form.Show();
                // DoEvents lets the messages queued by Show run before the combo is touched.
                Application.DoEvents();
                // Index 1 selects the group, and the left grid then lists the one product outside
                // any group, as RowCount 1 checks.
                Field<ComboBox>(form, "cbxProductGroup").SelectedIndex = 1;
                var left = Field<myDragAndDropRadGrid>(form, "radDataGridLeft");
                var right = Field<myDragAndDropRadGrid>(form, "radDataGridRight");
                Assert.Equal(1, left.RowCount);

                // A drop of the left grid's current row on the right grid, as the grid's drop handler passes it on.
                typeof(myDragAndDropRadGrid).GetMethod("TransferData", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(left, new object[] { right, left, new List<GridViewRowInfo> { left.CurrentRow }, right.RowCount });
                // Passing right.RowCount as the index appends the row at the end of the right
                // grid; the row leaves the left grid.
                Assert.Equal(new[] { 0, 1 }, new[] { left.RowCount, right.RowCount });
                // The group's list shows the product's name in its name column.
                Assert.Equal("شیر", ((DataGridView)right.Controls[0]).Rows[0].Cells["ProductName"].FormattedValue);
                // The drop is saved at once: a new context already sees the product's
                // ProductGroupId set to the group's Id.
                using (var db = new DataContext())
                    Assert.Equal(db.ProductGroups.Single().Id, db.Stuffs.Single().ProductGroupId);

                // ">>" takes the group's current product back out of the group.
                Field<Button>(form, "button2").PerformClick();
                using (var db = new DataContext())
                    Assert.Null(db.Stuffs.Single().ProductGroupId);
            }
        }

        /// <summary>A row dragged from a grid bound to a table into one bound to a data set is copied into the set's table.</summary>
        [Fact]
        public void ARowDraggedIntoAGridBoundToADataSetIsCopiedThere()
        {
            // The source is a one-row, one-column DataTable, and the target a DataSet whose single
            // table has a matching "Name" column.
            var items = new System.Data.DataTable();
            items.Columns.Add("Name");
            items.Rows.Add("شیر");
            var target = new System.Data.DataSet();
            target.Tables.Add().Columns.Add("Name");
            using (var form = new Form())
            {
                var source = new myDragAndDropRadGrid { DataSource = items };
                var grid = new myDragAndDropRadGrid { DataSource = target };
                form.Controls.Add(source);
                form.Controls.Add(grid);
                form.Show();
                // The source grid is both the instance called and the second argument, as a drop
                // from it passes them, and the row goes in at index 0.
                PeopleFormTests.Call(source, "TransferData", grid, source, new List<GridViewRowInfo> { source.CurrentRow }, 0);
                Assert.Equal(new object[] { "شیر" }, target.Tables[0].Rows[0].ItemArray);
            }
        }
    }
}
