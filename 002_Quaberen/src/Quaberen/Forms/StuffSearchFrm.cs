using Quaberen.Entities;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Quaberen.Forms
{
    public partial class StuffSearchFrm : Form
    {
        DataContext context;

        // Holds the current search filter
        string Filter;

        Stuff selectedStuff = null;
        // Holds a value to say if a new stuff was added from this form.
        bool isNewStuff = false;
        List<Stuff> selectedStuffs;

        bool showMultiselect;
        SearchStuffType searchType;
        // Allows for setting of the filter so the search can be executed automagically
        public StuffSearchFrm(string filter, DataContext context, bool showMultiselect = false, SearchStuffType searchType = SearchStuffType.ForSale)
        {
            InitializeComponent();
            this.context = context;
            this.Filter = filter;
            this.showMultiselect = showMultiselect;
            this.searchType = searchType;

            // The check-box column only shows in multiselect mode.
            grStuffsSearchResult.RootTable.Columns["IsChecked"].Visible = this.showMultiselect;

        }

        /// <summary>
        /// Returns the selected Stuff object back to whatever called us.
        /// </summary>
        /// 
        public Stuff SelectedStuff
        { get { return selectedStuff; } }

        /// <summary>
        /// Returns a value specifying if the selected stuff was newly added.
        /// </summary>
        public bool IsNewStuff
        {
            get { return isNewStuff; }
        }


        /// <summary>
        /// Null until the user confirms with multiselect on.
        /// </summary>
        public List<Stuff> SelectedStuffs
        {
            get {
                return selectedStuffs;
            }
        }



        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            CreateSearchView();
        }

        void CreateSearchView()
        {
            // The designer hides this button, so it only shows once the list loads.
            btnAdd.Visible = true;

            try
            {
                // Any other searchType leaves the designer's type-only binding, so the grid shows
                // no rows.
                if (searchType == SearchStuffType.ForSale)
                {
                    bdsStuffs.DataSource = context.Stuffs.Where(s => s.IsVisible || s.IsService).OrderBy(s => s.Name).ToList();
                }

                if (searchType == SearchStuffType.ForPurchase)
                {
                    bdsStuffs.DataSource = context.Stuffs.Where(s => s.IsVisibleInPurchase || s.IsService).OrderBy(s => s.Name).ToList();
                }

                txtFilter.Select();
                txtFilter.SelectAll();
                // Setting Text last raises TextChanged, which runs ColumnFilter on the list just
                // bound, so the caller's filter is applied as soon as the form opens.
                txtFilter.Text = Filter;
            }
            catch (Exception ex)
            {
                // A load error is shown, and the form stays open.
                MessageBox.Show(ex.Message);
            }

        }

        // New filtering
        void ColumnFilter(string filterText)
        {
            grStuffsSearchResult.DefaultFilterRowComparison = FilterConditionOperator.StartsWith;
            GridEXFilterCondition filter = new GridEXFilterCondition(grStuffsSearchResult.RootTable.Columns["Name"], ConditionOperator.Contains, filterText);
            GridEXFilterCondition filter2 = new GridEXFilterCondition(grStuffsSearchResult.RootTable.Columns["Stuff_Code"], ConditionOperator.Contains, filterText);
            // A row stays visible when either its code or its name contains the typed text.
            filter2.AddCondition(LogicalOperator.Or, filter);
            grStuffsSearchResult.RootTable.ApplyFilter(filter2);
        }

        void FilterText(object sender, EventArgs e)
        {
            ColumnFilter(txtFilter.Text);
        }

        /// <summary>
        /// Up and Down move the current row while focus stays in the filter box, and that row is
        /// the one OkSelect returns.
        /// </summary>
        void KeyDownTxtFilter(object sender, KeyEventArgs e)
        {
            // If the down or up arrow keys are pressed, handle the navigation

            if (e.KeyCode == Keys.Down)
                grStuffsSearchResult.MoveNext();
            else if (e.KeyCode == Keys.Up)
                grStuffsSearchResult.MovePrevious();

        }
        void OkSelect(Stuff currentstuff = null, bool justReturnSelectedResult = true, bool newStuff = false)
        {

            // Return the selected row as the user has selected it
            if (grStuffsSearchResult.RowCount <= 0 && justReturnSelectedResult)
            {
                Add_Click();
                return;
            }

            if (currentstuff == null)
            {
                // Set the selected stuff for other forms to read
                selectedStuff = (Stuff)bdsStuffs.Current;
            }
            else
            {
                selectedStuff = currentstuff;
            }
            isNewStuff = newStuff;
            // Close our window with OK flag
            DialogResult = DialogResult.OK;

        }

        void Ok(object sender, EventArgs e)
        {


            if (showMultiselect)
            {
                OkSelectMultiple();
            }
            else
            {
                OkSelect();
            }

        }

        void OkSelectMultiple()
        {


            var rows = this.grStuffsSearchResult.GetCheckedRows();



            // Only the List<Stuff> bound in CreateSearchView is read here; with any other
            // source the result stays empty.
            var stuffsList = this.bdsStuffs.List as List<Stuff>;

            this.selectedStuffs = new List<Stuff>();


            if (stuffsList != null)
                foreach (var row in rows)
                {
                    selectedStuffs.Add((Stuff)row.DataRow);
                }

            // Close our window with OK flag


            DialogResult = DialogResult.OK;
        }
        void RowDoubleClickGrEx(object sender, RowActionEventArgs e)
        {

            OkSelect();

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Enter is caught here so it confirms the choice even while focus is in the filter
            // box.
            if (keyData == Keys.Return)
            {
                // Raise the validate just in case the val OK button has not been clicked in order to check any validation 
                this.Validate();
                Ok(this, EventArgs.Empty);
            }

            if (keyData == Keys.F9)
            {
                Add_Click();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        void DismissForm(object sender, EventArgs e)
        {

            DialogResult = DialogResult.Cancel;

        }

        void Add_Click(object sender, EventArgs e)
        {
            Add_Click();
        }
        void Add_Click()
        {


            AddStuffFrm frm = new AddStuffFrm(true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                OkSelect(frm.NewAddedStuff, false, true);
            }
        }
    }
}
