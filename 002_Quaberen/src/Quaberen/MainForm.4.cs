using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.Forms;
using Quaberen.Forms.Authentication;
using Quaberen.Forms.BackupRestore;
using Quaberen.Util;

namespace Quaberen
{
    /// <summary>
    /// Handlers of the main window's ribbon, backstage and status bar buttons.
    /// </summary>
    public partial class MainForm
    {
        private void dashboardViewButton_Click(object sender, EventArgs e)
        {
            OpenIssueForm();
        }

        private void dashboardRefreshButton_Click(object sender, EventArgs e)
        {
            OpenPurchaseForm();
        }

        private void toolsSettingsButton_Click(object sender, EventArgs e)
        {
            OpenList(new FactorsListFrm());
        }

        private void toolsBackupButton_Click(object sender, EventArgs e)
        {
            OpenList(new FactorsPurchaseListFrm());
        }

        /// <summary>Opens an invoice list the way the invoice forms open: alone among the child windows.</summary>
        private void OpenList(Form list)
        {
            CloseAllOpenedChildTabs();
            if (appConfig != null && appConfig.ShowNewFactorFullScreen)
            {
                list.ShowDialog(this);
                list.Dispose();
            }
            else
            {
                list.MdiParent = this;
                list.Show();
            }
        }

        private void OpenFactorForm()
        {
            OpenIssueForm();
        }

        private void settingsChangeElement_Click(object sender, EventArgs e)
        {
            using (var frm = new phoneBookFrm())
                frm.ShowDialog(this);
        }

        private void backstageHelpElement_Click(object sender, EventArgs e)
        {
            using (var frm = new linkStuffToProductGroupFrm())
                frm.ShowDialog(this);
        }

        private void backstageExitItem_Click(object sender, EventArgs e)
        {
            using (var frm = new moduleListFrm())
                frm.ShowDialog(this);
        }

        private void backstageCloseBtn_Click(object sender, EventArgs e)
        {
            using (var frm = new backupNewFrm())
                frm.ShowDialog(this);
        }

        private void backstageNewItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void changePassBtn_Click(object sender, EventArgs e)
        {
            using (var frm = new ChangeMyPasswordFrm())
                frm.ShowDialog(this);
        }

        private void statusLabel_Click(object sender, EventArgs e)
        {
            ShowActivationSerial(sender, e);
        }

        private void statusDateButton_ButtonClick(object sender, EventArgs e)
        {
            CheckForUpdates(true);
        }

        private void tipSplitButton_ButtonClick(object sender, EventArgs e)
        {
            OpenSupportRequest(sender, e);
        }

        private void restoreFormsLayoutBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("تنظیمات ستون های جدول ها به حالت اولیه برگردد؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                GridLayout.DeleteAll();
        }

        private void restoreLayoutElement_Click(object sender, EventArgs e)
        {
            restoreFormsLayoutBtn_Click(sender, e);
        }

        private void refreshBtn_Click(object sender, EventArgs e)
        {
            RefreshSatistics();
        }

        private void panelMessages()
        {
            RefreshSatistics();
        }

        private void CloseAllOpenedChildTabs()
        {
            foreach (var frm in MdiChildren.ToList())
                frm.Close();
        }

        private void CreateAutoBackup()
        {
            using (var frm = new backupNewFrm())
                frm.ShowDialog(this);
        }

        /// <summary>
        /// Fills the dashboard panel's grid with the count and total of sales for today, the last
        /// week, the last month and the last three months.
        /// </summary>
        private void RefreshSatistics()
        {
            try
            {
                var today = DateTime.Today;
                var periods = new List<KeyValuePair<PeriodKind, DateTime>>
                {
                    new KeyValuePair<PeriodKind, DateTime>(PeriodKind.Daily, today),
                    new KeyValuePair<PeriodKind, DateTime>(PeriodKind.Weekly, today.AddDays(-7)),
                    new KeyValuePair<PeriodKind, DateTime>(PeriodKind.Monthly, today.AddMonths(-1)),
                    new KeyValuePair<PeriodKind, DateTime>(PeriodKind.Quarterly, today.AddMonths(-3))
                };
                using (var context = new DataContext())
                {
                    var rows = new List<object>();
                    foreach (var period in periods)
                    {
                        var from = period.Value;
                        var sales = context.Sales.Where(s => s.FactorType == FactorType.Sale && s.IssueDate >= from);
                        rows.Add(new
                        {
                            Period = period.Key.ToString(),
                            Count = sales.Count(),
                            Total = sales.Select(s => (decimal?)s.TotalPrice).Sum() ?? 0
                        });
                    }
                    gridData.DataSource = rows;
                }
            }
            catch (Exception ex)
            {
                Inventory.Bootstrap.Logger.Error("RefreshSatistics", ex);
            }
        }
    }
}
