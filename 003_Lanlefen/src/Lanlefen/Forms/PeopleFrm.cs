/*
 * Shows a grid of people loaded from an Entity Framework context and lets the user add, delete,
 * print and save them. OnLoad runs InitializeForm, which creates the form-wide Context, loads
 * every person and binds its change-tracked local list to the grid. SaveAndClose later uses that
 * same Context to commit all pending edits, so it depends on InitializeForm having run first.
 * Printing turns the visible grid into a table and reads the company header from a separate,
 * short-lived context.
 */
using System;
using Billing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lanlefen.Entities;
using Telerik.WinControls.Enumerations;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Collections.Generic;
using System.ComponentModel;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;

namespace Lanlefen.Forms
{
    public partial class PeopleFrm : Form
    {
        #region اعلان متغیر
        /// <summary>
        /// Lives as long as the form and tracks every edit made through the grid until SaveAndClose
        /// commits it.
        /// </summary>
        DataContext Context;
        Config config;
        /// <summary>
        /// Wraps Context.People.Local, so adding or removing items here adds or deletes tracked
        /// entities.
        /// </summary>
        private BindingList<Person> people;
        EntityMode entityMode;
        EntityMode viewMode;
        bool isLoaded;
        List<KeyValuePair<byte, string>> ostanEntries;
        /// <summary>
        /// Set from the constructor flag and fixed for the form's lifetime.
        /// </summary>
        readonly bool closeAfterSave;
        Person newAddedPerson;
        #endregion

        private IContainer components;
        private BindingNavigator bindingNavigator;
        private ToolStripButton addButton;
        private ToolStripLabel positionLabel;
        private ToolStripButton deleteButton;
        private ToolStripButton printButton;
        private ToolStripButton refreshButton;
        private ToolStripSeparator toolbarSeparatorOne;
        private ToolStripTextBox searchTextBox;
        private ToolStripSeparator toolbarSeparatorTwo;
        private ToolStripButton searchButton;
        private ToolStripButton clearSearchButton;
        private ToolStripSeparator toolbarSeparatorThree;
        private BindingSource peopleBindings;
        private GridEX peopleGrid;
        private UIButton editButton;
        private UIButton editPersonButton;
        private UIButton selectPersonButton;
        private UIButton addCustomerButton;
        private UIButton cancelButton;
        private Panel contentPanel;
        private ProgressBar loadingBar;
        private Panel searchPanel;
        private ComboBox filterColumnCombo;
        private Label filterLabel;
        private com.cpp.UI.CppTextBox notesTextBox;
        private UIButton exportButton;
        private Label nameLabel;
        private Label addressLabel;
        private Label phoneLabel;
        private Label emailLabel;
        private Label cityLabel;
        private Label stateLabel;
        private Label postalCodeLabel;
        private Label nationalIdLabel;
        private Label birthDateLabel;
        private Label noteLabel;
        private Label typeLabel;
        private Label activeLabel;
        private UIButton saveButton;
        private UIButton okButton;
        private Panel detailPanel;
        private UICheckBox filterCheckBox;
        private UIButton resetButton;
        private com.cpp.UI.CppTextBox addressBox;
        private com.cpp.UI.CppTextBox postalCodeBox;
        private com.cpp.UI.CppTextBox nationalCodeBox;
        private com.cpp.UI.CppTextBox economyCodeBox;
        private com.cpp.UI.CppTextBox regCodeBox;
        private com.cpp.UI.CppTextBox mobileBox;
        private com.cpp.UI.CppTextBox phoneBox;
        private com.cpp.UI.CppTextBox fullNameBox;
        private com.cpp.UI.CppTextBox emailBox;
        private StimulPrintFramework.myJanusCombo personTypeCombo;
        private StimulPrintFramework.myJanusCombo cityCombo;
        private StimulPrintFramework.myJanusCombo ostanCombo;
        private UIButton newButton;
        private UIButton detailsButton;
        private Label totalSalesLabel;
        private Label lastSaleLabel;
        private Label countLabel;
        private StimulPrintFramework.myJanusCombo preNameBox;

        public Person NewAddedPerson
        {
            get { return newAddedPerson; }
            set { newAddedPerson = value; }
        }

        /// <summary>
        /// Passing true opens the form just to create a customer, so the buttons that switch to
        /// other tasks are disabled.
        /// </summary>
        public PeopleFrm(bool createNewCustomer = false)
        {
            InitializeComponent();
            this.closeAfterSave = createNewCustomer;
            if (createNewCustomer)
            {
                newButton.Enabled = false;
                editButton.Enabled = false;
                addCustomerButton.Enabled = false;
                cancelButton.Enabled = false;
            }

        }

        /// <summary>
        /// Any exception InitializeForm lets through is shown as a message, and the form still
        /// opens.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                InitializeForm();
            }
            catch (Exception ex)
            {
                var dir = MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// ToDictionary throws on a duplicate column key, and OnLoad catches that. A failed
        /// database load is shown here and not rethrown, so the ostan and type lists still load
        /// while people stays null.
        /// </summary>
        public void InitializeForm()
        {
            Dictionary<string, string> salutaoryItems = null;
            Exception exception01 = null;

            // Filter choices are the grid's visible data columns, keyed by column key and shown by
            // caption.
            salutaoryItems = peopleGrid.RootTable.Columns
            .Cast<GridEXColumn>()
            .Where(IsVisibleDataColumn)
            .ToDictionary(GetColumnKey, GetColumnCaption);

            // The member names come from KeyValuePair, so each combo item shows Value and returns
            // Key.
            filterColumnCombo.DisplayMember = nameof(KeyValuePair<string, string>.Value);
            filterColumnCombo.ValueMember = nameof(KeyValuePair<string, string>.Key);
            filterColumnCombo.DataSource = salutaoryItems.ToList();

            var items = Enum.GetValues(typeof(PersonType))
                .Cast<PersonType>()
                .Select(CreatePersonTypeOption)
                .ToList();

            peopleGrid.InvokeEx(EnableValueList);
            peopleGrid.InvokeEx(q => FillPersonTypeValueList(q, items));

            try
            {
                Context = new DataContext();
                Context.Configuration.AutoDetectChangesEnabled = true;
                Context.Configuration.ProxyCreationEnabled = true;

                // Load fills People.Local, which the binding list below then mirrors.
                Context.People.Load();

                people = Context.People.Local.ToBindingList();
                peopleBindings.DataSource = people;
            }
            catch (Exception ex)
            {
                exception01 = ex;
                MessageBox.Show(exception01.Message);
            }

            LoadOstanList();
            LoadPersonTypes();
        }

        #region  دکمه های ok cancel
        /// <summary>
        /// Validate pushes any pending edit in the focused control into its source before anything
        /// is saved. The form closes only after SaveChanges succeeds. On any exception the form
        /// stays open with all tracked changes kept, so the user can correct them and save again.
        /// </summary>
        private void SaveAndClose() {
            try {
                Validate();

                var i = Context.SaveChanges();
                Close();

            } catch (DbEntityValidationException ex) {
                // Builds one block per failing entity, naming its type and state, with one line
                // per failed property. Blocks are separated by a newline.
                string errors = "";
                foreach (var entityValidationErrors in ex.EntityValidationErrors) {
                    if (errors.Length > 0)
                        errors += Environment.NewLine;
                    errors += $@"Entity of type ""{entityValidationErrors.Entry.Entity.GetType().Name}"" in state ""{entityValidationErrors.Entry.State}"" has the following validation errors:";
                    foreach (var validationError in entityValidationErrors.ValidationErrors) {
                        errors += Environment.NewLine + $@"- Property: ""{validationError.PropertyName}"", Error: ""{validationError.ErrorMessage}""";
                    }
                }

                // Only shows a message when at least one entity reported errors.
                if (!string.IsNullOrEmpty(errors)) {
                    var d = MessageBox.Show(errors);
                }
            } catch (Exception ev) {
                var d = MessageBox.Show(ev.Message);
            }
        }
        private void OnSaveButtonClick(object sender, EventArgs e) {
            SaveAndClose();
        }
        #endregion

        private void OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Moving to the last row first, then focusing the grid, puts the new-record row in
                // reach. MoveToNewRecord then opens that row at the first column in edit mode.
                peopleBindings.MoveLast();
                this.peopleGrid.Select();
                peopleGrid.Focus();
                this.peopleGrid.MoveToNewRecord();
                peopleGrid.Col = 0;
                peopleGrid.EditMode = EditMode.EditOn;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
         
        private void OnDeleteButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Removing the current item from the bound local list marks that person as Deleted
                // in Context. The database changes only when SaveAndClose runs. Errors, such as
                // having no current row, are swallowed, so the click then does nothing.
                peopleBindings.RemoveCurrent();
            }
            catch
            { }
        }

        private void OnPrintButtonClick(object sender, EventArgs e)
        {
            PrintPeopleReport();
        }

        private void PrintPeopleReport()
        {
            // The table is taken from the grid as it is displayed, so the report follows the rows
            // and columns the grid currently shows.
            var dataTabel = Converter.ExportGridToTable(peopleGrid);
            // This local context hides the form's Context, so reading the settings leaves the
            // form's tracked edits untouched. It is disposed right after the first Configs row is
            // stored in the config field.
            using (DataContext Context = new DataContext())
            {
                this.config = Context.Configs.FirstOrDefault();
            }

            // Copies the company header fields from config into the print framework's company
            // object.
            var CurrentCompany = new StimulPrintFramework.CurrentCompany
            {
                com_Name = config.CompanyName,
                com_adress1 = config.CompanyAddress,
                com_eco_number = config.EconomyNumber,
                codeMeli = config.RegNumber,
                zipCode = config.ZipCode,
                com_tel1 = config.CompanyPhone,
                com_logo = config.Logo
            };

            StimulPrintFramework.FastPrintFrm printFrm = new StimulPrintFramework.FastPrintFrm(this.Name, this.Text, dataTabel, null, null, true);
            printFrm.CurrentCompany = CurrentCompany;
            printFrm.SaleConfig = new StimulPrintFramework.SaleConfig
            {
                GregorianCalendar = this.config.GregorianCalendar
            };
            // The print form is shown modally only if it wasn't already disposed while being
            // built.
            if (!printFrm.IsDisposed)
            {
                DialogResult r = printFrm.ShowDialog();
            }
        }

        private void OnBackgroundButtonClick(object sender, EventArgs e)
        {
            // Handles pending window messages, then runs InvokePro on a new thread. The thread is
            // not waited on, so this handler returns at once.
            Application.DoEvents();
            System.Threading.Thread t = new System.Threading.Thread(InvokePro);
            t.Start();
        }
    }
}
