/*
 * Sets up the purchase invoice form's article grid and starts a new invoice record.
 * InitializeNewInvoice opens a DataContext. When no existing purchase is loaded, it builds a
 * PurchaseInvoice from the first Configs row, gives it the next code, marks it Added and binds it
 * to the form. ConfigureColumns reads invoice.Config to show, caption and enable grid columns,
 * then caches the stuffUnits and stuffs lists from dataContext. FillUnitValueList later uses those
 * cached lists, so it depends on ConfigureColumns having run against an initialized dataContext
 * and invoice.
 */
using AutoMapper;
using Quaberen.Entities;
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Janus.Windows.GridEX;
using Inventory;
using Quaberen.LicenseManager;

namespace Quaberen.Forms
{
    public partial class purchaseFrm : Form
    {
        #region Methods
        #region Methods => private methods
        private void ConfigureColumns()
        {
            if (invoice.Config != null)
            {
                // The unit column is set both ways, but most other columns below are only switched
                // on, so a disabled option leaves them at their designer setting.
                if (invoice.Config.ShowUnitColumn)
                    articlesGrid.RootTable.Columns["GridEXUnit"].Visible = true;
                else
                    articlesGrid.RootTable.Columns["GridEXUnit"].Visible = false;

                if (invoice.Config.ShowCommentColumn)
                    articlesGrid.RootTable.Columns["GridEXRemark"].Visible = true;

                // Both captions are replaced whenever a config exists, whatever the other options
                // say.
                articlesGrid.RootTable.Columns["GridEXNumber"].Caption = "هزینه جانبی";
                articlesGrid.RootTable.Columns["GridEXPrice"].Caption = "قیمت فی واحد";

                // The shared column is needed by either the discount or the tax option, so it is
                // shown if at least one is on.
                if (invoice.Config.ShowOffColumn || invoice.Config.ShowTaxColumn)
                    articlesGrid.RootTable.Columns["GridEXToman"].Visible = true;

                articlesGrid.RootTable.Columns["GridEXPrice"].EditType = EditType.TextBox;
                articlesGrid.RootTable.Columns["GridEXPrice"].Selectable = true;

                if (invoice.Config.ShowOffColumn)
                {
                    articlesGrid.RootTable.Columns["GridEXDiscountPrice"].Visible = true;
                    articlesGrid.RootTable.Columns["GridEXDiscount"].Visible = true;

                    if (invoice.Config.ShowOffPriceAsPercent)
                        articlesGrid.RootTable.Columns["GridEXDiscountPrice2"].Visible = true;
                }

                if (invoice.Config.ShowSerialNumberColumn)
                    articlesGrid.RootTable.Columns["GridEXSerialColumn"].Visible = true;

                if (invoice.Config.ShowTaxColumn)
                    articlesGrid.RootTable.Columns["GridEXTaxPrice"].Visible = true;
                else
                {
                    articlesGrid.RootTable.Columns["GridEXTaxPrice"].Visible = false;
                    // Hiding the tax column also turns tax off on the invoice's config, so the
                    // checkbox set further down shows it unchecked.
                    invoice.Config.UseTax = false;
                }
                if (invoice.Config.EnableEditTotalPrice)
                {
                    articlesGrid.RootTable.Columns["GridEXTotalPrice"].EditType = EditType.TextBox;
                    articlesGrid.RootTable.Columns["GridEXTotalPrice"].Selectable = true;

                    // N0 applies only when the total price is editable and quantities are rounded;
                    // for example 2.4 then shows as "2" instead of "2.40".
                    if (invoice.Config.RoundQuantity)
                        articlesGrid.RootTable.Columns["GridEXQuantity"].FormatString = "N0";
                    else
                        articlesGrid.RootTable.Columns["GridEXQuantity"].FormatString = "N2";
                }
                else
                {
                    articlesGrid.RootTable.Columns["GridEXTotalPrice"].EditType = EditType.NoEdit;
                    articlesGrid.RootTable.Columns["GridEXTotalPrice"].Selectable = false;
                    articlesGrid.RootTable.Columns["GridEXQuantity"].FormatString = "N2";
                }
                if (invoice.Config.ChangeFiControl)
                {
                    // This switches quantity entry to an integer spinner capped at 9999.
                    articlesGrid.RootTable.Columns["GridEXQuantity"].EditType = EditType.IntegerUpDown;
                    articlesGrid.RootTable.Columns["GridEXQuantity"].UpDownMaximum = 9999;
                }
                else
                    articlesGrid.RootTable.Columns["GridEXQuantity"].EditType = EditType.TextBox;
                isTaxCheckBox.Checked = invoice.Config.UseTax;

                articlesGrid.AllowColumnDrag = false;

                // The four user-defined columns are configured only when the license includes the
                // column-setting module.
                if (CheckModule.IsAvailable(LicenseModules.FactorColumnSetting))
                    ConfigureExtraColumns(invoice.Config);

            }

            // This runs even without a config. It raises lastColumnIndex to the highest Position
            // among visible, selectable columns but never lowers it. For example, with such
            // columns at positions 1, 3 and 5 and a prior value of 2, the result is 5.
            for (int i = 0; i < articlesGrid.RootTable.Columns.Count; i++)
                if (articlesGrid.RootTable.Columns[i].Visible)
                    if (articlesGrid.RootTable.Columns[i].Selectable)
                        lastColumnIndex = articlesGrid.RootTable.Columns[i].Position > lastColumnIndex ? articlesGrid.RootTable.Columns[i].Position : lastColumnIndex;


            // Both lists are loaded once here and reused by FillUnitValueList for every row.
            stuffUnits = dataContext.StuffUnits.ToList();

            stuffs = dataContext.Stuffs.OrderBy(x => x.Name).ToList();

            articlesGrid.RootTable.Columns["GridEXUnit"].EditType = EditType.AutoComplete;
            articlesGrid.RootTable.Columns["GridEXUnit"].HasValueList = true;
            // The column-wide list maps stored unit Ids to their UnitName for display;
            // FillUnitValueList narrows only the edit list per row.
            articlesGrid.RootTable.Columns["GridEXUnit"].ValueList.PopulateValueList(stuffUnits, "Id", "UnitName");

            isPrintCheckBox.Checked = invoice.Config.UseTax;
        }

        private void InitializeNewInvoice()
        {
            long ide;
            Config conf;
            // The application title is the fallback company name, used if the license manager
            // cannot be created or the feature lookup throws.
            string com = Bootstrap.ApplicationTitle;
            MyLicenseManager manager = null;
            try
            {
                manager = new MyLicenseManager(false);
            }
            catch (Exception) { }
            if (manager != null)
            {
                try
                {
                    com = manager.GetFeature(LicenseModules.BasicInformation, "");
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex);
                }
            }

            conf = new Config();

            dataContext = new DataContext();

            // This replaces the Config created just above with the first stored row, or null if
            // the table is empty.
            conf = dataContext.Configs.FirstOrDefault();
            if (!hasPurchase)
            {
                invoice = new Entities.PurchaseInvoice();
                invoice.SalerRegCode = string.Empty;
                invoice.FactorType = FactorType.Purchase;

                if (conf != null)
                {
                    // The company name is written onto the loaded config before it is copied, so
                    // the invoice's own copy carries it too.
                    conf.CompanyName = com;
                }
                person = null;
            }

            if (!hasPurchase && conf != null)
            {
                // AutoMapper produces a new Config instance, so the invoice holds its own copy
                // rather than the row loaded from the context.
                Config conf2 = AutoMapper.Mapper.Map<Config>(conf);

                invoice.Title = FactorType.Purchase.GetDescription();
                invoice.PersonId = -1;
                invoice.ExpenseTitle = conf.ExpenceTitle1;
                invoice.ExpenseTitle2 = conf.ExpenceTitle2;
                invoice.OffTitle = conf.OffTitle1;
                invoice.OffTitle2 = conf.OffTitle2;
                invoice.Comment = conf.CommentFooter;
                invoice.Config = conf2;
                invoice.IssueDate = DateTime.Now;

                invoice.Expense = 0;
                invoice.Expense2 = 0;
                invoice.Off = 0;
                invoice.Off2 = 0;
                invoice.Tax = 0;
            }

            // Next code: the Code of the purchase with the highest Id is parsed as a number. If
            // parsing fails or gives 0, the largest Id is used instead, and the result is
            // incremented. For example, Code "57" gives "58"; a non-numeric Code with a largest Id
            // of 40 gives "41"; an empty table gives "1".
            ide = 0;
            if (dataContext.Purchases.Any())
            {
                try
                {
                    ide = long.Parse(dataContext.Purchases.OrderByDescending(x => x.Id).Take(1).Single().Code);
                    if (ide == 0)
                        throw new Exception();
                }
                catch
                {
                    ide = dataContext.Purchases.Max(x => x.Id);
                }
            }

            ide++;
            invoice.Code = ide + "";
            RefreshTaxTotal();

            // With its state set to Added, a later SaveChanges on this context inserts the invoice
            // as a new row.
            dataContext.Entry(invoice).State = System.Data.Entity.EntityState.Added;
            invoiceBindingSource.DataSource = invoice;
            articlesGrid.DataSource = invoice.Articles;
            // These footer and seller controls are hidden only when starting a fresh invoice, not
            // when a purchase is already loaded.
            if (!hasPurchase)
            {
                footerPanel.Visible = false;
                salerInfoTbx.Visible = false;
                hiddenLabel.Visible = false;
            }
        }

        /// <summary>
        /// Limits the unit drop-down for one row to the, at most two, units defined on that row's
        /// stuff. Any exception is swallowed, so the column keeps whatever edit list it had before.
        /// </summary>
        private void FillUnitValueList(GridEXRow row)
        {
            try
            {
                Stuff str = new Stuff();
                // Outside edit mode the row must already carry a StuffId; if it does not, the
                // method returns and leaves the edit list unchanged.
                if (!isEditMode)
                {
                    var obj = ((Quaberen.Entities.PurchaseArticle)(row.DataRow));
                    if (obj != null && obj.StuffId.HasValue)
                    {
                        str = stuffs.FirstOrDefault(x => x.Id == obj.StuffId);
                    }
                    else
                        return;
                }
                else
                {
                    // In edit mode a row without a StuffId is matched by exact name against the
                    // text of its first cell.
                    if (row.DataRow != null && ((Quaberen.Entities.PurchaseArticle)(row.DataRow)).StuffId != null)
                    {
                        str = stuffs.FirstOrDefault(x => x.Id == ((Quaberen.Entities.PurchaseArticle)(row.DataRow)).StuffId);
                    }
                    else
                    {
                        int index = stuffs.FindIndex(0, x => x.Name == row.Cells[0].Text);
                        // If no name matches, str stays the freshly created Stuff, so the list is
                        // built from that object's unit ids.
                        if (index >= 0)
                            str = stuffs[index];

                    }
                }
                Janus.Windows.GridEX.GridEXValueListItemCollection lst = new Janus.Windows.GridEX.GridEXValueListItemCollection();
                if (str.StuffUnitId1.HasValue)
                {
                    // Single throws if the unit id is missing from the cached stuffUnits; the
                    // catch below then leaves the previous edit list in place.
                    StuffUnit unit1 = stuffUnits.Single(x => x.Id == str.StuffUnitId1);
                    lst.Add(unit1.Id, unit1.UnitName);
                }
                if (str.StuffUnitId2.HasValue)
                {
                    StuffUnit unit2 = stuffUnits.Single(x => x.Id == str.StuffUnitId2);
                    lst.Add(unit2.Id, unit2.UnitName);
                }
                // Only the edit list is replaced, so cells in other rows keep showing unit names
                // through the column-wide value list.
                articlesGrid.RootTable.Columns["GridEXUnit"].EditValueList = lst;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Configures four user-defined columns. Each is either shown with the caption and position
        /// stored in the config or explicitly hidden. The null check is on the parameter, but the
        /// values are read from invoice.Config, which is what ConfigureColumns passes in.
        /// </summary>
        private void ConfigureExtraColumns(Entities.Config config)
        {
            if (config != null)
            {
                if (invoice.Config.Column1Visible)
                {
                    articlesGrid.RootTable.Columns["GridEXFiledColumn1"].Visible = true;
                    articlesGrid.RootTable.Columns["GridEXFiledColumn1"].Caption =
                        invoice.Config.Column1Caption;
                    // Positions come straight from the config, so two columns set to the same
                    // position compete for that slot in the grid.
                    articlesGrid.RootTable.Columns["GridEXFiledColumn1"].Position =
                        invoice.Config.Column1Position;
                }
                else
                    articlesGrid.RootTable.Columns["GridEXFiledColumn1"].Visible = false;

                if (invoice.Config.Column2Visible)
                {
                    articlesGrid.RootTable.Columns["GridEXFiledColumn2"].Visible = true;
                    articlesGrid.RootTable.Columns["GridEXFiledColumn2"].Caption =
                        invoice.Config.Column2Caption;
                    articlesGrid.RootTable.Columns["GridEXFiledColumn2"].Position =
                        invoice.Config.Column2Position;
                }
                else
                    articlesGrid.RootTable.Columns["GridEXFiledColumn2"].Visible = false;

                if (invoice.Config.Column3Visible)
                {
                    articlesGrid.RootTable.Columns["GridEXFiledColumn3"].Visible = true;
                    articlesGrid.RootTable.Columns["GridEXFiledColumn3"].Caption =
                        invoice.Config.Column3Caption;
                    articlesGrid.RootTable.Columns["GridEXFiledColumn3"].Position =
                        invoice.Config.Column3Position;
                }
                else
                    articlesGrid.RootTable.Columns["GridEXFiledColumn3"].Visible = false;

                if (invoice.Config.Column4Visible)
                {
                    articlesGrid.RootTable.Columns["GridEXFiledColumn4"].Visible = true;
                    articlesGrid.RootTable.Columns["GridEXFiledColumn4"].Caption =
                        invoice.Config.Column4Caption;
                    articlesGrid.RootTable.Columns["GridEXFiledColumn4"].Position =
                        invoice.Config.Column4Position;
                }
                else
                    articlesGrid.RootTable.Columns["GridEXFiledColumn4"].Visible = false;
            }
        }
        #endregion
        #endregion
    }
}
