using System;
using System.Data.Entity;
using System.Windows.Forms;

namespace Quaberen.Forms
{
    /// <summary>
    /// Edits the per-year TTMS settings (SalName, Sagh10P, TaxP, TollP) in a grid; Save writes
    /// added, changed and deleted rows. A new year is added with the new-year button: Mono's grid
    /// loses a row typed into its own new-row line of a bound list, so the grid has none.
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

        private void newYearBtn_Click(object sender, EventArgs e)
        {
            context.TtmsSettings.Local.Add(new Entities.TtmsSetting());
            settingsGrid.Focus();
            settingsGrid.CurrentCell = settingsGrid.Rows[settingsGrid.Rows.Count - 1].Cells["SalName"];
            settingsGrid.BeginEdit(true);
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            try
            {
                settingsGrid.EndEdit();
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
