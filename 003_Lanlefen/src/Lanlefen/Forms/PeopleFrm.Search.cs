/*
 * Handles the people form's load, search, filter and close events, and fills the person-type
 * picker. Loading the form sets a flag that later search requests check before they reload the
 * city list. The filter handler narrows the grid by the full-name text, but only while its
 * checkbox is ticked. Each method passes any exception, together with its arguments, to the error
 * reporter and then rethrows it with its original stack trace.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using StimulPrintFramework;
using Lanlefen.model;
using Lanlefen.common;

namespace Lanlefen.Forms
{
    public partial class PeopleFrm : Form
    {
        private void LoadPersonTypes()
        {
            List<Billing.DescribedValue<PersonType, string>> types = null;
            try
            {
                // Builds one entry per PersonType value, pairing the value with its description
                // text, so an enum with three members gives three combo items.
                types = Enum.GetValues(typeof(PersonType)).Cast<PersonType>().Select(p => new Billing.DescribedValue<PersonType, string>(p, p.GetDescription())).ToList();
                personTypeCombo.DataSource = types;
                // The display and value property names come from the string decoder rather than
                // literals, and are set after the data source is bound.
                personTypeCombo.DisplayMember = Billing.StringDecoder.ReadString(9046);
                personTypeCombo.ValueMember = Billing.StringDecoder.ReadString(9069);
            }
            catch (Exception ex)
            {
                Billing.ErrorReporter.ReportMethodError(ex, this, types);
                throw;
            }
        }

        private void HandleFormLoad(object sender, EventArgs e)
        {
            try
            {
                // Set before loading so that HandleSearchRequested can tell the form has been
                // shown.
                isLoaded = true;
                LoadCityList();
            }
            catch (Exception ex)
            {
                Billing.ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void HandleSearchRequested(object sender, EventArgs e)
        {
            try
            {
                // Search requests raised before HandleFormLoad has run do nothing.
                if (isLoaded)
                {
                    LoadCityList();
                }
            }
            catch (Exception ex)
            {
                Billing.ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void HandleApplyFilter(object sender, EventArgs e)
        {
            Exception searchError = null;
            try
            {
                if (filterCheckBox.Checked)
                {
                    try
                    {
                        ApplyNameFilter(fullNameBox.Text);
                    }
                    catch (Exception ex)
                    {
                        // A filtering failure is kept and written to the console but not rethrown,
                        // so the handler returns normally; the outer catch reports only other
                        // errors, with this one attached if set.
                        searchError = ex;
                        Console.WriteLine(searchError);
                    }
                }
            }
            catch (Exception ex)
            {
                Billing.ErrorReporter.ReportError(ex, this, sender, e, searchError);
                throw;
            }
        }

        private void ApplyNameFilter(string filterText)
        {
            Janus.Windows.GridEX.GridEXColumn column = null;
            Janus.Windows.GridEX.GridEXFilterCondition condition = null;
            try
            {
                // Makes the filter row's default comparison Contains, the same operator as the
                // condition built below, so a text of "an" matches any name containing it.
                peopleGrid.DefaultFilterRowComparison = Janus.Windows.GridEX.FilterConditionOperator.Contains;
                column = peopleGrid.RootTable.Columns[Billing.StringDecoder.ReadString(28870)];
                condition = new Janus.Windows.GridEX.GridEXFilterCondition(column, Janus.Windows.GridEX.ConditionOperator.Contains, filterText);
                // Filters the root table's rows on the chosen column using this single condition.
                peopleGrid.RootTable.ApplyFilter(condition);
            }
            catch (Exception ex)
            {
                Billing.ErrorReporter.ReportError(ex, this, filterText, column, condition);
                throw;
            }
        }

        private void HandleCloseClicked(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Billing.ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                // The base class is disposed whether or not disposing is true, while the
                // components are released only on explicit disposal.
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                Billing.ErrorReporter.ReportMethodError(ex, this, disposing);
                throw;
            }
        }
    }
}
