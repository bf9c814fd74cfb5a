/*
 * Loads every person from the supplied DataContext once, sorted by FullName, and filters that
 * in-memory list each time the search text changes. The filter box keeps the focus: Up and Down
 * move the grid's current row through the shared BindingSource. Enter, a row double-click and OK
 * all go through SelectCurrent, which stores the current person and sets DialogResult to OK.
 * Escape clicks the cancel button, which ends with DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Quaberen.Entities;

namespace Quaberen.Forms
{
    /// <summary>
    /// Picks a person: the people whose name, number or phone contains the typed text are listed,
    /// and Enter, double-click or OK returns the current one in SelectedStuff.
    /// </summary>
    public class PersonSearchFrm : Form
    {
        private readonly DataContext context;
        private readonly string filter;
        private List<Person> people = new List<Person>();
        private Person selectedPerson;

        private System.ComponentModel.IContainer components;
        private GridEX peopleGrid;
        private BindingSource peopleBindingSource;
        private TextBox filterTextBox;
        private Label filterLabel;
        private Janus.Windows.EditControls.UIButton okButton;
        private Janus.Windows.EditControls.UIButton cancelButton;
        private FlowLayoutPanel topPanel;

        public PersonSearchFrm(string filter, DataContext context, bool showMultiselect = false)
        {
            InitializeComponent();
            this.context = context;
            // A null filter becomes empty, which ShowPeople treats as showing everyone.
            this.filter = filter ?? "";
        }

        /// <summary>The person picked (null until the form closes with OK).</summary>
        public Person SelectedStuff
        {
            get { return selectedPerson; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // If the read fails, the message is shown and people stays the empty list set at
                // construction, so the form opens with no rows.
                people = context.People.OrderBy(p => p.FullName).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // ShowPeople is also called directly, because an empty filter leaves the text
            // unchanged and raises no TextChanged.
            filterTextBox.Text = filter;
            ShowPeople();
            filterTextBox.Select();
            filterTextBox.SelectAll();
        }

        void ShowPeople()
        {
            string text = filterTextBox.Text.Trim();
            // Contains is case-sensitive, and null fields count as empty. Id must equal the whole
            // text, so "12" matches Id 12 but not Id 123, while it matches any name, mobile or
            // phone containing 12.
            peopleBindingSource.DataSource = people.Where(p => text.Length == 0
                || (p.FullName ?? "").Contains(text)
                || p.Id.ToString() == text
                || (p.Mobile ?? "").Contains(text)
                || (p.Phone ?? "").Contains(text)).ToList();
        }

        void FilterChanged(object sender, EventArgs e)
        {
            ShowPeople();
        }

        void FilterKeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move through the list while the filter box keeps the focus.
            if (e.KeyCode == Keys.Down)
            {
                peopleBindingSource.MoveNext();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                peopleBindingSource.MovePrevious();
                e.Handled = true;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is caught here before the focused control sees it, so it picks the current row
            // whether the filter box or the grid has the focus.
            if (keyData == Keys.Return)
            {
                SelectCurrent();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        void SelectCurrent()
        {
            // With no rows, Current is null, selectedPerson is cleared and the dialog result stays
            // as it was.
            selectedPerson = peopleBindingSource.Current as Person;
            if (selectedPerson != null)
                DialogResult = DialogResult.OK;
        }

        void OkClick(object sender, EventArgs e)
        {
            SelectCurrent();
        }

        void GridRowDoubleClick(object sender, RowActionEventArgs e)
        {
            SelectCurrent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var peopleGrid_DesignTimeLayout = new GridEXLayout();
            peopleGrid = new GridEX();
            peopleBindingSource = new BindingSource(components);
            filterTextBox = new TextBox();
            filterLabel = new Label();
            okButton = new Janus.Windows.EditControls.UIButton();
            cancelButton = new Janus.Windows.EditControls.UIButton();
            topPanel = new FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(peopleGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(peopleBindingSource)).BeginInit();
            SuspendLayout();
            // 
            // peopleBindingSource
            // 
            peopleBindingSource.DataSource = typeof(Person);
            // 
            // peopleGrid
            // 
            peopleGrid.AllowEdit = InheritableBoolean.False;
            peopleGrid.ColumnAutoResize = true;
            peopleGrid.GroupByBoxVisible = false;
            peopleGrid_DesignTimeLayout.LayoutString =
                "<GridEXLayout>" +
                "<Column Key=\"Id\" DataMember=\"Id\" Caption=\"کد\" Width=\"50\" Position=\"0\" />" +
                "<Column Key=\"FullName\" DataMember=\"FullName\" Caption=\"نام\" Width=\"200\" Position=\"1\" />" +
                "<Column Key=\"Mobile\" DataMember=\"Mobile\" Caption=\"موبایل\" Width=\"100\" Position=\"2\" />" +
                "<Column Key=\"Phone\" DataMember=\"Phone\" Caption=\"تلفن\" Width=\"100\" Position=\"3\" />" +
                "<Column Key=\"NationalCode\" DataMember=\"NationalCode\" Caption=\"کد ملی\" Width=\"100\" Position=\"4\" />" +
                "</GridEXLayout>";
            peopleGrid.DesignTimeLayout = peopleGrid_DesignTimeLayout;
            peopleGrid.DataSource = peopleBindingSource;
            peopleGrid.Dock = DockStyle.Fill;
            peopleGrid.Name = "peopleGrid";
            peopleGrid.RowDoubleClick += new RowActionEventHandler(GridRowDoubleClick);
            // 
            // filter row
            // 
            filterLabel.AutoSize = true;
            filterLabel.Margin = new Padding(3, 8, 3, 3);
            filterLabel.Text = "جستجو";
            filterTextBox.Size = new System.Drawing.Size(260, 22);
            filterTextBox.TextChanged += new EventHandler(FilterChanged);
            filterTextBox.KeyDown += new KeyEventHandler(FilterKeyDown);
            okButton.Size = new System.Drawing.Size(80, 24);
            okButton.Text = "تایید";
            okButton.Click += new EventHandler(OkClick);
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Size = new System.Drawing.Size(80, 24);
            cancelButton.Text = "انصراف";
            topPanel.Dock = DockStyle.Top;
            topPanel.Height = 34;
            topPanel.Controls.Add(filterLabel);
            topPanel.Controls.Add(filterTextBox);
            topPanel.Controls.Add(okButton);
            topPanel.Controls.Add(cancelButton);
            // 
            // PersonSearchFrm
            // 
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(600, 360);
            Controls.Add(peopleGrid);
            Controls.Add(topPanel);
            Font = new System.Drawing.Font("Tahoma", 9F);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PersonSearchFrm";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "انتخاب شخص";
            ((System.ComponentModel.ISupportInitialize)(peopleGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(peopleBindingSource)).EndInit();
            ResumeLayout(false);
        }
    }
}
