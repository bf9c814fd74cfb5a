/*
 * Links the main window's ribbon, backstage and status-bar clicks to the work they start. Most
 * handlers either show a form modally, owned by this window, or forward to another MainForm
 * method, and several share one target, such as the two TTMS buttons and the two layout-reset
 * buttons. Invoice and stock lists first close every MDI child, so only one is open at a time, and
 * OpenList uses appConfig to choose between a modal window and an MDI child. RefreshSatistics
 * reads sales and article rows into the docked statistics panel, disabling the refresh button and
 * showing the progress bar while it works.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.Forms;
using Quaberen.Forms.Authentication;
using Quaberen.Forms.BackupRestore;
using Quaberen.Util;
using com.cpp.UI;

namespace Quaberen
{
    /// <summary>
    /// Handlers of the main window's ribbon, backstage and status bar buttons.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Opens the form that OpenIssueForm shows; OpenFactorForm below makes the same call.
        /// </summary>
        private void dashboardViewButton_Click(object sender, EventArgs e)
        {
            OpenIssueForm();
        }

        private void dashboardRefreshButton_Click(object sender, EventArgs e)
        {
            OpenPurchaseForm();
        }

        /// <summary>
        /// The tools settings and backup buttons open FactorsListFrm and FactorsPurchaseListFrm
        /// through OpenList, so both follow the same one-child and full-screen rules.
        /// </summary>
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
            // Runs before the new list appears, so the list ends up as the only child window. A
            // child whose closing is cancelled by its own FormClosing handling stays open beside
            // it.
            CloseAllOpenedChildTabs();
            // A null appConfig takes the MDI branch. In the modal branch the list is disposed as
            // soon as ShowDialog returns, so a caller must not use the Form it passed in
            // afterward.
            if (appConfig != null && appConfig.ShowNewFactorFullScreen)
            {
                list.ShowDialog(this);
                list.Dispose();
            }
            else
            {
                // The MDI child is not disposed here. It lives until the user closes it or the
                // next CloseAllOpenedChildTabs closes it.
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
            // Like the other modal handlers here, this one blocks until the dialog closes, and the
            // using block then disposes the form.
            using (var frm = new phoneBookFrm())
                frm.ShowDialog(this);
        }

        private void backstageHelpElement_Click(object sender, EventArgs e)
        {
            using (var frm = new linkStuffToProductGroupFrm())
                frm.ShowDialog(this);
        }

        /// <summary>Ribbon "manage" button (manage24x24) of the products group: the stock-quantity list.</summary>
        private void backstageOptionOne_Click(object sender, EventArgs e)
        {
            // Follows the same one-child rule as OpenList, but StuffQuantityFrm always opens as an
            // MDI child, whatever appConfig says.
            CloseAllOpenedChildTabs();
            var newForm = new StuffQuantityFrm { MdiParent = this };
            newForm.Show();
        }

        private void backstageExitItem_Click(object sender, EventArgs e)
        {
            using (var frm = new moduleListFrm())
                frm.ShowDialog(this);
        }

        private void backstageCloseBtn_Click(object sender, EventArgs e)
        {
            // Shows backupNewFrm modally through CreateAutoBackup; the main window itself is
            // closed by backstageNewItem_Click.
            CreateAutoBackup();
        }

        /// <summary>Backstage yearly TTMS settings button (hidden at load): the yearly tax settings form.</summary>
        private void hideAfterLoadBtn_Click(object sender, EventArgs e)
        {
            using (var frm = new ttmsSettingFrm())
                frm.ShowDialog(this);
        }

        /// <summary>Ribbon "yearly settings" button (TTMS icon): the yearly tax settings form.</summary>
        private void secondaryButton_Click(object sender, EventArgs e)
        {
            // Opens the same form as the backstage TTMS button. sender and e are passed along, but
            // that handler does not read them.
            hideAfterLoadBtn_Click(sender, e);
        }

        /// <summary>
        /// Backstage "delete data" button: the settings form's two-question wipe, which drops the
        /// database and migrates and seeds it again; the dashboard figures are then read anew.
        /// </summary>
        private void clearDataBtn_Click(object sender, EventArgs e)
        {
            // ConfigFrm is created only to run its wipe routine and is never shown.
            // RefreshSatistics runs whatever the user answered, so the panel shows the database as
            // it stands afterward.
            using (var frm = new ConfigFrm())
                frm.ConfirmAndDeleteAllData();
            RefreshSatistics();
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
            // The three status-bar handlers pass straight on to ShowActivationSerial, to
            // CheckForUpdates with true, and to OpenSupportRequest.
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
            // Button2 makes No the default button, so pressing Enter keeps the saved layouts.
            // RightAlign and RtlReading lay the Persian question out right to left, and only a Yes
            // answer calls GridLayout.DeleteAll.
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

        /// <summary>
        /// Opens the docked statistics panel (the designer leaves it closed) and fills it. With
        /// StaticsOnStartup set, RunStartupSequence closes it again and opens the dashboard form.
        /// </summary>
        private void panelMessages()
        {
            dashboardPanel.Closed = false;
            dashboardPanel.Visible = true;
            RefreshSatistics();
        }

        private void CloseAllOpenedChildTabs()
        {
            // MdiChildren is copied into a list first, so the loop walks a fixed set of forms
            // while they close.
            foreach (var frm in MdiChildren.ToList())
                frm.Close();
        }

        private void CreateAutoBackup()
        {
            using (var frm = new backupNewFrm())
                frm.ShowDialog(this);
        }

        /// <summary>
        /// Fills the docked statistics panel, which is laid out like saleStatisticsFrm (same
        /// control names, texts and grid layout), with that form's figures: today's sales total
        /// (labelFooter) and count (labelSupport), the week's total (labelCompany), the month's
        /// total (labelLicense) and the top-selling items (gridData). The body follows
        /// saleStatisticsFrm.UpdateSatistics on this window's controls.
        /// </summary>
        private void RefreshSatistics()
        {
            // Format string for every figure below, read once from Inventory.EncodedStrings. The
            // count of today's sales is kept as a decimal so that it takes the same format as the
            // totals.
            var Information = Inventory.EncodedStrings.ReadString(60343);
            try
            {
                // Disabled until the finally block re-enables it, so this button cannot start a
                // second refresh while one is running.
                refreshBtn.InvokeEx(b => b.Enabled = false);
                progressBar.InvokeEx(p => { p.Enabled = true; p.Visible = true; });
                // One context serves all four queries. Each query has its own try, so a failing
                // figure logs an error while the others are still filled. A failure outside them,
                // such as creating the context, reaches the outer catch, which blanks all four
                // labels and the grid.
                using (var db = new DataContext())
                {
                    try
                    {
                        // Window for today: with today the 10th, sales whose IssueDate runs from
                        // the 10th at 00:00 up to and including the 11th at 00:00 are counted.
                        // Only FactorType.Sale rows are loaded, and the sum and the count are both
                        // taken in memory from that one list.
                        var dayForSumAndCount = DateTime.Today.AddDays(1);
                        var today = DateTime.Today;
                        var sales = db.Sales.Where(s => s.IssueDate >= today && s.IssueDate <= dayForSumAndCount && s.FactorType == FactorType.Sale).ToList();
                        decimal sumOFDaySale = sales.Sum(s => s.TotalPrice);
                        decimal countOFDaySale = sales.Count;
                        labelFooter.InvokeEx(c => c.Text = sumOFDaySale.ToString(Information));
                        labelSupport.InvokeEx(c => c.Text = countOFDaySale.ToString(Information));
                    }
                    catch (Exception ex)
                    {
                        // On failure the two day labels keep their earlier text; only the
                        // top-items block clears its control when it fails.
                        Inventory.Bootstrap.Logger.Error("RefreshSatistics (day)", ex);
                    }
                    try
                    {
                        // Window for the week: with today the 10th, IssueDate from the 3rd at
                        // 00:00 up to but not including the 11th at 00:00.
                        var day1 = DateTime.Today.AddDays(-7);
                        var day2 = DateTime.Today.AddDays(1);
                        // Summing the loaded list returns 0 when no sale matches, so an empty
                        // window shows a formatted zero.
                        decimal sumOFWeekSale = db.Sales.Where(s => s.IssueDate < day2 && s.IssueDate >= day1 && s.FactorType == FactorType.Sale)
                            .ToList().Sum(s => s.TotalPrice);
                        labelCompany.InvokeEx(c => c.Text = sumOFWeekSale.ToString(Information));
                    }
                    catch (Exception ex)
                    {
                        Inventory.Bootstrap.Logger.Error("RefreshSatistics (week)", ex);
                    }
                    try
                    {
                        // Window for the month: with today the 10th, from 30 days earlier at 00:00
                        // up to but not including the 11th at 00:00.
                        var day1 = DateTime.Today.AddDays(-30);
                        var day2 = DateTime.Today.AddDays(1);
                        decimal sumOFMonthSale = db.Sales.Where(s => s.IssueDate < day2 && s.IssueDate >= day1 && s.FactorType == FactorType.Sale)
                            .ToList().Sum(s => s.TotalPrice);
                        labelLicense.InvokeEx(c => c.Text = sumOFMonthSale.ToString(Information));
                    }
                    catch (Exception ex)
                    {
                        Inventory.Bootstrap.Logger.Error("RefreshSatistics (month)", ex);
                    }
                    try
                    {
                        // Loads every article together with its sale, then filters, groups and
                        // sorts in memory. Articles are grouped by StuffName and Unit together, so
                        // one item sold in two units gives two rows. Each row sums Quantity, and
                        // only the 15 largest sums are kept. Unlike the totals, this list takes
                        // sales of every date.
                        var datasource = db.Articles.Include(a => a.Sale).ToList()
                            .Where(article => article.Sale.FactorType == FactorType.Sale)
                            .GroupBy(article => new { article.StuffName, article.Unit })
                            .Select(group => new { Name = group.Key.StuffName, Count = group.Sum(item => item.Quantity), Unit = group.Key.Unit })
                            .OrderByDescending(item => item.Count).Take(15).ToList();
                        gridData.InvokeEx(g => g.DataSource = datasource);
                    }
                    catch (Exception ex)
                    {
                        Inventory.Bootstrap.Logger.Error("RefreshSatistics (top items)", ex);
                        // Clears the grid so that it does not keep the list from an earlier
                        // refresh.
                        gridData.InvokeEx(g => g.DataSource = null);
                    }
                }
            }
            catch (Exception ex)
            {
                Inventory.Bootstrap.Logger.Error("RefreshSatistics", ex);
                // Reached only when an error escapes the per-figure blocks; all figures are then
                // blanked together.
                foreach (var label in new[] { labelFooter, labelSupport, labelCompany, labelLicense })
                    label.InvokeEx(c => c.Text = "");
                gridData.InvokeEx(g => g.DataSource = null);
            }
            finally
            {
                // Runs after both success and failure, so the refresh button is enabled again and
                // the progress bar hidden either way.
                refreshBtn.InvokeEx(b => b.Enabled = true);
                progressBar.InvokeEx(p => { p.Enabled = false; p.Visible = false; });
            }
        }
    }
}
