using System;
using System.Data.Entity;
using System.Windows.Forms;

namespace Quaberen.Forms
{
    /// <summary>
    /// Edits the per-year TTMS settings (SalName, Sagh10P, TaxP, TollP) in a grid; Save writes
    /// added, changed and deleted rows.
    /// </summary>
    public partial class ttmsSettingFrm : Form
    {
        private readonly DataContext context = new DataContext();

        public ttmsSettingFrm()
        {
            InitializeComponent();
        }

        private void ttmsSettingFrm_Load(object sender, EventArgs e)
        {
            try
            {
                context.TtmsSettings.Load();
                settingsGrid.DataSource = context.TtmsSettings.Local.ToBindingList();
                settingsGrid.Columns["Id"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            try
            {
                settingsGrid.EndEdit();
                // A row typed into the grid's new-row line stays a pending addition of the list
                // until the grid's current row moves; this commits it, so Save keeps it too.
                BindingContext[settingsGrid.DataSource].EndCurrentEdit();
                context.SaveChanges();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
