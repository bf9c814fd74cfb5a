/*
 * Event handlers for a sales invoice form. They cover editing article rows in a Janus GridEX grid,
 * picking products through a search dialog, and keeping totalNumericEditBox in step with
 * _sale.Total. They also confirm closing, look up or create the customer, issue the invoice and
 * email it. The handlers share _sale, _context, _config, _person and the flags
 * _internalValueChanged and _closeclick. Each handler passes the exception, its arguments and its
 * locals to FormsConfig.CatchMethod, then rethrows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Lanlefen.Entities;
using Lanlefen.Printer;
using Lanlefen.Properties;
using System.Linq;
using System.Data.Entity;

namespace Lanlefen
{
    public partial class IssueFrm : Form
    {
        /// <summary>
        /// After a cell change, pushes the edit from the grid and the binding source into the data,
        /// so _sale.Total reflects it. Copies that total into totalNumericEditBox and runs
        /// Validate. For a record row the binding source edit ends before the grid commits. For any
        /// other row type the grid commits first, then the binding source ends its edit, and
        /// Refetch reloads the grid from its source.
        /// </summary>
        private void ArticlesGridEX_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            try
            {
                if (ArticlesGridEX.GetRow().RowType == Janus.Windows.GridEX.RowType.Record)
                {
                    var total = _sale.Total;
                    ArticleBindingSource.EndEdit();
                    var updateCommited = ArticlesGridEX.UpdateData();
                }
                else
                {
                    var updateCommited = ArticlesGridEX.UpdateData();
                    ArticleBindingSource.EndEdit();
                    ArticlesGridEX.Refetch();
                }
                totalNumericEditBox.Value = _sale.Total;
                var vf = Validate();
            }
            catch (Exception exception)
            {
                // Every handler uses this pattern: diagnostics go to CatchMethod, then a bare
                // throw rethrows the exception with its original stack trace.
                FormsConfig.CatchMethod(this,exception, sender,e);
                throw;
            }
        }

        private void ArticlesGridEX_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            try
            {
             
            }
            catch (Exception exception)
            {
                FormsConfig.CatchMethod(this,exception, sender, e);
                throw;
            }
        }

        /// <summary>
        /// _internalValueChanged suppresses one change. When it is set, this change is not copied
        /// into _sale.Title, and the flag is cleared either way. The combo's displayed Text is
        /// stored, not its SelectedValue.
        /// </summary>
        private void titleComboBox_SelectedValueChanged(object sender, EventArgs e)
        {

            try
            {
                if (!_internalValueChanged)
                {
                    _sale.Title = titleComboBox.Text;
                    var vf = Validate();
                }
                _internalValueChanged = false;
            }
            catch (Exception exception)
            {
                FormsConfig.CatchMethod(this,exception, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Fills the title combo with one entry per FactorType value, shown by its display name and
        /// keyed by the enum value. SelectedValue is then bound to the Title property of
        /// ArticleBindingSource.
        /// </summary>
        private void setTitleComboBox(object sender, EventArgs e)
        {
            // Declared outside the try so that the list, once built, is part of the data handed to
            // CatchMethod.
            object billTitle = null;
            try
            {
                billTitle = Enum.GetValues(typeof(FactorType)).Cast<FactorType>().Select(x => new { Key = x, Value = x.GetEnumDisplayName() }).ToList();
                titleComboBox.DataSource = billTitle;
                titleComboBox.DisplayMember = "Value";
                titleComboBox.ValueMember = "Key";
                titleComboBox.DataBindings.Add("SelectedValue", ArticleBindingSource, "Title");
            }
            catch (Exception exception)
            {
                FormsConfig.CatchMethod(this,exception, sender, e, billTitle);
                throw;
            }
        }

        private void ArticlesGridEX_NewRecordsNeeded(object sender, Janus.Windows.GridEX.GetNewRowEventArgs e)
        {
            try
            {

            }
            catch (Exception exception)
            {
                FormsConfig.CatchMethod(this,exception, sender, e);
                throw;
            }

        }

        private void IssueFrm_Load(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception exception)
            {

                FormsConfig.CatchMethod(this,exception, sender, e);
                throw;
            }
        }



        /// <summary>
        /// Opens StuffSearchFrm to choose a product for the current grid row. On a confirmed,
        /// non-null selection, fills Code, Name, StuffId, Payable (from SalePrice), Quantity set to
        /// 1, and Unit, then turns grid editing back on. In barcode mode the cursor then goes to
        /// the new-record row; otherwise it returns to the same row's Quantity column.
        /// </summary>
        private void StuffIdSearch()
        {
            var row = -1;
            Janus.Windows.GridEX.GridEXRow rowInfo = null;
            Janus.Windows.GridEX.GridEXColumn gridExColumn = null;
            string searchText = null;
            StuffSearchFrm frm = null;
            Article article = null;
            try
            {
                // The row index is captured before the dialog opens so that the non-barcode path
                // can restore it.
                row = ArticlesGridEX.Row;
                rowInfo = ArticlesGridEX.GetRow();
                gridExColumn = ArticlesGridEX.RootTable.Columns[ArticlesGridEX.Col];
                ArticlesGridEX.EditMode = Janus.Windows.GridEX.EditMode.EditOff;
                searchText = "";
                // Only the Code and Name columns seed the search with the text typed in their cell
                // editor; from any other column the search starts empty.
                if (gridExColumn.Key.Equals("Code") || gridExColumn.Key.Equals("Name"))
                {

                    if (ArticlesGridEX.EditTextBox != null)
                        searchText = ArticlesGridEX.EditTextBox.Text;
                }
                frm = new StuffSearchFrm(searchText, _context);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.SelectedStuff != null)
                    {

                        rowInfo.Cells["Code"].Value = frm.SelectedStuff.Code;
                        rowInfo.Cells["Name"].Value = frm.SelectedStuff.Name;
                        rowInfo.Cells["StuffId"].Value = frm.SelectedStuff.Id;
                        rowInfo.Cells["Payable"].Value = frm.SelectedStuff.SalePrice;
                        rowInfo.Cells["Quantity"].Value = 1;
                        rowInfo.Cells["Unit"].Value = frm.SelectedStuff.Unit;
                        ArticlesGridEX.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
                        if (_config.BarcodeMode)
                        {
                            ArticlesGridEX.MoveToNewRecord();
                        }
                        else
                        {
                            ArticlesGridEX.Col = ArticlesGridEX.RootTable.Columns["Quantity"].Position;
                            ArticlesGridEX.Row = row;
                        }
                        // Tax is After multiplied by _config.Tax divided by 100, so _config.Tax is
                        // read as a percentage of After.
                        if (_config.UseTax)
                        {
                            article = (Article)(ArticlesGridEX.GetRow().DataRow);
                            article.Tax = article.After * (_config.Tax / 100);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                FormsConfig.CatchMethod(this, ex, row, rowInfo, gridExColumn, searchText, frm, article);
                throw;
            }
        }

        /// <summary>
        /// F4 opens the product search from any cell. A column button on Code does the same through
        /// ArticlesGridEX_ColumnButtonClick.
        /// </summary>
        private void ArticlesGridEX_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F4)
                {
                    StuffIdSearch();
                }
            }
            catch (Exception exception)
            {

                FormsConfig.CatchMethod(this,exception, sender, e);
                throw;
            }
        }

        /// <summary>
        /// After a record row's cell is updated, puts the cursor back in column index 1.
        /// </summary>
        private void ArticlesGridEX_CellUpdated(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (ArticlesGridEX.GetRow().RowType == Janus.Windows.GridEX.RowType.Record)
                    {
                            ArticlesGridEX.Col = 1;
                        
                    }
                }
                catch
                {
                }

            }
            catch (Exception exception)
            {
                FormsConfig.CatchMethod(this, exception,sender, e);
                throw;
            }
        }

        /// <summary>
        /// Asks for confirmation only when _closeclick is false and the sale already holds at least
        /// one article. Any answer other than Yes cancels the close. The dialog defaults to its
        /// second button and is laid out right to left.
        /// </summary>
        private void IssueFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            var dialogResult = DialogResult.None;
            try
            {
                if (_closeclick == false)
                {
                    if (_sale != null)
                    {
                        if (_sale.Articles.Count() > 0)
                        {
                            dialogResult = MessageBox.Show(Resources.wanttoclose, Resources.warning, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            if (dialogResult != DialogResult.Yes)
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                }

            }
            catch (Exception exception)
            {
                FormsConfig.CatchMethod(this, exception, sender, e, dialogResult);
                throw;
            }
        }

        private void NewIssueTSBtn_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception exception)
            {

                FormsConfig.CatchMethod(this,exception, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Focuses the grid and puts the cursor in column 1, the same column that
        /// ArticlesGridEX_CellUpdated returns to.
        /// </summary>
        private void SelectFirstCell(object sender, EventArgs e)
        {
            try
            {
                var val = ArticlesGridEX.Focus();
                ArticlesGridEX.Col = 1;
            }
            catch (Exception exception)
            {
                FormsConfig.CatchMethod(this,exception, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Runs each time the current item of ArticlesBindingSource changes to a non-null article.
        /// It builds a prompt from the deleterownotification format and asks whether to remove that
        /// article.
        /// </summary>
        private void ArticlesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            Article article = null;
            string message = null;
            try
            {
                article = (Article)ArticlesBindingSource.Current;
                if (article != null)
                {

                    var format = Resources.deleterownotification;
                    // Format arguments, in order, are code, newline, name, quantity and unit.
                    // "0.##" prints at most two decimals, so 2.50 shows as 2.5 and 1.234 shows as
                    // 1.23.
                    message = string.Format(format, article.StuffCode, Environment.NewLine, article.StuffName, article.Quantity.ToString("0.##"), article.Unit);
                    message += Resources.isthiscurrectOrnot + Environment.NewLine + Resources.underlineescapeshowtiUnde;
                    var dialogResult = MessageBox.Show(message, Resources.delerowheder, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // DbSet.Remove only marks the entity for deletion in _context; no
                        // SaveChanges is called here.
                        var remove = _context.Articles.Remove(article);
                    }
                }
            }
            catch (Exception exception)
            {
                FormsConfig.CatchMethod(this, exception, sender, e, article, message);
                throw;
            }
        }

        /// <summary>
        /// Button handler that calls the bool overload of Issue with false; IssueAndClose passes
        /// true.
        /// </summary>
        private void Issue(object sender, EventArgs e)
        {
            try
            {
                Issue(false);
            }
            catch (Exception exception)
            {
                FormsConfig.CatchMethod(this, exception, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Returns the list index of an article whose StuffCode or ProductBarcode equals
        /// searchText, skipping the row the cursor is on, or -1 if none is found. The list index is
        /// compared with the grid's RowIndex, so the two orders must line up. Example: with matches
        /// at 0 and 3 and the cursor on row 0, the first search gives 0. That equals the current
        /// row, so the second search starts at 1 and returns 3. With the cursor on row 2 the result
        /// is 0. If the only match is the current row, the result is -1.
        /// </summary>
        private int CheckArticleExistance(string searchText)
        {
            var index = -1;
            List<Article> articles = null;
            var found = false;
            Janus.Windows.GridEX.GridEXRow currentRow = null;
            var currentRowIndex = -1;
            var findIndex = -1;
            try
            {
                index = -1;
                articles = _sale.Articles.ToList();
                found = false;
                currentRow = ArticlesGridEX.CurrentRow;
                currentRowIndex = -1;
                // With no current row, currentRowIndex stays -1, so the first match always counts.
                if (currentRow != null)
                    currentRowIndex = currentRow.RowIndex;
                findIndex = articles.FindIndex(x => x.StuffCode == searchText || x.ProductBarcode == searchText);
                if (findIndex != -1 && findIndex != currentRowIndex)
                {
                    found = true;
                }
                else if (findIndex != -1 && findIndex == currentRowIndex)
                {
                    findIndex = articles.FindIndex(findIndex + 1, x => x.ProductBarcode == searchText || x.StuffCode == searchText);
                    if (findIndex != -1)
                    {
                        found = true;
                    }
                }

                if (found)
                {
                    index = findIndex;
                }
                return index;
            }
            catch (Exception exception)
            {
                FormsConfig.CatchMethod(this, exception, searchText, index, articles, found, currentRow, currentRowIndex, findIndex);
                throw;
            }
        }

        /// <summary>
        /// Adds one to the Quantity of the grid row at findIndex, for example from 2 to 3, inside
        /// BeginEdit and EndEdit. Convert.ToDecimal reads a null cell value as 0, so an empty
        /// quantity becomes 1. When tax is on, Tax is recomputed from After as a percentage, as in
        /// StuffIdSearch.
        /// </summary>
        private void ChangeCurrentRowQuantity(int findIndex)
        {
            Janus.Windows.GridEX.GridEXRow exitstingRow = null;
            decimal quantity = 0;
            Article article = null;
            try
            {
                exitstingRow = ArticlesGridEX.GetRow(findIndex);
                quantity = Convert.ToDecimal(exitstingRow.Cells["Quantity"].Value);
                exitstingRow.BeginEdit();
                quantity = quantity + 1;
                exitstingRow.Cells["Quantity"].Value = quantity;
                if (_config.UseTax)
                {
                    article = (Article)exitstingRow.DataRow;
                    article.Tax = article.After * (_config.Tax / 100);

                }
                exitstingRow.EndEdit();
            }
            catch (Exception exception)
            {
                FormsConfig.CatchMethod(this, exception, findIndex, exitstingRow, quantity, article);
                throw;
            }
        }
        private void ArticlesGridEX_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            try
            {
                // Only the Code column's button opens the search; buttons on other columns are
                // ignored.
                if (e.Column.Key == "Code")
                {
                    StuffIdSearch();
                }
            }
            catch (Exception exception)
            {

                FormsConfig.CatchMethod(this,exception, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Runs only when the CustomersAccess module is licensed. It matches personNameTextBox's
        /// trimmed text against each Person's trimmed FullName. A blank name does nothing.
        /// </summary>
        private void PersonCodeNumericEditBox_Leave(object sender, EventArgs e)
        {
            var accessToModule = false;
            string message = null;
            var dialogResult = DialogResult.None;
            Person person = null;
            Exception ex = null;
            try
            {
                accessToModule =
                    Lanlefen.LicenseManager.CheckModule.IsAvailable(ModuleInfo.CustomersAccess);
                if (accessToModule)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(personNameTextBox.Text.Trim()))
                        {
                            // _person is overwritten by each lookup, so a miss leaves it null
                            // unless the new customer is then saved.
                            _person = _context.People.FirstOrDefault(x=>x.FullName.Trim().Equals(personNameTextBox.Text.Trim()));
                            // On a match, fills national code, address, phone, economy code and
                            // postal code from the stored person.
                            if (_person != null)
                            {
                                nationalCodeTextBox.Text = _person.NationalCode;
                                addressTextBox.Text = _person.Address;
                                phoneTextBox.Text = _person.Phone;
                                EconomyCodeTextBox.Text = _person.EconomyCode;
                                postalCodeTextBox.Text = _person.PostalCode;
                            }
                            else
                            {
                                // On a miss, offers to create a Person holding only FullName. Yes
                                // adds it and saves at once through SaveChanges, separately from
                                // the invoice.
                                message = string.Format(Resources.savenewcustabout, personNameTextBox.Text.Trim(), Environment.NewLine);
                                dialogResult = MessageBox.Show(message, Resources.toSaveProduct,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                if (dialogResult == DialogResult.Yes)
                                {
                                    person = new Person() { FullName = personNameTextBox.Text.Trim() };
                                    _person = person;
                                    var added = _context.People.Add(_person);
                                    var context = _context.SaveChanges();
                                }
                            }
                        }
                    }
                    catch (Exception error)
                    {
                        // Errors inside the lookup are shown in a message box and kept in ex for
                        // the outer diagnostics, but not rethrown.
                        ex = error;
                        var errorResult = MessageBox.Show(ex.Message);
                    }
                }
            }
            catch (Exception exception)
            {
                FormsConfig.CatchMethod(this, exception, sender, e, accessToModule, message, dialogResult, person, ex);
                throw;
            }
        }

        private void IssueAndClose(object sender, EventArgs e)
        {
            try
            {
                // Same as Issue but passes true to the bool overload.
                Issue(true);
            }
            catch (Exception exception)
            {
                FormsConfig.CatchMethod(this,exception, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Without the SendMailAccess module, shows a license message and returns without issuing.
        /// Otherwise calls Issue(true) before opening sendMailFrm, so the invoice is issued first.
        /// The recipient is prefilled with _person's Email when a customer is set.
        /// </summary>
        private void SendMailBtn_Click(object sender, EventArgs e)
        {
            var accessToModule = false;
            sendMailFrm sendmailFrm = null;
            try
            {
                accessToModule =
                    Lanlefen.LicenseManager.CheckModule.IsAvailable(ModuleInfo.SendMailAccess);
                if (!accessToModule)
                {
                    var result1 = MessageBox.Show(Resources.buyLicenseforUsingsendmail + Environment.NewLine +
                                                  Resources.takeAcceess, "", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                else
                {
                    Issue(true);
                    sendmailFrm = new sendMailFrm();
                    if (_person != null)
                    {
                        sendmailFrm.emailAddressTbx.Text = _person.Email;
                    }
                    // Subject is the delivery number, then the peygirei resource text, then the
                    // serial.
                    sendmailFrm.subjectTbx.Text = deliveryNumberNumericBox.Text + Resources.peygirei + serialTextBox.Text;
                    var result = sendmailFrm.ShowDialog();
                }
            }
            catch (Exception exception)
            {
                FormsConfig.CatchMethod(this, exception, sender, e, accessToModule,  sendmailFrm);
                throw;
            }
        }
    }
}
