/*
 * Handles the people form's sales loading, search and toolbar events. A worker thread walks the
 * people collection and, for each person, queries dbContext.Sales for matching sales, then stores
 * a summed total and a count on that person. While it runs, the grid and two buttons are disabled
 * and a panel is shown through DelegateCache and InvokeEx, and RestoreControlsAfterLoading
 * reverses this. FindPerson moves peopleBindingSource to the next person after the current
 * position whose field, chosen in filterComboBox, matches the search text, and falls back to a
 * second predicate over the whole list. Every handler logs failures through ErrorReporter and
 * rethrows, except the worker method, which logs and restores the controls.
 */
using Quaberen.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using System.Data.Entity;
using Inventory;
using Janus.Windows.GridEX;
using com.cpp.UI;


namespace Quaberen.Forms
{
    public partial class PeopleFrm : Form
    {
        #region Event Handlers
        /// <summary>
        /// Starts LoadPeopleSales on a new thread and returns at once, without joining it, so the
        /// handler does not wait for the sales queries.
        /// </summary>
        private void StartLoadingThread(object sender, EventArgs e)
        {
            try
            {
                // Pending window messages are processed before the thread starts.
                Application.DoEvents();
                Thread workerThread = new Thread(LoadPeopleSales);
                workerThread.Start();
            }
            catch (Exception ex)
            {
                // Only failures in creating or starting the thread reach this catch, because
                // exceptions thrown inside LoadPeopleSales stay on the worker thread.
                ErrorReporter.LogGetError(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Runs on the worker thread, so every control change goes through InvokeEx with a
        /// DelegateCache delegate. The controls are disabled first, all people are updated, the
        /// grid is refetched, and then the controls are restored.
        /// </summary>
        private void LoadPeopleSales()
        {
            // Declare
            IEnumerator<Person> enumerator_q = null;
            // These locals are declared outside the try so their last values can be passed to
            // ErrorReporter.LogError.
            Person current_q = null;
            decimal d = 0;
            int num = 0;
            try
            {
                // The grid and buttons are disabled before the loop so the user cannot act on
                // people whose totals are still being computed.
                this.InvokeEx<PeopleFrm>(DelegateCache.Instance.DisableGrid);
                this.InvokeEx<PeopleFrm>(DelegateCache.Instance.ShowPanel);
                this.InvokeEx<PeopleFrm>(DelegateCache.Instance.DisableFirstButton);
                this.InvokeEx<PeopleFrm>(DelegateCache.Instance.DisableSecondButton);

                enumerator_q = people.GetEnumerator();
                try
                {
                    while (enumerator_q.MoveNext())
                    {
                        current_q = enumerator_q.Current;
                        try
                        {
                            // This only builds a query for sales with FactorType 0 whose Customer
                            // equals the person's FullName. ToList runs it, and the total is then
                            // summed in memory through GetSaleTotal.
                            var totalSale = dbContext.Sales.Where(p => p.FactorType == 0 && p.Customer == current_q.FullName);
                            d = totalSale.ToList().Sum(p => DelegateCache.Instance.GetSaleTotal(p));
                            // A second query with the same filter counts the rows. For example,
                            // three matching sales whose GetSaleTotal values are 10, 20 and 5 give
                            // d = 35 and num = 3.
                            num = dbContext.Sales.Count(p => p.FactorType == 0 && p.Customer == current_q.FullName);
                            // Both values are written only after both queries succeed. If either
                            // throws, the empty catch leaves this person's previous values in
                            // place and the loop goes on, so d and num may still hold the previous
                            // person's figures.
                            current_q.TotalSale = (double)d;
                            current_q.FactorCount = num;
                        }
                        catch
                        {
                        }
                    }
                }
                finally
                {
                    // The enumerator is disposed even when an exception leaves the loop.
                    if (enumerator_q != null)
                    {
                        enumerator_q.Dispose();
                    }
                }

                // The grid is refetched after the loop so it shows the new TotalSale and
                // FactorCount values, and only then are the controls restored.
                this.InvokeEx<PeopleFrm>(DelegateCache.Instance.RefetchGrid);
                RestoreControlsAfterLoading();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogError(ex, this, enumerator_q, current_q, d, num);
                // This runs on a worker thread, so the error is not rethrown. The controls are
                // restored so the form stays usable.
                try
                {
                    // This call has its own empty catch, because an exception escaping a worker
                    // thread ends the process.
                    RestoreControlsAfterLoading();
                }
                catch
                {
                }
            }
        }
        /// <summary>Re-enables the grid and both buttons and hides the panel that LoadPeopleSales showed.</summary>
        private void RestoreControlsAfterLoading()
        {
            // Undoes the four InvokeEx calls made at the start of LoadPeopleSales. It is called on
            // both the success path and the error path.
            this.InvokeEx<PeopleFrm>(DelegateCache.Instance.EnableGrid);
            this.InvokeEx<PeopleFrm>(DelegateCache.Instance.HidePanel);
            this.InvokeEx<PeopleFrm>(DelegateCache.Instance.EnableFirstButton);
            this.InvokeEx<PeopleFrm>(DelegateCache.Instance.EnableSecondButton);
        }
        private void OnSearchClick(object sender, EventArgs e)
        {
            try
            {
                FindPerson();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogGetError(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Searches forward from the row after the current one. When nothing matches there and the
        /// current row is not the first, it searches the whole list from index 0 with the matching
        /// Alt predicate. It moves peopleBindingSource only when either search finds a match.
        /// </summary>
        private void FindPerson()
        {
            // Declare
            List<Person> currents = null;
            int currentIndex = 0;
            int oldIndex = 0;
            string key = null;
            try
            {
                // Initialize 
                PersonSearchContext chk = new PersonSearchContext();
                // The search text is trimmed once here and held in the PersonSearchContext whose
                // predicates are passed to FindIndex.
                chk.SearchText = searchTextBox.Text.Trim();
                // The people are copied into a List because FindIndex needs a start index and a
                // predicate.
                currents = people.ToList();
                currentIndex = peopleBindingSource.Position;
                oldIndex = -1;
                // If nothing is selected, SelectedValue is null and ToString throws, so the error
                // is logged and rethrown.
                key = filterComboBox.SelectedValue.ToString();
                // Every branch follows the same pattern. For example, with 10 people and the
                // current position at 3, the first search covers indexes 4 to 9. If none of them
                // matches, the Alt search covers all 10 rows, and a match at 1 moves the position
                // to 1. At position 9 the start index is 10, which equals Count, so FindIndex
                // returns -1 without throwing.
                if (key == EncodedStrings.ReadString(135088))
                {
                    oldIndex = currents.FindIndex(currentIndex + 1, chk.MatchesFullName);
                    if (oldIndex == -1)
                    {
                        if (currentIndex > 0)
                        {
                            oldIndex = currents.FindIndex(chk.MatchesFullNameAlt);
                        }
                    }
                }
                else if (key == EncodedStrings.ReadString(143416))
                {
                    oldIndex = currents.FindIndex(currentIndex + 1, chk.MatchesAddress);

                    if (oldIndex == -1)
                    {
                        if (currentIndex > 0)
                        {
                            oldIndex = currents.FindIndex(chk.MatchesAddressAlt);
                        }
                    }
                }
                else if (key == EncodedStrings.ReadString(143405))
                {
                    oldIndex = currents.FindIndex(currentIndex + 1, chk.MatchesPhone);

                    if (oldIndex == -1)
                    {
                        if (currentIndex > 0)
                        {
                            oldIndex = currents.FindIndex(chk.MatchesPhoneAlt);
                        }
                    }
                }
                else if (key == EncodedStrings.ReadString(143392))
                {
                    oldIndex = currents.FindIndex(currentIndex + 1, chk.MatchesMobile);

                    if (oldIndex == -1)
                    {
                        if (currentIndex > 0)
                        {
                            oldIndex = currents.FindIndex(chk.MatchesMobileAlt);
                        }
                    }
                }
                else if (key == EncodedStrings.ReadString(143431))
                {
                    oldIndex = currents.FindIndex(currentIndex + 1, chk.MatchesEmail);

                    if (oldIndex == -1)
                    {
                        if (currentIndex > 0)
                        {
                            oldIndex = currents.FindIndex(chk.MatchesEmailAlt);
                        }
                    }
                }
                else if (key == EncodedStrings.ReadString(143442))
                {
                    oldIndex = currents.FindIndex(currentIndex + 1, chk.MatchesFax);

                    if (oldIndex == -1)
                    {
                        if (currentIndex > 0)
                        {
                            oldIndex = currents.FindIndex(chk.MatchesFaxAlt);
                        }
                    }
                }
                else if (key == EncodedStrings.ReadString(143449))
                {
                    oldIndex = currents.FindIndex(currentIndex + 1, chk.MatchesPostalCode);

                    if (oldIndex == -1)
                    {
                        if (currentIndex > 0)
                        {
                            oldIndex = currents.FindIndex(chk.MatchesPostalCodeAlt);
                        }
                    }
                }
                else if (key == EncodedStrings.ReadString(143470))
                {
                    oldIndex = currents.FindIndex(currentIndex + 1, chk.MatchesEconomyCode);

                    if (oldIndex == -1)
                    {
                        if (currentIndex > 0)
                        {
                            oldIndex = currents.FindIndex(chk.MatchesEconomyCodeAlt);
                        }
                    }
                }
                else if (key == EncodedStrings.ReadString(143493))
                {
                    oldIndex = currents.FindIndex(currentIndex + 1, chk.MatchesRegCode);

                    if (oldIndex == -1)
                    {
                        if (currentIndex > 0)
                        {
                            oldIndex = currents.FindIndex(chk.MatchesRegCodeAlt);
                        }
                    }
                }
                else if (key == EncodedStrings.ReadString(97537))
                {
                    oldIndex = currents.FindIndex(currentIndex + 1, chk.MatchesNationalCode);

                    if (oldIndex == -1)
                    {
                        if (currentIndex > 0)
                        {
                            oldIndex = currents.FindIndex(chk.MatchesNationalCodeAlt);
                        }
                    }
                }


                // If no branch matched the key, or neither search found a row, oldIndex stays -1
                // and the code falls through.
                if (oldIndex != -1)
                {
                    peopleBindingSource.Position = oldIndex;
                    return;
                }
                // When nothing was found, the position is set to its previous value, so the
                // selection does not move.
                peopleBindingSource.Position = currentIndex;
            }
            catch (Exception ex)
            { ErrorReporter.LogError(ex, this, currents, currentIndex, oldIndex, key); throw; }
            
        }
        private void OnToggleSearchPanel(object sender, EventArgs e)
        {
            try
            {
                // Each click shows the detail panel if it is hidden and hides it if it is shown.
                detailPanel.Visible = !detailPanel.Visible;
            }
            catch (Exception ex)
            {
                ErrorReporter.LogGetError(ex, this, sender, e);
                throw;
            }
        }
        private void OnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                // When the check box is checked, the grid uses automatic filtering; when it is
                // unchecked, filtering is turned off.
                if (filterCheck.Checked)
                {
                    peopleGrid.FilterMode = FilterMode.Automatic;
                }
                else
                {
                    peopleGrid.FilterMode = FilterMode.None;
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogGetError(ex, this, sender, e);
                throw;
            }
        }
        private void OnRefreshClick(object sender, EventArgs e)
        {
            try
            {

                // Refresh only restores the editing controls through EnableControls; it does not
                // reload people or sales.
                EnableControls();

            }
            catch (Exception ex)
            {
                ErrorReporter.LogGetError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Re-enables the grid, export and add buttons, hides the cancel button, and clears the
        /// inputs. Only then does it copy pendingMode into currentMode.
        /// </summary>
        private void EnableControls()
        {
            try
            {

                peopleGrid.Enabled = true;
                exportButton.Enabled = true;
                addButton.Enabled = true;
                cancelButton.Visible = false;
                ClearInputs();
                this.currentMode = this.pendingMode;
            }
            catch (Exception ex)
            {
                // Failures are logged with LogMethodError, since there is no sender or event args
                // to record, and then rethrown.
                ErrorReporter.LogMethodError(ex, this);
                throw;
            }
        }

        private void OnExportClick(object sender, EventArgs e)
        {
            try
            {
                // The export button's click is handled by SavePerson.
                SavePerson();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogGetError(ex, this, sender, e);
                throw;
            }
        }
        #endregion
    }
}
