/*
 * Manages Person records in a grid backed by one Entity Framework context that lives as long as
 * the form. On load, Init fills the filter combo from the grid's displayable columns and sets up
 * the grid's value list. It then loads every person into the context and binds the grid to the
 * context's local collection, so the same context tracks grid edits, additions and removals.
 * Saving commits pending edits and closes the form only on success. Deleting protects one reserved
 * record and anyone referenced by sales or purchases. Printing sends the grid's rows to a print
 * preview headed with company details.
 */
using Quaberen.Forms.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using com.cpp.UI;
using Inventory;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using StimulPrintFramework;

namespace Quaberen.Forms
{
    public partial class PeopleFrm : Form
    {
        #region Constructors and private fields

        /// <summary>
        /// Created in Init and kept for the form's lifetime. Init, SaveWithValidation, DeletePerson
        /// and HasRelatedRecords all use this one instance, so whatever it tracks is what a save
        /// writes.
        /// </summary>
        private DataContext dbContext;
        /// <summary>
        /// Overwritten on every print by PrintPeopleList with the first Configs row, including its
        /// Logo.
        /// </summary>
        private Config config;
        /// <summary>
        /// Taken from People.Local, so rows the grid adds or removes enter or leave the context's
        /// tracked set.
        /// </summary>
        private BindingList<Person> people;
        private EntityMode currentMode;
        private EntityMode pendingMode;
        private bool isBusy;
        private List<KeyValuePair<byte, string>> personKeys;
        /// <summary>
        /// Set once by the constructor. When true, the export, add, copy and print buttons start
        /// disabled.
        /// </summary>
        private readonly bool createNewCustomer;
        private Person newAddedPerson;
        private IContainer components;
        private BindingNavigator bindingNavigator;
        private ToolStripButton navigatorAddButton;
        private ToolStripLabel navigatorPositionLabel;
        private ToolStripButton navigatorPreviousButton;
        private ToolStripButton navigatorNextButton;
        private ToolStripButton navigatorDeleteButton;
        private ToolStripSeparator navigatorSeparator1;
        private ToolStripTextBox navigatorSearchBox;
        private ToolStripSeparator navigatorSeparator2;
        private ToolStripButton navigatorSaveButton;
        private ToolStripButton navigatorCancelButton;
        private ToolStripSeparator navigatorSeparator3;
        private BindingSource peopleBindingSource;
        private GridEX peopleGrid;
        private UIButton addButton;
        private UIButton editButton;
        private UIButton deleteButton;
        private UIButton copyButton;
        private UIButton printButton;
        private Panel progressPanel;
        private ProgressBar progressBar;
        private Panel backPanel;
        private ComboBox filterComboBox;
        private Label filterLabel;
        private CppTextBox searchTextBox;
        private UIButton searchButton;
        private Label nameLabel;
        private Label familyLabel;
        private Label phoneLabel;
        private Label mobileLabel;
        private Label addressLabel;
        private Label emailLabel;
        private Label codeLabel;
        private Label birthDateLabel;
        private Label genderLabel;
        private Label typeLabel;
        private Label descriptionLabel;
        private Label noteLabel;
        private UIButton cancelButton;
        private UIButton cancelButton2;
        private Panel detailPanel;
        private UICheckBox filterCheck;
        private UIButton browseButton;
        private CppTextBox nameTextBox;
        private CppTextBox familyTextBox;
        private CppTextBox phoneTextBox;
        private CppTextBox mobileTextBox;
        private CppTextBox addressTextBox;
        private CppTextBox emailTextBox;
        private CppTextBox codeTextBox;
        private CppTextBox descriptionTextBox;
        private CppTextBox noteTextBox;
        private myJanusCombo genderCombo;
        private myJanusCombo sheetCombo;
        private myJanusCombo cityCombo;
        private UIButton exportButton;
        private UIButton closeButton;
        private Label birthDateValueLabel;
        private Label registerDateLabel;
        private myJanusCombo provinceCombo;
        private CheckBox hasPhotoCheckBox;
        private CppTextBox lastNameBox;
        private Label postalCodeLabel;
        private CppTextBox firstNameBox;
        private Label websiteLabel;
        private UIButton photoButton;
        private UIButton clearPhotoButton;
        private CppTextBox faxTextBox;
        private Label faxLabel;

        /// <summary>
        /// InitializeComponent must run first, because it creates the buttons that are disabled
        /// just below. Data loading is left to OnLoad.
        /// </summary>
        public PeopleFrm(bool createNewCustomer = false)
        {
            InitializeComponent();
            this.createNewCustomer = createNewCustomer;
            if(createNewCustomer)
            {
                exportButton.Enabled = false;
                addButton.Enabled = false;
                copyButton.Enabled = false;
                printButton.Enabled = false;
            }
                
        }

        #endregion

        #region Public Properties

        public Person NewAddedPerson
        {
            get
            {
                return newAddedPerson;
            }
            set
            {
                newAddedPerson = value;
            }
        }

        #endregion

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // An exception from Init is only shown in a message box, so the form still opens
                // even if setup fails.
                Init();
            }
            catch (Exception ex)
            {
                DialogResult dlgRes = MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region private methods

        public void Init()
        {
            var closure = new InitClosure();
            // Maps each column key to its caption for root-table columns that pass the displayable
            // check. ToDictionary throws if two such columns share a key. The combo then shows
            // each caption and holds its key.
            var otherColumns = peopleGrid.RootTable.Columns.Cast<GridEXColumn>().Where(DelegateCache.Instance.IsDisplayableColumn).ToDictionary<GridEXColumn, string, string>(DelegateCache.Instance.GetColumnKey, DelegateCache.Instance.GetColumnCaption);
            filterComboBox.DisplayMember = "value";
            filterComboBox.ValueMember = "key";
            filterComboBox.DataSource = otherColumns.ToList();
            // One labeled entry per PersonType enum value, stored on the closure so
            // PopulateValueList can read it when invoked on the grid.
            closure.PersonTypeItems = Enum.GetValues(typeof(PersonType)).Cast<PersonType>().Select<PersonType, LabeledValue<PersonType, string>>(DelegateCache.Instance.CreatePersonTypeEntry).ToList();
            peopleGrid.InvokeEx(DelegateCache.Instance.EnableValueList);
            peopleGrid.InvokeEx(closure.PopulateValueList);
            try
            {
                dbContext = new DataContext();
                dbContext.Configuration.AutoDetectChangesEnabled = true;
                dbContext.Configuration.ProxyCreationEnabled = true;

                // Load pulls every person row into the context so that Local holds them. Without
                // it, ToBindingList would start empty.
                dbContext.People.Load();
                people = dbContext.People.Local.ToBindingList();
                peopleBindingSource.DataSource = people;
            }
            catch (Exception ex)
            {

                // A database failure is only reported: people and the binding source stay unset,
                // and the two list loads below still run.
                DialogResult rslt = MessageBox.Show(ex.Message);
            }
            LoadOstanList();
            LoadPersonTypes(); 
        }

        private void SaveWithValidation()
        {
            try
            {
                // Form.Validate validates the focused control, so an edit still in progress
                // reaches the bound Person before SaveChanges runs.
                Validate();
                dbContext.SaveChanges();
                // Reached only when SaveChanges succeeds. Any failure keeps the form open with its
                // changes still pending in dbContext.
                Close();
            }
            catch (DbEntityValidationException dbex)
            {
                string errorsView = "";
                foreach (var entityValidationResult in dbex.EntityValidationErrors)
                {
                    // The header names the entity's CLR type and tracked state. The inner loop
                    // appends one line per failing property with its error text.
                    errorsView = $"خطا در جدول {entityValidationResult.Entry.Entity.GetType().Name} وضعیت {entityValidationResult.Entry.State} ";
                    foreach (var validationError in entityValidationResult.ValidationErrors)
                    {
                        errorsView += Environment.NewLine + $"نام ستون { validationError.PropertyName} توضیح خطا { validationError.ErrorMessage}";
                    }
                }
                // A message box appears only if at least one validation result was reported.
                if(!string.IsNullOrEmpty(errorsView))
                {
                    DialogResult rslt = MessageBox.Show(errorsView);
                }
            }
         
            catch (Exception ex)
            {
                DialogResult rslt = MessageBox.Show(ex.Message);
            }

        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            SaveWithValidation();
        }

        private void OnAddClick(object sender, EventArgs e)
        {
            try
            {
                // Moves to the last row and focuses the grid before MoveToNewRecord. This makes
                // the grid's new-record row current with the first column selected. Editing is
                // then switched off.
                peopleBindingSource.MoveLast();
                peopleGrid.Select();
                peopleGrid.Focus();
                peopleGrid.MoveToNewRecord();
                peopleGrid.Col = 0;
                peopleGrid.EditMode = EditMode.EditOff;
            }
            catch (Exception ex)
            {
                DialogResult rslt = MessageBox.Show(ex.Message);
            }
           
        }

        private void OnDeleteClick(object sender, EventArgs e)
        {
            DeletePerson();
        }

        private void DeletePerson()
        {
            Person person = null;
            Exception exception = null;
            try
            {
                // Current is the grid's selected row. It casts to Person because the binding
                // source is bound to the people list.
                person = (Person)peopleBindingSource.Current;
                if (person != null)
                {
                    // The person with Id 1 is refused before any confirmation is asked.
                    if (person.Id == 1)
                    {
                        DialogResult trslt = MessageBox.Show("از حذف کلی شخص موردنظر جلوگیری گردید.");
                        return;
                    }
                }

                // The confirmation defaults to No (Button2) and uses right-to-left layout.
                if (MessageBox.Show($"کاربر موردنظر با نام {person.FullName} از سيستم حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    // A person referenced by any sale or purchase is kept, and the entity is
                    // removed only after this check passes.
                    if (HasRelatedRecords(person.Id))
                    {
                        string fullName = (person.PreName + person.FullName).Trim();
                        MessageBox.Show($"متاسفانه حساب کاربرموردنظر {fullName} حاوی فاکتور ،درآمد و یا هزینه های ثبت شده بوده از حذف آن جلوگیری گردید.", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }

                    // Remove also drops the person from People.Local and so from the bound grid.
                    // SaveChanges then commits this deletion together with any other pending edits
                    // in the shared context.
                    var pers = dbContext.People.Remove(person);
                    int res = dbContext.SaveChanges();

                }
            }
            catch (Exception ex)
            {
                // Setting the entry back to Unchanged makes the removed person tracked again, so a
                // later save will not delete it. The error is then shown to the user and logged
                // through Bootstrap.Logger.
                exception = ex;
                if (person != null)
                    dbContext.Entry(person).State = EntityState.Unchanged;
                dbContext.Stuffs.Load();
                DialogResult trslt = MessageBox.Show("عملیات حذف با خطا مواجه گردید." + Environment.NewLine + "لطفا مجددا تلاش نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                Bootstrap.Logger.Error("خطا در حذف رکورد پرسن     " + exception.GetaAllErrorMessages());


            }
            
        }

        private bool HasRelatedRecords(int pId)
        {
            bool res = false;


            // Sales are queried first, and Purchases only if no sale matched. For example, a
            // person with one sale returns true after a single query.
            res = (from s in dbContext.Sales
                   where s.PersonId == pId
                   select s).Any();
            if (!res)
                res = (from p in dbContext.Purchases
                       where p.PersonId == pId
                       select p).Any();

            return res;
        }

        private void OnPrintClick(object sender, EventArgs e)
        {
            PrintPeopleList();
        }

        private void PrintPeopleList()
        {
            // Takes the grid's current rows as a DataTable before the company config is read.
            DataTable gridData = ExportHelper.ExportGridToDataTable(peopleGrid);
            CurrentCompany cc = null;
            FastPrintFrm prt = null;
            // A short-lived context reads the print config, so it is not tracked by the form's
            // dbContext.
            using (DataContext _db = new DataContext())
            {
                config = _db.Configs.Include(c => c.Logo).FirstOrDefault();
            }
            // The logo is optional: when Logo is null, the ?. operator leaves com_logo null.
            cc = new CurrentCompany() { com_Name = config.CompanyName, com_adress1 = config.CompanyAddress, com_eco_number = config.EconomyNumber, codeMeli = config.RegNumber, zipCode = config.ZipCode, com_tel1 = config.CompanyPhone, com_logo = config.Logo?.LogoImage };
            prt = new StimulPrintFramework.FastPrintFrm(base.Name, base.Text, gridData, null, null, true);
            prt.CurrentCompany = cc;
            // The config's GregorianCalendar flag is passed on to the print form's SaleConfig.
            prt.SaleConfig = new StimulPrintFramework.SaleConfig() { GregorianCalendar = config.GregorianCalendar };
            // ShowDialog is skipped if the print form is already disposed after construction.
            if (!prt.IsDisposed)
                prt.ShowDialog();
        }
        #endregion
    }
}
