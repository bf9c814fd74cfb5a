/*
 * Small MainForm helpers that each wrap one action in a try/catch. On failure they pass the
 * exception and the object involved to Billing.ErrorReporter and then rethrow. The actions are
 * closing forms, binding or clearing labels, toggling the run button and loading bar, detaching
 * grid data and checking file name suffixes. Article helpers supply a sale test, a quantity and a
 * name-and-unit key, and BuildGroupSummary sums quantities per key into an OrderLine. The nested
 * holder classes carry totals, a shared format string, dates and grouped rows, and two of them
 * write their values into labels or a grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Lanlefen;
using FarsiLibrary.Utils;
using Lanlefen.Entities;

namespace Lanlefen
{
    public partial class MainForm : Telerik.WinControls.UI.RadRibbonForm
    {
        /// <summary>
        /// Closes the given form. If Close throws, including the NullReferenceException from a null
        /// form, the exception and form go to ReportTableError and the bare throw rethrows it with
        /// its original stack trace, so callers still see the failure; every close helper below
        /// follows this pattern.
        /// </summary>
        private static void CloseForm(Form form)
        {
            try
            {
                form.Close();
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, form);
                throw;
            }
        }

        /// <summary>
        /// Same body as CloseForm; each close helper has its own copy, so an edit to one leaves the
        /// others unchanged.
        /// </summary>
        private static void CloseDialog(Form form)
        {
            try
            {
                form.Close();
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, form);
                throw;
            }
        }

        /// <summary>
        /// Binds a label property to a property of this form, with both names read from
        /// Billing.StringDecoder. formattingEnabled is false, so values pass without Format/Parse
        /// conversion, and OnPropertyChanged pushes control changes back to the form as they
        /// happen. Binding the same label property twice makes DataBindings.Add throw
        /// ArgumentException, which is reported with the form and label and rethrown.
        /// </summary>
        private void BindLabelToForm(Label label)
        {
            try
            {
                System.Windows.Forms.Binding binding = label.DataBindings.Add(Billing.StringDecoder.ReadString(9999), this, Billing.StringDecoder.ReadString(10336), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportRowError(exception, this, label);
                throw;
            }
        }

        /// <summary>
        /// Same binding as BindLabelToForm, so calling both on one label hits the duplicate-binding
        /// case described there.
        /// </summary>
        private void BindStatusLabel(Label label)
        {
            try
            {
                System.Windows.Forms.Binding binding = label.DataBindings.Add(Billing.StringDecoder.ReadString(9999), this, Billing.StringDecoder.ReadString(10336), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportRowError(exception, this, label);
                throw;
            }
        }

        /// <summary>
        /// Same binding again, without keeping the returned Binding.
        /// </summary>
        private void BindCaptionLabel(Label label)
        {
            try
            {
                label.DataBindings.Add(Billing.StringDecoder.ReadString(9999), this, Billing.StringDecoder.ReadString(10336), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportRowError(exception, this, label);
                throw;
            }
        }

        /// <summary>
        /// Receives the form as a parameter rather than using this, which lets it be static; only
        /// RunButton.Enabled changes.
        /// </summary>
        private static void DisableRunButton(MainForm mainForm)
        {
            try
            {
                mainForm.RunButton.Enabled = false;
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, mainForm);
                throw;
            }
        }

        /// <summary>
        /// Enabled and Visible are separate flags: this sets only Enabled and leaves visibility to
        /// ShowProgressBar.
        /// </summary>
        private static void EnableProgressBar(MainForm mainForm)
        {
            try
            {
                mainForm.LoadingBar.Enabled = true;
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, mainForm);
                throw;
            }
        }

        /// <summary>
        /// Reaches the bar through mainForm.LoadingBar, while the disable and hide helpers below
        /// take the bar itself as a parameter.
        /// </summary>
        private static void ShowProgressBar(MainForm mainForm)
        {
            try
            {
                mainForm.LoadingBar.Visible = true;
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, mainForm);
                throw;
            }
        }

        /// <summary>
        /// True only when the article's Sale has FactorType.Sale. A null Sale raises
        /// NullReferenceException, which is reported with the article and rethrown rather than
        /// treated as false.
        /// </summary>
        private static bool IsSaleArticle(Article article)
        {
            try
            {
                return article.Sale.FactorType == FactorType.Sale;
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, article);
                throw;
            }
        }

        /// <summary>
        /// Returns Quantity unchanged; SelectQuantity has the same body and is the one
        /// BuildGroupSummary sums with.
        /// </summary>
        private static decimal GetQuantity(Article article)
        {
            try
            {
                return article.Quantity;
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, article);
                throw;
            }
        }

        /// <summary>
        /// Pairs StuffName with Unit into a Billing.ItemUnit; when these are used as keys, how two
        /// of them compare is decided by that type's equality.
        /// </summary>
        private static Billing.ItemUnit<string, string> CreateGroupKey(Article article)
        {
            try
            {
                return new Billing.ItemUnit<string, string>(article.StuffName, article.Unit);
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, article);
                throw;
            }
        }

        /// <summary>
        /// Turns one group into a summary line: name and unit come from the key, quantity is the
        /// sum over the group. Example: ("Tea","box",2) and ("Tea","box",3.5) in one group give
        /// OrderLine("Tea", 5.5, "box").
        /// </summary>
        private static Billing.OrderLine<string, decimal, string> BuildGroupSummary(IGrouping<Billing.ItemUnit<string, string>, Article> group)
        {
            try
            {
                string name = group.Key.StuffName;
                // QuantitySelector is a static field filled on first use and reused afterwards.
                // The null check has no lock, so concurrent first calls may each assign their own
                // delegate over the same method.
                if (QuantitySelector == null)
                {
                    QuantitySelector = new Func<Article, decimal>(SelectQuantity);
                }
                // Decimal addition throws OverflowException past decimal.MaxValue instead of
                // wrapping; that exception is reported with the group and rethrown.
                decimal total = group.Sum(QuantitySelector);
                return new Billing.OrderLine<string, decimal, string>(name, total, group.Key.Unit);
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, group);
                throw;
            }
        }

        /// <summary>
        /// A null DataSource detaches the grid from whatever list it showed; ResetGridSource has
        /// the same body.
        /// </summary>
        private static void ClearGridSource(GridEX grid)
        {
            try
            {
                grid.DataSource = null;
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, grid);
                throw;
            }
        }

        /// <summary>
        /// Sets an empty string rather than null; ClearCaptionText, ClearStatusText and
        /// ClearTitleText have identical bodies.
        /// </summary>
        private static void ClearLabelText(Label label)
        {
            try
            {
                label.Text = "";
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, label);
                throw;
            }
        }

        private static void ClearCaptionText(Label label)
        {
            try
            {
                label.Text = "";
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, label);
                throw;
            }
        }

        private static void ClearStatusText(Label label)
        {
            try
            {
                label.Text = "";
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, label);
                throw;
            }
        }

        private static void ClearTitleText(Label label)
        {
            try
            {
                label.Text = "";
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, label);
                throw;
            }
        }

        private static void ResetGridSource(GridEX grid)
        {
            try
            {
                grid.DataSource = null;
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, grid);
                throw;
            }
        }

        /// <summary>
        /// Takes the Janus UIButton directly, so any button can be re-enabled, not only RunButton.
        /// </summary>
        private static void EnableButton(Janus.Windows.EditControls.UIButton button)
        {
            try
            {
                button.Enabled = true;
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, button);
                throw;
            }
        }

        /// <summary>
        /// Unlike EnableProgressBar it takes the bar itself; only Enabled changes, and
        /// HideProgressBar handles visibility.
        /// </summary>
        private static void DisableProgressBar(ProgressBar progressBar)
        {
            try
            {
                progressBar.Enabled = false;
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, progressBar);
                throw;
            }
        }

        private static void HideProgressBar(ProgressBar progressBar)
        {
            try
            {
                progressBar.Visible = false;
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, progressBar);
                throw;
            }
        }

        /// <summary>
        /// Body of the delegate cached in QuantitySelector. A null article in a group raises
        /// NullReferenceException, reported with the article, and that also ends the Sum in
        /// BuildGroupSummary.
        /// </summary>
        private static decimal SelectQuantity(Article article)
        {
            try
            {
                return article.Quantity;
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, article);
                throw;
            }
        }

        private static void CloseReportForm(Form form)
        {
            try
            {
                form.Close();
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, form);
                throw;
            }
        }

        private static void CloseSearchForm(Form form)
        {
            try
            {
                form.Close();
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, form);
                throw;
            }
        }

        private static void CloseSettingsForm(Form form)
        {
            try
            {
                form.Close();
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, form);
                throw;
            }
        }

        /// <summary>
        /// True when the name ends with either of two suffixes read from Billing.StringDecoder; the
        /// second check runs only if the first fails. String.EndsWith(string) compares with the
        /// current culture and is case-sensitive, so a name differing only in letter case does not
        /// match. A null name throws, is reported and is rethrown.
        /// </summary>
        private static bool HasValidSuffix(string fileName)
        {
            try
            {
                if (fileName.EndsWith(Billing.StringDecoder.ReadString(35279)))
                {
                    return true;
                }
                return fileName.EndsWith(Billing.StringDecoder.ReadString(35288));
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, fileName);
                throw;
            }
        }

        private static void CloseExportForm(Form form)
        {
            try
            {
                form.Close();
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, form);
                throw;
            }
        }

        private static void CloseInvoiceForm(Form form)
        {
            try
            {
                form.Close();
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, form);
                throw;
            }
        }

        private static void CloseDetailForm(Form form)
        {
            try
            {
                form.Close();
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, form);
                throw;
            }
        }

        private static void CloseHelpForm(Form form)
        {
            try
            {
                form.Close();
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, form);
                throw;
            }
        }

        private static void CloseAboutForm(Form form)
        {
            try
            {
                form.Close();
            }
            catch (Exception exception)
            {
                Billing.ErrorReporter.ReportTableError(exception, form);
                throw;
            }
        }

        /// <summary>
        /// Holds the format string TotalsHolder uses for all four totals. Because it is a reference
        /// type, every holder pointing at the same instance sees a change to FormatString.
        /// </summary>
        private sealed class FormatHolder
        {
            public string FormatString;
        }

        /// <summary>
        /// Four decimal totals sharing one FormatHolder; each Show method writes one total into a
        /// label.
        /// </summary>
        private sealed class TotalsHolder
        {
            public FormatHolder Formats;
            public decimal TotalQuantity;
            public decimal TotalAmount;
            public decimal TotalCost;
            public decimal TotalTax;

            public void ShowTotalQuantity(Label label)
            {
                try
                {
                    // decimal.ToString(format) uses the current culture. A null or empty
                    // FormatString falls back to general format, so 1234.5m gives "1234.5", while
                    // "N2" gives "1,234.50" under en-US. A null Formats throws and is reported
                    // with this holder and the label.
                    label.Text = TotalQuantity.ToString(Formats.FormatString);
                }
                catch (Exception exception)
                {
                    Billing.ErrorReporter.ReportRowError(exception, this, label);
                    throw;
                }
            }

            public void ShowTotalAmount(Label label)
            {
                try
                {
                    // Reads the same Formats.FormatString as ShowTotalQuantity, so amount and
                    // quantity share one format.
                    label.Text = TotalAmount.ToString(Formats.FormatString);
                }
                catch (Exception exception)
                {
                    Billing.ErrorReporter.ReportRowError(exception, this, label);
                    throw;
                }
            }

            public void ShowTotalCost(Label label)
            {
                try
                {
                    // Same formatting path for TotalCost.
                    label.Text = TotalCost.ToString(Formats.FormatString);
                }
                catch (Exception exception)
                {
                    Billing.ErrorReporter.ReportRowError(exception, this, label);
                    throw;
                }
            }

            public void ShowTotalTax(Label label)
            {
                try
                {
                    // Same formatting path for TotalTax.
                    label.Text = TotalTax.ToString(Formats.FormatString);
                }
                catch (Exception exception)
                {
                    Billing.ErrorReporter.ReportRowError(exception, this, label);
                    throw;
                }
            }
        }

        /// <summary>
        /// Carries a single start date next to references to the totals and format holders.
        /// </summary>
        private sealed class PeriodStartHolder
        {
            public TotalsHolder Totals;
            public FormatHolder Formats;
            public DateTime PeriodStart;
        }

        /// <summary>
        /// Nothing in this class orders FromDate and ToDate relative to each other.
        /// </summary>
        private sealed class PeriodRangeHolder
        {
            public TotalsHolder Totals;
            public FormatHolder Formats;
            public DateTime FromDate;
            public DateTime ToDate;
        }

        /// <summary>
        /// Same shape as PeriodRangeHolder, with the dates named PeriodStart and PeriodEnd.
        /// </summary>
        private sealed class PeriodEndHolder
        {
            public TotalsHolder Totals;
            public FormatHolder Formats;
            public DateTime PeriodStart;
            public DateTime PeriodEnd;
        }

        /// <summary>
        /// Keeps the per-key summary lines from BuildGroupSummary's OrderLine type alongside the
        /// shared totals and formats.
        /// </summary>
        private sealed class GroupedRowsHolder
        {
            public TotalsHolder Totals;
            public FormatHolder Formats;
            public List<Billing.OrderLine<string, decimal, string>> GroupRows;

            public void BindGroupRows(GridEX grid)
            {
                try
                {
                    // Assigns the list itself as DataSource. List<T> raises no change
                    // notifications, so the grid is not told about rows added to GroupRows after
                    // binding.
                    grid.DataSource = GroupRows;
                }
                catch (Exception exception)
                {
                    Billing.ErrorReporter.ReportRowError(exception, this, grid);
                    throw;
                }
            }
        }
    }
}
