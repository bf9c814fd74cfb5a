using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.LicenseManager;
using Quaberen.TrialMaker;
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
                    if (person != null)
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

        #region Load and save

        // Tax plus toll percent of the sale's year (TtmsSetting); 0 when that year has no row.
        private decimal taxPercent;
        // The grid row the row-change handler last ran for.
        private int lastGridRow = -2;

        /// <summary>
        /// Loads the sale into the form and offers the known people's names in the customer box.
        /// </summary>
        private void loadCombo()
        {
            InitializeSaleForm();
            try
            {
                persons = dataContext.People.ToList();
                customerNameBox.AutoCompleteCustomSource = new AutoCompleteStringCollection();
                customerNameBox.AutoCompleteCustomSource.AddRange(persons.Select(p => p.FullName ?? "").ToArray());
                customerNameBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                customerNameBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Starts a new sale in a fresh data context, with the next invoice number: the last
        /// sale's Code plus one, or the highest Id plus one when that Code is not a number, and "1"
        /// for the first invoice. A sale handed to the constructor (a return) is kept and numbered
        /// the same way; otherwise the header titles come from the first Config row.
        /// </summary>
        private void LoadNewSale()
        {
            dataContext = new DataContext();
            Config config = dataContext.Configs.FirstOrDefault();
            if (sale == null)
            {
                sale = new Quaberen.Entities.Sale { CustomerRegCode = string.Empty, FactorType = FactorType.Sale };
                person = null;
                if (config != null)
                {
                    sale.Title = config.IssueTitle;
                    sale.CompanyName = config.CompanyName;
                    sale.CompanyEconomy = config.EconomyNumber;
                    sale.CompanyRegNumber = config.RegNumber;
                    sale.ExpenseTitle = config.ExpenceTitle1;
                    sale.ExpenseTitle2 = config.ExpenceTitle2;
                    sale.OffTitle = config.OffTitle1;
                    sale.OffTitle2 = config.OffTitle2;
                    sale.Comment = config.CommentFooter;
                }
            }
            else
            {
                // The handed-in sale keeps its customer by PersonId only, so the person is not
                // added again by this context.
                sale.Person = null;
            }
            if (config != null)
            {
                sale.ConfigId = config.Id;
                sale.Config = config;
            }

            long lastCode = 0;
            if (dataContext.Sales.Any())
            {
                try
                {
                    lastCode = long.Parse(dataContext.Sales.OrderByDescending(x => x.Id).Take(1).Single().Code);
                    if (lastCode == 0)
                        throw new Exception();
                }
                catch
                {
                    lastCode = dataContext.Sales.Max(x => x.Id);
                }
            }
            lastCode++;
            sale.Code = lastCode.ToString();

            // Added, so SaveChanges inserts the sale with its articles.
            dataContext.Entry(sale).State = EntityState.Added;
            saleBindingSource.DataSource = sale;
            articlesGrid.DataSource = sale.Articles;
            LoadTaxRates();
        }

        /// <summary>
        /// Loads the person with this id as the sale's customer. Choosing another person than the
        /// sale's own copies the person's details onto the sale; the sale's own person leaves the
        /// stored details as they are.
        /// </summary>
        private void LoadCustomerById(int id)
        {
            if (dataContext == null)
                dataContext = new DataContext();
            Person found = dataContext.People.Find(id);
            if (found == null)
            {
                MessageBox.Show("شخص مورد نظر یافت نشد.");
                return;
            }
            person = found;
            codeBox.Text = found.Id.ToString();
            customerTypeTbx.Text = EnumUtil.GetDescription(found.PersonType);
            if (sale == null || sale.PersonId == found.Id)
                return;

            sale.PersonId = found.Id;
            sale.Customer = found.FullName;
            sale.CustomerRegCode = found.NationalCode;
            sale.CustomerAddress = found.Address;
            sale.CustomerPhone = found.Phone;
            sale.CustomerMobile = found.Mobile;
            sale.CustomerEconomy = found.EconomyCode;
            sale.CustomerZipCode = found.PostalCode;
            saleBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Reads the tax and toll percents of the sale's (Persian) year from TtmsSettings.
        /// </summary>
        private void LoadTaxRates()
        {
            taxPercent = 0;
            try
            {
                if (dataContext == null)
                    dataContext = new DataContext();
                int year = new PersianCalendar().GetYear(sale != null ? sale.IssueDate : DateTime.Now);
                TtmsSetting setting = dataContext.TtmsSettings.FirstOrDefault(x => x.SalName == year);
                if (setting != null)
                    taxPercent = (decimal)(setting.TaxP + setting.TollP);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// The tax rate of the stuff with this code: a fraction (0.09 for 9%) when asFraction is
        /// set, else the percent.
        /// </summary>
        private decimal GetTax(string code, bool asFraction)
        {
            return asFraction ? taxPercent / 100m : taxPercent;
        }

        /// <summary>
        /// The tax amount of an article: its price after discount times the tax rate, rounded to
        /// a whole amount when round is set.
        /// </summary>
        private decimal CalculateTax(Article article, bool round)
        {
            if (article == null)
                return 0m;
            decimal tax = article.After * GetTax(article.StuffCode, true);
            return round ? decimal.Round(tax) : tax;
        }

        /// <summary>
        /// Fills the unit choices of the row's stuff.
        /// </summary>
        private void FillNumbers(GridEXRow row)
        {
            if (row == null)
                return;
            FixColumnValueList(row);
        }

        /// <summary>
        /// Index of another article whose code or name equals text, or -1. The current row is
        /// skipped, so the line being typed does not match itself.
        /// </summary>
        private int FindIndexByCodeOrName(string text)
        {
            List<Article> articles = sale.Articles.ToList();
            int currentIndex = articlesGrid.CurrentRow != null ? articlesGrid.CurrentRow.RowIndex : -1;
            int index = articles.FindIndex(a => a.StuffCode == text || a.StuffName == text);
            if (index != -1 && index == currentIndex)
                index = articles.FindIndex(index + 1, a => a.StuffCode == text || a.StuffName == text);
            return index;
        }

        /// <summary>
        /// Saves the sale behind the licence check, as 001's Save does: StoreSale writes it, and a
        /// refusal or a failed write is shown with nothing more done. A new sale is followed by a
        /// fresh one; an edited or handed-in sale stays and, with close, closes the form.
        /// </summary>
        private void SaveSale(bool print, bool close = true)
        {
            // Nothing is written unless this module is available.
            if (!CheckModule.IsAvailable("3174"))
            {
                MessageBox.Show("شما از نسخه دمو دسترسی رفته اید " + Environment.NewLine + "لطفا به اپلیکیشن ثبت نام وارد شوید");
                ShowRegisterForm.Show();
                return;
            }
            if (sale == null || dataContext == null)
                return;

            try
            {
                string refusal = StoreSale();
                if (refusal != null)
                {
                    MessageBox.Show(refusal);
                    return;
                }
                MessageBox.Show("فاکتور با موفقیت ثبت گردید");
                if (print)
                {
                    PrintFactor(false);
                }

                if (!IsSaved && !SkipCloseConfirm)
                {
                    // The next invoice starts at once, numbered after this one.
                    sale = null;
                    codeBox.Text = "";
                    customerTypeTbx.Text = "";
                    LoadNewSale();
                    ConfigureColumns();
                    RecalculateTotal();
                }
                else
                {
                    IsSaved = true;
                    saleCode = sale.Code;
                    previousSaleAmount = (double)sale.TotalPrice;
                    if (close)
                    {
                        DialogResult = DialogResult.OK;
                        if (!Modal)
                            Close();
                    }
                }
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
            {
                string entityErrorMessage = "";
                foreach (var eve in ex.EntityValidationErrors)
                {
                    entityErrorMessage = string.Format("{0}:{1}", eve.Entry.Entity.GetType().Name, eve.Entry.State);
                    foreach (var ve in eve.ValidationErrors)
                    {
                        entityErrorMessage = entityErrorMessage + Environment.NewLine + string.Format("- Property: \"{0}\", Error: \"{1}\"", ve.PropertyName, ve.ErrorMessage);
                    }
                }
                if (!string.IsNullOrEmpty(entityErrorMessage))
                {
                    MessageBox.Show(entityErrorMessage);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The write of SaveSale (001's Save): commits the grid's edits and recomputes the total,
        /// keeps the chosen day with the time of saving, checks that the invoice number is unique
        /// (an edited sale that keeps its number is not checked), and with module "5211" copies
        /// the customer boxes onto the customer and rebuilds the customer's sale total and count;
        /// then one SaveChanges. Returns the refusal text when the number is taken, else null.
        /// A sale without a customer (PersonId) is refused by the database, whose error is thrown.
        /// </summary>
        private string StoreSale()
        {
            Validate();
            articlesGrid.UpdateData();
            saleBindingSource.EndEdit();
            RecalculateTotal();

            // The chosen day is kept, and the time is stamped at the moment of saving.
            sale.IssueDate = new DateTime(sale.IssueDate.Year, sale.IssueDate.Month, sale.IssueDate.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            // The number must be unique; an edited sale that keeps its number is not checked.
            // Only stored sales are compared.
            if (!IsSaved || sale.Code != saleCode)
            {
                string code = sale.Code;
                if (dataContext.Sales.Any(x => x.Code == code))
                {
                    codeTextBox.Select();
                    codeTextBox.SelectAll();
                    return "شماره فاکتور باید یکتا باشد";
                }
            }

            #region Customer totals
            if (CheckModule.IsAvailable("5211"))
            {
                try
                {
                    if (person != null)
                    {
                        int personId = person.Id;
                        Person dbPerson = dataContext.People.Find(personId);
                        if (dbPerson != null)
                        {
                            dbPerson.NationalCode = sale.CustomerRegCode;
                            dbPerson.Phone = sale.CustomerPhone;
                            dbPerson.Address = sale.CustomerAddress;
                            dbPerson.EconomyCode = sale.CustomerEconomy;
                            dbPerson.PostalCode = sale.CustomerZipCode;
                            // Rebuilt from the stored sales; this invoice is then added, or its
                            // stored amount swapped for the new one when it is edited.
                            dbPerson.TotalSale = (double)dataContext.Sales.Where(s => s.PersonId == personId && s.FactorType == FactorType.Sale).ToList().Sum(s => s.TotalPrice);
                            dbPerson.FactorCount = dataContext.Sales.Count(s => s.PersonId == personId && s.FactorType == FactorType.Sale);
                            if (sale.FactorType == FactorType.Sale)
                            {
                                double value = 0;
                                double.TryParse(sale.TotalPrice.ToString(), out value);
                                if (IsSaved)
                                {
                                    dbPerson.TotalSale -= previousSaleAmount;
                                    dbPerson.TotalSale += value;
                                }
                                else
                                {
                                    dbPerson.TotalSale += value;
                                    dbPerson.FactorCount += 1;
                                }
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
            #endregion

            dataContext.SaveChanges();
            return null;
        }

        private void OnCustomerCodeKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            int id;
            if (int.TryParse(codeBox.Text.Trim(), out id))
                LoadCustomerById(id);
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            SaveSale(false, true);
        }

        private void OnSaveAndPrintClick(object sender, EventArgs e)
        {
            SaveSale(true, true);
        }

        private void OnExitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The grid reports every cell move; the row handler runs only when the row changes.
        /// </summary>
        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (articlesGrid.Row == lastGridRow)
                return;
            lastGridRow = articlesGrid.Row;
            OnGridCurrentRowChanged(sender, e);
        }
        #endregion Load and save
    }
}
