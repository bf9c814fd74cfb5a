/*
 * Shows the phone book entries in a grid and lets the user add, edit, delete and filter them. One
 * DataContext is created with the form and kept for its whole life; its loaded PhoneBooks
 * collection is wrapped in a binding list that feeds the grid through phoneBookBindingSource. Add,
 * edit and delete each change that one context and call SaveChanges. Any edit in the seven search
 * boxes, including a clear from an X button, rebuilds one AND-combined Contains filter over all
 * seven columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using System.Data.Entity;

namespace Quaberen.Forms
{
    public partial class phoneBookFrm : Form
    {
        #region "Private fields:"

        /// <summary>
        /// Shared by every add, edit and delete, so entities shown in the grid stay tracked by this
        /// context.
        /// </summary>
        DataContext _dataContext;
        /// <summary>
        /// Holds a list produced by ToBindingList, so it stays in step with the context's Local
        /// collection: adding here marks an entity Added, and entities removed from the DbSet
        /// disappear here.
        /// </summary>
        BindingList<PhoneBook> _persons = null;

        #endregion


        #region "Constructors:"

        public phoneBookFrm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it assigns to the binding source that
            // the designer creates.
            DefineDataSources();
        }

        private void DefineDataSources()
        {
            _dataContext = new DataContext();
            _persons = new BindingList<PhoneBook>();
            // Load fills the Local collection; without it the bound list would start empty.
            _dataContext.PhoneBooks.Load();
            // Replaces the empty list created just above.
            _persons = _dataContext.PhoneBooks.Local.ToBindingList();
            phoneBookBindingSource.DataSource = _persons;
        }

        #endregion

        #region "Control event handlers:"
        private void closeButton_Click(object sender, EventArgs e)
        {
            // Close this form.
            this.Close();
        }
        private void addButton_Click(object sender, EventArgs e)
        {
            this.AddPerson();
        }
        private void editButton_Click(object sender, EventArgs e)
        {
            this.EditPerson();
        }
        private void deleteButton_Click(object sender, EventArgs e)
        {
            this.DeletePerson();
        }

        private void ID_Copy(object sender, EventArgs e)
        {
            try
            {
                var buttom = (Button)sender;
                var Organiname = buttom.Name;
                // Each X button is matched to its text box by the button's Name; a button whose
                // name is not listed does nothing.
                switch (Organiname)
                {
                    case "est":
                        // Clearing raises the box's TextChanged, which reapplies the grid filter.
                        Fname.Clear();
                        break;
                    case "eee":
                        F_Name.Clear();
                        break;
                    case "nod":
                        org.Clear();
                        break;
                    case "ano":
                        pos.Clear();
                        break;
                    case "fsk":
                        TelN.Clear();
                        break;
                    case "ent":
                        fax.Clear();
                        break;
                    case "biocompany":
                        Biocom.Clear();
                        break;
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

        }
        private void Serch_TexChanged(object sender, EventArgs e)
        {
            var Name = Fname.Text;
            var FamilyName = F_Name.Text;
            var Organ = org.Text;
            var Posit = pos.Text;
            var TelNo = TelN.Text;
            var Fax = fax.Text;
            var Biocom2 = Biocom.Text;
            // The order must match the indexes SerchTextBox reads: a[2] (org) filters
            // MobileNumber, a[3] (pos) TelNumber, a[4] (TelN) FaxNumber, a[5] (fax) EmailAddress
            // and a[6] (Biocom) AddressLocation.
            string[] TxtString = { Name, FamilyName, Organ, Posit, TelNo, Fax, Biocom2 };
            SerchTextBox(TxtString);
        }

        #endregion

        #region "Control methods:"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "Private methods:"

        private void AddPerson()
        {
            try
            {
                phoneBookNewFrm newPersonFrm = new phoneBookNewFrm();
                // Only Cancel stops here; any other dialog result goes on to save the entry.
                if (newPersonFrm.ShowDialog(this) == DialogResult.Cancel)
                {
                    return;
                }
                PhoneBook newPerson = newPersonFrm.CurrentPhoneBook;

                // Through the synced list this also adds the entity to the context as Added, so
                // SaveChanges inserts it.
                _persons.Add(newPerson);
                try
                {
                    _dataContext.SaveChanges();
                }
                catch
                {
                    // Removing an Added entity from the bound list detaches it from the context.
                    _persons.Remove(newPerson);
                    // Rethrowing sends the failure to the outer catch, which shows the message.
                    throw;
                }
            }
            catch
            {
                DialogResult result2 = MessageBox.Show("تماس با پشتیبانی");
            }
        }

        private void EditPerson()
        {
            try
            {
                // If no row is current, the null dereference throws and lands in the catch below.
                PhoneBook PhoneBookitem = ((PhoneBook)cppPersonGridEx.CurrentRow.DataRow);

                phoneBookNewFrm newPersonFrm = new phoneBookNewFrm(PhoneBookitem);
                if (newPersonFrm.ShowDialog(this) == DialogResult.Cancel)
                {
                    return;
                }

                PhoneBook editedPerson = newPersonFrm.CurrentPhoneBook;
                // Looks the row up again by Id in the tracked list; SingleOrDefault throws if two
                // entries share the Id, which also ends in the catch.
                PhoneBook existPerson = _persons.SingleOrDefault(per => per.Id == PhoneBookitem.Id);
                if (existPerson != null)
                {
                    // Copies the seven fields from the dialog's object onto the tracked entity, so
                    // the update goes through the tracked instance.
                    existPerson.FirstName = editedPerson.FirstName;
                    existPerson.LastName = editedPerson.LastName;
                    existPerson.MobileNumber = editedPerson.MobileNumber;
                    existPerson.TelNumber = editedPerson.TelNumber;
                    existPerson.FaxNumber = editedPerson.FaxNumber;
                    existPerson.EmailAddress = editedPerson.EmailAddress;
                    existPerson.AddressLocation = editedPerson.AddressLocation;

                    // Marking the whole entry Modified makes SaveChanges write every column, not
                    // only the ones that changed.
                    _dataContext.Entry(existPerson).State = EntityState.Modified;
                }

                int recordChanged = _dataContext.SaveChanges();
                // Repaints the grid so the copied values show in the current row.
                this.cppPersonGridEx.Refresh();
            }
            catch
            {
                MessageBox.Show("تماس با پشتیبانی");
            }
        }

        private void DeletePerson()
        {
            try
            {
                PhoneBook deletedPerson = ((PhoneBook)cppPersonGridEx.CurrentRow.DataRow);

                // Button2 makes No the default, so pressing Enter does not delete.
                if (MessageBox.Show(string.Format("آیا مایلید  '{0} {1}'  از لیست شما پاک شود؟", deletedPerson.FirstName, deletedPerson.LastName),
                                    "هشدار!",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button2,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                {
                    return;
                }

                // Removing from the DbSet also removes the entity from Local and therefore from
                // the bound list and the grid.
                _dataContext.PhoneBooks.Remove(deletedPerson);
                int recordChanged = _dataContext.SaveChanges();
            }
            catch
            {
                // Any failure, such as no current row or a failed save, shows this one message.
                MessageBox.Show("شماره تماس در دیتا بیس نمی باشد");
            }
        }

        private void SerchTextBox(string[] a)
        {
            try
            {
                // Sets the comparison used by the grid's filter row; the filter below is built
                // separately.
                cppPersonGridEx.DefaultFilterRowComparison = Janus.Windows.GridEX.FilterConditionOperator.Contains;
                // Each condition tests one column against the matching text, so a[0] through a[6]
                // must all exist; a shorter array throws and only logs.
                var gridEXFilterCondition1 = new Janus.Windows.GridEX.GridEXFilterCondition(cppPersonGridEx.RootTable.Columns["FirstName"], Janus.Windows.GridEX.ConditionOperator.Contains, a[0]);
                var gridEXFilterCondition2 = new Janus.Windows.GridEX.GridEXFilterCondition(cppPersonGridEx.RootTable.Columns["LastName"], Janus.Windows.GridEX.ConditionOperator.Contains, a[1]);
                var gridEXFilterCondition3 = new Janus.Windows.GridEX.GridEXFilterCondition(cppPersonGridEx.RootTable.Columns["MobileNumber"], Janus.Windows.GridEX.ConditionOperator.Contains, a[2]);
                var gridEXFilterCondition4 = new Janus.Windows.GridEX.GridEXFilterCondition(cppPersonGridEx.RootTable.Columns["TelNumber"], Janus.Windows.GridEX.ConditionOperator.Contains, a[3]);
                var gridEXFilterCondition5 = new Janus.Windows.GridEX.GridEXFilterCondition(cppPersonGridEx.RootTable.Columns["FaxNumber"], Janus.Windows.GridEX.ConditionOperator.Contains, a[4]);
                var gridEXFilterCondition6 = new Janus.Windows.GridEX.GridEXFilterCondition(cppPersonGridEx.RootTable.Columns["EmailAddress"], Janus.Windows.GridEX.ConditionOperator.Contains, a[5]);
                var gridEXFilterCondition7 = new Janus.Windows.GridEX.GridEXFilterCondition(cppPersonGridEx.RootTable.Columns["AddressLocation"], Janus.Windows.GridEX.ConditionOperator.Contains, a[6]);
                // All six conditions are joined to the first with And, so a row is kept only when
                // every column matches its text.
                gridEXFilterCondition1.AddCondition(Janus.Windows.GridEX.LogicalOperator.And, gridEXFilterCondition2);
                gridEXFilterCondition1.AddCondition(Janus.Windows.GridEX.LogicalOperator.And, gridEXFilterCondition3);
                gridEXFilterCondition1.AddCondition(Janus.Windows.GridEX.LogicalOperator.And, gridEXFilterCondition4);
                gridEXFilterCondition1.AddCondition(Janus.Windows.GridEX.LogicalOperator.And, gridEXFilterCondition5);
                gridEXFilterCondition1.AddCondition(Janus.Windows.GridEX.LogicalOperator.And, gridEXFilterCondition6);
                gridEXFilterCondition1.AddCondition(Janus.Windows.GridEX.LogicalOperator.And, gridEXFilterCondition7);
                // Replaces the filter on the root table each time, so only the latest text in all
                // boxes applies.
                cppPersonGridEx.RootTable.ApplyFilter(gridEXFilterCondition1);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

        }

        #endregion
    }
}
