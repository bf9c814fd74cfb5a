using System;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.LicenseManager;
using Janus.Windows.GridEX;

namespace Quaberen.Forms
{
    public partial class IssueFrm : Form
    {
        #region Initialization

        /// <summary>
        /// Resolves the customer for saved sales, or when close confirmation is skipped. Unsaved
        /// sales get a new sale with Add and Close disabled; saved ones are bound directly. Any
        /// exception is shown in a message box, and the steps after it are skipped.
        /// </summary>
        private void InitializeSaleForm()
        {
            baseCount = 50;
            try
            {

                licenseManager = new MyLicenseManager(false);

                articlesGrid.Dock = DockStyle.Fill;
                articlesGrid.Visible = true;

                if (SkipCloseConfirm || IsSaved)
                {
                    // Uses the navigation property when loaded; otherwise fetches by PersonId,
                    // creating the data context on first use.
                    if (sale.Person == null && sale.PersonId > 0)
                    {
                        if (dataContext == null)
                            dataContext = new DataContext();
                        person = dataContext.People.Find(sale.PersonId);
                    }
                    else if (sale.Person != null)
                        person = sale.Person;
                    LoadCustomerById(person.Id);
                }
                if (!IsSaved)
                {
                    addButton.Enabled = false; closeButton.Enabled = false;
                    LoadNewSale();
                }
                else
                {
                    saleBindingSource.DataSource = sale;
                    articlesGrid.DataSource = sale.Articles;
                }
                // Runs after the sale is loaded or bound, since column setup reads sale.Config.
                ConfigureColumns();

                itemUnitLabel.Visible = priceTextBox.Visible = sale.Config.ShowExpencePrice;

                companyLogo = dataContext.Logos.First();

            }
            catch (Exception ex)
            {
                var result = MessageBox.Show(ex.Message);
            }
        }
        #endregion Initialization

        #region Methods
        /// <summary>
        /// Sets the visible and editable grid columns
        /// </summary>
        private void ConfigureColumns()
        {
            if (sale.Config != null)
            {
                if (sale.Config.ShowUnitColumn)
                {
                    articlesGrid.RootTable.Columns["UnitId"].Visible =
                     true;
                }
                else
                {
                    articlesGrid.RootTable.Columns["UnitId"].Visible =
                    false;
                }

                if (sale.Config.ShowCommentColumn)
                {
                    articlesGrid.RootTable.Columns["ArticleType"].Visible = true;

                }
                articlesGrid.RootTable.Columns["CommentGrid"].Caption = "توضیحات";
                articlesGrid.RootTable.Columns["UnitPrice"].Caption = "قیمت واحد";

                // The total column is shown when either discount or tax is shown.
                if (sale.Config.ShowOffColumn || sale.Config.ShowTaxColumn)
                {
                    articlesGrid.RootTable.Columns["TotalPrice"].Visible = true;
                }
                articlesGrid.RootTable.Columns["UnitPrice"].EditType = EditType.TextBox;
                articlesGrid.RootTable.Columns["UnitPrice"].Selectable = true;

                if (sale.Config.ShowOffColumn)
                {
                    articlesGrid.RootTable.Columns["Off"].Visible = true;
                    articlesGrid.RootTable.Columns["OffPrice"].Visible = true;
                    // The percent column needs both the discount column and the percent setting.
                    if (sale.Config.ShowOffPriceAsPercent)
                        articlesGrid.RootTable.Columns["OffPercent"].Visible = true;
                }

                if (sale.Config.ShowSerialNumberColumn)
                {
                    articlesGrid.RootTable.Columns["SerialNumber"].Visible = true;
                }

                if (sale.Config.ShowTaxColumn)
                {
                    articlesGrid.RootTable.Columns["Tax"].Visible = true;
                }
                else
                {
                    articlesGrid.RootTable.Columns["Tax"].Visible = false;
                    // Tax is switched off whenever its column is hidden. This must come before the
                    // check box and labels below, which mirror UseTax.
                    sale.Config.UseTax = false;
                }

                if (sale.Config.EnableEditTotalPrice)
                {
                    articlesGrid.RootTable.Columns["Quantity"].EditType = EditType.TextBox;
                    articlesGrid.RootTable.Columns["Quantity"].Selectable = true;

                    if (sale.Config.RoundQuantity)
                    {
                        articlesGrid.RootTable.Columns["UnitPriceStr"].FormatString = "c0";

                    }
                    else
                    {
                        articlesGrid.RootTable.Columns["UnitPriceStr"].FormatString = "c0";

                    }
                }
                else
                {
                    // When total price editing is off, quantity becomes read-only and cannot be
                    // selected.
                    articlesGrid.RootTable.Columns["Quantity"].EditType = EditType.NoEdit;
                    articlesGrid.RootTable.Columns["Quantity"].Selectable = false;
                    articlesGrid.RootTable.Columns["UnitPriceStr"].FormatString = "c0";

                }

                if (sale.Config.ChangeFiControl)
                {
                    articlesGrid.RootTable.Columns["UnitPriceStr"].EditType = EditType.NumericEdit;
                    articlesGrid.RootTable.Columns["UnitPriceStr"].UpDownMaximum = 9999;
                }
                else
                {
                    articlesGrid.RootTable.Columns["UnitPriceStr"].EditType = EditType.TextBox;
                }

                sendMailCheck.Checked = sale.Config.UseTax;
                personLabel.Enabled = sale.Config.UseTax;
                remarkLabel.Enabled = sale.Config.UseTax;
                articlesGrid.AllowColumnDrag = false;
                ApplyCustomColumns(sale.Config);
            }
            // Runs after ApplyCustomColumns because custom columns can change visibility and
            // position. Keeps the largest Position among visible, selectable columns, starting
            // from the current LastColumnIndex; positions 2, 5 and 3 give 5.
            for (int j = 0; j < articlesGrid.RootTable.Columns.Count; j++)
            {
                if (articlesGrid.RootTable.Columns[j].Visible)
                {
                    if (articlesGrid.RootTable.Columns[j].Selectable)
                        LastColumnIndex = articlesGrid.RootTable.Columns[j].Position > LastColumnIndex
                            ? articlesGrid.RootTable.Columns[j].Position
                            : LastColumnIndex;
                }
            }
            // FixColumnValueList looks up stuff and units in these lists, so they are filled here
            // before any row edits. The full unit list below lets every row show its unit name;
            // per-row choices come from EditValueList.
            stuffUnits = (dataContext.StuffUnits).ToList();
            stuffs = dataContext.Stuffs.OrderBy(o => o.Name).ToList();
            articlesGrid.RootTable.Columns["UnitId"].EditType = EditType.DropDownList;
            articlesGrid.RootTable.Columns["UnitId"].HasValueList = true;
            articlesGrid.RootTable.Columns["UnitId"].ValueList.PopulateValueList(stuffUnits, "ID", "UnitName");
        }
        /// <summary>
        /// PopulateValueList: combobList
        /// </summary>
        /// <param name="item"></param>
        private void FixColumnValueList(GridEXRow item)
        {
            GridEXValueListItemCollection valueList = new GridEXValueListItemCollection();

            try
            {
                Stuff stuff = new Stuff();
                // An unsaved row with no Article or no stuff id leaves the edit list untouched.
                if (!IsSaved)
                {
                    var article = (Article)item.DataRow;
                    if (article == null || article.StuffId == null)
                        return;
                    stuff = stuffs.FirstOrDefault(s => s.Id == article.StuffId);
                }
                else
                {
                    var article = (Article)item.DataRow;
                    if (article != null && article.StuffId != null)
                    {
                        stuff = stuffs.FirstOrDefault(s => s.Id == article.StuffId);
                    }
                    else
                    {
                        // Used when the row has no bound Article with a stuff id: the StuffId cell
                        // text is parsed, and empty text searches for id 0.
                        var index = stuffs.FindIndex(0, m => m.Id == (!string.IsNullOrEmpty(item.Cells["StuffId"].Value.ToString()) ? int.Parse(item.Cells["StuffId"].Value.ToString()) : 0));
                        if (index >= 0)
                            stuff = stuffs[index];
                    }
                }


                if (stuff.StuffUnitId1 != null)
                {
                    // Single throws unless the unit id appears exactly once in stuffUnits; the
                    // catch below then leaves the column's edit list unchanged.
                    StuffUnit u1 = stuffUnits.Single(u => u.Id == stuff.StuffUnitId1);
                    GridEXValueListItem item1 = valueList.Add(u1.Id, u1.UnitName);
                }
                if (stuff.StuffUnitId2 != null)
                {
                    StuffUnit u2 = stuffUnits.Single(u => u.Id == stuff.StuffUnitId2);
                    GridEXValueListItem item2 = valueList.Add(u2.Id, u2.UnitName);
                }

                articlesGrid.RootTable.Columns["UnitId"].EditValueList = valueList;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Each of the four custom columns is shown with its configured caption and position, or
        /// hidden. A null config changes nothing.
        /// </summary>
        private void ApplyCustomColumns(Config config)
        {
            if (config != null)
            {
                if (config.Column1Visible)
                {
                    articlesGrid.RootTable.Columns["Column1"].Visible = true;
                    articlesGrid.RootTable.Columns["Column1"].Caption = config.Column1Caption;
                    articlesGrid.RootTable.Columns["Column1"].Position = config.Column1Position;
                }
                else
                {
                    articlesGrid.RootTable.Columns["Column1"].Visible = false;
                }

                if (config.Column2Visible)
                {
                    articlesGrid.RootTable.Columns["Column2"].Visible = true;
                    articlesGrid.RootTable.Columns["Column2"].Caption = config.Column2Caption;
                    articlesGrid.RootTable.Columns["Column2"].Position = config.Column2Position;
                }
                else
                {
                    articlesGrid.RootTable.Columns["Column2"].Visible = false;
                }

                if (config.Column3Visible)
                {
                    articlesGrid.RootTable.Columns["Column3"].Visible = true;
                    articlesGrid.RootTable.Columns["Column3"].Caption = config.Column3Caption;
                    articlesGrid.RootTable.Columns["Column3"].Position = config.Column3Position;
                }
                else
                {
                    articlesGrid.RootTable.Columns["Column3"].Visible = false;
                }

                if (config.Column4Visible)
                {
                    articlesGrid.RootTable.Columns["Column4"].Visible = true;
                    articlesGrid.RootTable.Columns["Column4"].Caption = config.Column4Caption;
                    articlesGrid.RootTable.Columns["Column4"].Position = config.Column4Position;
                }
                else
                {
                    articlesGrid.RootTable.Columns["Column4"].Visible = false;
                }
            }
        }
        #endregion Methods
    }
}
