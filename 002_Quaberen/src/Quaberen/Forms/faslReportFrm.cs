/*
 * Constructor presets the year and quarter; browse only fills the path box, and create passes
 * path, year and quarter to a disposable TTmsTools. Any exception is shown as its message, and the
 * finally block restores the cursor.
 */
using System;
using System.Windows.Forms;
using FarsiLibrary.Utils;
using Quaberen.TtmsUtil;

namespace Quaberen.Forms
{
    /// <summary>
    /// Seasonal (fasl) tax report: writes the chosen year's quarter into the TTMS file at the
    /// chosen path through TTmsTools.FillTtms.
    /// </summary>
    public partial class faslReportFrm : Form
    {
        public faslReportFrm()
        {
            InitializeComponent();
            // Today's Persian year, e.g. 1402; a year outside the designer's 1300–1500 range would
            // make the NumericUpDown throw.
            yearNumeric.Value = new PersianDate(DateTime.Now).Year;
            faslCombo.SelectedIndex = 0;
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                pathTextBox.Text = saveFileDialog.FileName;
            }
        }

        private void createBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(pathTextBox.Text))
            {
                MessageBox.Show("مسیر فایل را انتخاب کنید");
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                object report = null;
                using (var ttms = new TTmsTools())
                {
                    // SelectedIndex is zero-based, so the first quarter in the list becomes 1 and
                    // the last becomes 4; the ref report object is not read afterwards.
                    ttms.FillTtms(pathTextBox.Text, (int)yearNumeric.Value, faslCombo.SelectedIndex + 1, false, ref report);
                }
                MessageBox.Show("فایل گزارش فصلی ایجاد شد" + Environment.NewLine + pathTextBox.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
