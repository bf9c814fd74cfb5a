/*
 * Prepares the purchase invoice form. LoadInvoice reads the licence feature "Name", opens a new
 * DataContext and loads the first stored Config. For a new invoice it fills defaults from that
 * Config, assigns the next numeric code and registers the invoice with the context. It then binds
 * the invoice to the form and its articles to the grid. ApplyColumnVisibility reads the shared
 * config field that LoadInvoice sets to shape the grid columns, and does nothing while that field
 * is null.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Lanlefen.Entities;
using System.Data.Entity;
using static Lanlefen.Helper;
using Janus.Windows.GridEX;
using AutoMapper;
using Lanlefen.LicenseManager;

namespace Lanlefen.Forms
{
    public partial class purchaseFrm : Form
    {
        /// <summary>
        /// Most columns here are only switched on and are never hidden, so a false flag leaves the
        /// column as it already was. TaxPrice, the TotalPrice and Quantity editors, and Column1 to
        /// Column4 are set both ways.
        /// </summary>
        private void ApplyColumnVisibility()
        {
            if (config != null)
            {

                if (config.ShowUnitColumn)
                    this.articlesGrid.RootTable.Columns["Unit"].Visible = true;

                if (config.ShowCommentColumn)
                    this.articlesGrid.RootTable.Columns["Comment"].Visible = true;

                // Tax appears when either flag is on, so turning on discounts alone also shows the
                // Tax column.
                if (config.ShowOffColumn || config.ShowTaxColumn)
                    this.articlesGrid.RootTable.Columns["Tax"].Visible = true;

                if (config.ShowOffColumn)
                {
                    this.articlesGrid.RootTable.Columns["Off"].Visible = true;
                    this.articlesGrid.RootTable.Columns["PriceWithOff"].Visible = true;
                }

                if (config.ShowSerialNumberColumn)
                    this.articlesGrid.RootTable.Columns["Serial"].Visible = true;


                if (config.ShowTaxColumn)
                    this.articlesGrid.RootTable.Columns["TaxPrice"].Visible = true;
                else
                {
                    this.articlesGrid.RootTable.Columns["TaxPrice"].Visible = false;
                    // Hiding TaxPrice also clears UseTax on the config object, so the checkbox set
                    // below is unchecked whenever ShowTaxColumn is false.
                    config.UseTax = false;
                }

                if (config.EnableEditTotalPrice)
                {
                    articlesGrid.RootTable.Columns["TotalPrice"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                    articlesGrid.RootTable.Columns["TotalPrice"].Selectable = true;
                    // The quantity format follows RoundQuantity only while total price is
                    // editable. For example, 2.4 shows as "2" with N0 and as "2.40" with N2.
                    if (config.RoundQuantity)
                    {
                        articlesGrid.RootTable.Columns["Quantity"].FormatString = "N0";
                    }
                    else
                    {
                        articlesGrid.RootTable.Columns["Quantity"].FormatString = "N2";
                    }

                }
                else
                {
                    articlesGrid.RootTable.Columns["TotalPrice"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    articlesGrid.RootTable.Columns["TotalPrice"].Selectable = false;
                    // Without an editable total, quantity always shows two decimals whatever
                    // RoundQuantity says.
                    articlesGrid.RootTable.Columns["Quantity"].FormatString = "N2";
                }

                if (config.ChangeFiControl)
                {
                    // The up-down editor caps typed quantities at 9999. The plain text box used
                    // otherwise sets no maximum.
                    articlesGrid.RootTable.Columns["Quantity"].EditType = Janus.Windows.GridEX.EditType.NumericUpDown;
                    articlesGrid.RootTable.Columns["Quantity"].UpDownMaximum = 9999;
                }
                else
                {
                    articlesGrid.RootTable.Columns["Quantity"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                }




                showTaxCheckBox.Checked = config.UseTax;

                articlesGrid.AllowColumnDrag = false;

                // Column1 to Column4 are adjusted only when this module check passes; otherwise
                // they keep their designer settings.
                bool payeItems = CheckModule.IsAvailable("cpp_modules_cartaghaz");
                if (payeItems)
                {
                    ApplyColumnSettings(config);
                }
            }
        }

        /// <summary>
        /// Column1 to Column4 are handled the same way. When a column's visible flag is set, it is
        /// shown with the caption and position from config; when the flag is clear, it is hidden. A
        /// null config changes nothing.
        /// </summary>
        private void ApplyColumnSettings(Config config)
        {
            if (config != null)
            {
                if (config.Column1Visible)
                {
                    this.articlesGrid.RootTable.Columns["Column1"].Visible = true;
                    this.articlesGrid.RootTable.Columns["Column1"].Caption = config.Column1Caption;
                    this.articlesGrid.RootTable.Columns["Column1"].Position = config.Column1Position;
                }
                else
                {
                    this.articlesGrid.RootTable.Columns["Column1"].Visible = false;
                }
                if (config.Column2Visible)
                {
                    this.articlesGrid.RootTable.Columns["Column2"].Visible = true;
                    this.articlesGrid.RootTable.Columns["Column2"].Caption = config.Column2Caption;
                    this.articlesGrid.RootTable.Columns["Column2"].Position = config.Column2Position;
                }
                else
                {
                    this.articlesGrid.RootTable.Columns["Column2"].Visible = false;
                }
                if (config.Column3Visible)
                {
                    this.articlesGrid.RootTable.Columns["Column3"].Visible = true;
                    this.articlesGrid.RootTable.Columns["Column3"].Caption = config.Column3Caption;
                    this.articlesGrid.RootTable.Columns["Column3"].Position = config.Column3Position;
                }
                else
                {
                    this.articlesGrid.RootTable.Columns["Column3"].Visible = false;
                }
                if (config.Column4Visible)
                {
                    this.articlesGrid.RootTable.Columns["Column4"].Visible = true;
                    this.articlesGrid.RootTable.Columns["Column4"].Caption = config.Column4Caption;
                    this.articlesGrid.RootTable.Columns["Column4"].Position = config.Column4Position;
                }
                else
                {
                    this.articlesGrid.RootTable.Columns["Column4"].Visible = false;
                }
            }
        }

        private void LoadInvoice()
        {
            // A failure to create the licence manager, or to read the feature, is swallowed, and
            // name stays "".
            MyLicenseManager lic = null;
            try
            {
                lic = new MyLicenseManager();
            }
            catch
            {
            }

            string name = "";

            if (lic != null)
            {
                try
                {
                    name = lic.GetFeature("Name", "");
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }



            // This new Config is replaced two lines below. When the Configs table has no rows,
            // config ends up null, which the null checks further down handle.
            this.config = new Config();
            dataContext = new DataContext();
            config = dataContext.Configs.FirstOrDefault();

            if (!isEditing)
            {
                currentInvoice = new PurchaseInvoice();
                currentInvoice.SalerRegCode = string.Empty;
                if (config != null)
                {
                    // This overwrites CompanyName on the Config instance loaded from the context
                    // with the licence name.
                    config.CompanyName = name;
                }
                selectedPerson = null;


            }
            this.persons = dataContext.People.ToList();


            if (!isEditing && config != null)
            {
                // Mapper.Map builds a separate Config instance, so the invoice gets its own copy
                // instead of the row loaded from Configs.
                Config newConfig = Mapper.Map<Config>(config);

                currentInvoice.Title = "فاکتور خرید";

                currentInvoice.ExpenseTitle = config.ExpenceTitle1;
                currentInvoice.ExpenseTitle2 = config.ExpenceTitle2;

                currentInvoice.OffTitle = config.OffTitle1;
                currentInvoice.OffTitle2 = config.OffTitle2;

                currentInvoice.Comment = config.CommentFooter;
                currentInvoice.Config = newConfig;
                currentInvoice.IssueDate = DateTime.Now;

                currentInvoice.Expense = 0;
                currentInvoice.Expense2 = 0;

                currentInvoice.Off = 0;
                currentInvoice.Off2 = 0;

                currentInvoice.Tax = 0;
                currentInvoice.FactorType = FactorType.Purchase;


            }
            long lastId = 0;

            // The next code comes from the purchase with the highest Id. If its Code "125" parses,
            // lastId is 125 and the new code is "126". A non-numeric code, or one that parses to
            // 0, falls back to the largest Id: with Id 40, the new code is "41". Any() guarantees
            // that Single finds one row.
            if (this.dataContext.Purchases.Any())
            {
                try
                {
                    var max = this.dataContext.Purchases.OrderByDescending(p => p.Id).Take(1).Single();
                    string codeString = max.Code;
                    lastId = long.Parse(codeString);
                    if (lastId == 0)
                        throw new Exception();

                }
                catch
                {
                    lastId = this.dataContext.Purchases.Max(p => p.Id);
                }
            }

            // When editing, the existing invoice keeps its code and the computed lastId goes
            // unused.
            if (!isEditing)
            {
                lastId = lastId + 1;

                currentInvoice.Code = lastId.ToString();

                // Marking the invoice Added makes the context insert it, together with its
                // articles, on a later save.
                dataContext.Entry(currentInvoice).State = EntityState.Added;
            }

            // The form fields bind to the invoice and the grid edits its Articles collection
            // directly, so the grid needs this call to run first.
            this.invoiceBindingSource.DataSource = currentInvoice;
            this.articlesGrid.DataSource = currentInvoice.Articles;

        }
    }
}
