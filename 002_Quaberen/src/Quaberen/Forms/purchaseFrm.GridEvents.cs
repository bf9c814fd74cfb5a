/*
 * Drives the article grid of a purchase invoice form. Enter walks across columns and rows, and F4
 * or an empty code cell opens a stuff search dialog whose pick fills the current row. Current-cell
 * changes pass through currentGridRow, so the row handler runs once per row move and refreshes the
 * unit value list. Other handlers confirm closing while articles are present outside edit mode,
 * delete an article after confirmation, and copy a found person's details into the invoice's
 * seller fields. Person loading and mailing are gated by license module checks, and two specific
 * stuff codes add notes to the invoice comment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.TtmsUtil;
using Inventory;
using Janus.Windows.GridEX;

namespace Quaberen.Forms
{
    public partial class purchaseFrm : Form
    {
        /// <summary>
        /// F4 and Enter are checked independently. Enter on the stuff code column opens the search
        /// when the code is empty, and in barcode mode it then jumps to a new record. Otherwise
        /// Enter moves one column right, or to the next row from lastColumnIndex.
        /// </summary>
        void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
                OpenStuffSearch();

            if (e.KeyCode == Keys.Return)
            {
                // Selecting column 0 gives the grid a current column before its Key is read below.
                if (articlesGrid.CurrentColumn == null)
                    articlesGrid.Col = 0;

                if ((articlesGrid.CurrentColumn.Key == "colArticles_StuffCode"))
                {
                    if (string.IsNullOrEmpty((articlesGrid.GetValue("colArticles_StuffCode") ?? "").ToString()))
                        OpenStuffSearch();

                    // Returning here skips the column advance at the end, so the next scan starts
                    // on a fresh row.
                    if (invoice.Config.BarcodeMode)
                    {
                        articlesGrid.EditMode = EditMode.EditOn;
                        articlesGrid.MoveToNewRecord();
                        return;
                    }

                }
                if (articlesGrid.Col == lastColumnIndex)
                {
                    articlesGrid.MoveNext();
                    return;
                }
                // For example, Col 2 with lastColumnIndex 5 becomes Col 3.
                articlesGrid.Col = (articlesGrid.Col + 1);
            }
        }

        /// <summary>
        /// The row index, row and column are captured before the modal dialog so that the same row
        /// can be refocused after its cells are filled. Editing is switched back on only after a
        /// stuff is picked.
        /// </summary>
        void OpenStuffSearch()
        {
            int currentRowIndex = articlesGrid.Row;
            var currentRow = articlesGrid.GetRow();
            var currentColumn = articlesGrid.RootTable.Columns[articlesGrid.Col];

            articlesGrid.EditMode = EditMode.EditOff;

            string searchText = "";
            // Search text is seeded only from the code column or from the column that later
            // receives SelectedStuff.Name. Live edit box text is preferred because the cell may
            // not yet hold what is being typed.
            if (currentColumn.Key.Equals("colArticles_StuffCode") || currentColumn.Key.Equals(EncodedStrings.ReadString(105645)))
            {
                if (articlesGrid.EditTextBox != null)
                    searchText = articlesGrid.EditTextBox.Text;
                else
                    searchText = currentRow.Cells[currentColumn.Key].Text;
            }

            var frm = new StuffSearchFrm(searchText, dataContext, false, SearchStuffType.ForPurchase);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.SelectedStuff != null)
                {
                    // Only stuffs that the dialog reports as new are added to stuffs.
                    if (frm.IsNewStuff)
                    {
                        stuffs.Add(frm.SelectedStuff);
                    }

                    currentRow.Cells["colArticles_StuffCode"].Value = frm.SelectedStuff.Code;
                    currentRow.Cells[EncodedStrings.ReadString(105645)].Value = frm.SelectedStuff.Name;
                    currentRow.Cells[EncodedStrings.ReadString(96313)].Value = frm.SelectedStuff.Id;
                    // Each pick resets the row quantity to 1, replacing any earlier value.
                    currentRow.Cells["colArticles_Quantity"].Value = 1;

                    currentRow.Cells[EncodedStrings.ReadString(127728)].Value = frm.SelectedStuff.Unit;
                    currentRow.Cells[EncodedStrings.ReadString(96290)].Value = frm.SelectedStuff.StuffUnitId;

                    //calculate Tax
                    if (invoice.Config.UseTax)
                    {
                        // The tax comes from the row's bound PurchaseArticle and is written back
                        // into one of the row's cells.
                        var item = (PurchaseArticle)currentRow.DataRow;
                        currentRow.Cells[EncodedStrings.ReadString(126226)].Value = CalcItemRowTax(item, false);
                    }

                    articlesGrid.EditMode = EditMode.EditOn;

                    //Change grid Focus
                    if (invoice.Config.BarcodeMode)
                    {
                        articlesGrid.MoveToNewRecord();
                        return;
                    }

                    // Outside barcode mode the cursor lands on the quantity cell of the same row.
                    articlesGrid.Col = articlesGrid.RootTable.Columns["colArticles_Quantity"].Position;
                    articlesGrid.Row = currentRowIndex;
                }
            }
        }

        /// <summary>
        /// Closing is cancelled unless the user answers Yes. Button2 is the default, so pressing
        /// Enter keeps the form open. The check is skipped in edit mode, with no invoice, or with
        /// no articles.
        /// </summary>
        void OnFormClosingConfirm(object sender, FormClosingEventArgs e)
        {
            if (!isEditMode)
            {
                if (invoice != null)
                {
                    if (invoice.Articles.Any())
                    {
                        if (MessageBox.Show(EncodedStrings.ReadString(128077), EncodedStrings.ReadString(19669), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                        MessageBoxDefaultButton.Button2,
                                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        void OnGridEnter(object sender, EventArgs e)
        {
            articlesGrid.Focus();
            articlesGrid.Col = 1;
        }

        /// <summary>
        /// Last row seen by OnGridCurrentCellChanged. It starts at -2, so the first report of any
        /// other row triggers the row handler.
        /// </summary>
        private int currentGridRow = -2;

        /// <summary>
        /// The grid reports every change of its current cell; the row handler runs only when the
        /// current row is another one (it moves the current column itself).
        /// </summary>
        void OnGridCurrentCellChanged(object sender, EventArgs e)
        {
            if (articlesGrid.Row == currentGridRow)
                return;
            currentGridRow = articlesGrid.Row;
            OnGridCurrentRowChanged(sender, e);
        }

        /// <summary>
        /// A new-record row gets column 0 and editing off, then returns before the unit list
        /// refill. Any other row refreshes its unit value list.
        /// </summary>
        void OnGridCurrentRowChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception from this lookup is swallowed, so the handler still reaches the
                // CurrentRow checks below.
                if (articlesGrid.GetRow().RowType == RowType.NewRecord)
                {
                    articlesGrid.Col = 1;
                }
            }
            catch
            {
            }

            if (articlesGrid.CurrentRow != null)
            {
                if (articlesGrid.CurrentRow.RowType == RowType.NewRecord)
                {
                    articlesGrid.Col = 0;
                    articlesGrid.EditMode = EditMode.EditOff;
                    return;
                }
            }

            FillUnitValueList(articlesGrid.GetRow());
        }

        void OnDeleteArticleClick(object sender, EventArgs e)
        {
            // The confirmation text is built from the article's code, name, formatted quantity and
            // unit. The article is removed from dataContext.PurchaseArticles only on Yes, and No
            // is the default button.
            var article = (PurchaseArticle)articlesGrid.GetRow().DataRow;
            if (article != null)
            {
                string message = string.Format(EncodedStrings.ReadString(128138),
                    article.StuffCode,
                    Environment.NewLine,
                    article.StuffName,
                    article.Quantity.ToString(EncodedStrings.ReadString(60343)),
                    article.Unit);

                if (MessageBox.Show(message + EncodedStrings.ReadString(128251) + Environment.NewLine + EncodedStrings.ReadString(128292),
                                    EncodedStrings.ReadString(128327), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    dataContext.PurchaseArticles.Remove(article);
                }
            }
        }

        void OnSaveClick(object sender, EventArgs e)
        {
            // Saving calls PrintInvoice with false. OnSendMailClick passes true and continues only
            // when PrintInvoice returns true.
            PrintInvoice(false);
        }

        /// <summary>
        /// Looks up stfcode in invoice.Articles and compares the hit with the grid's current row
        /// index. A match on another row is returned at once; a match on the current row triggers a
        /// second search starting at that index. For example, codes [X, Y] with current row 1 and
        /// stfcode X returns 0. With no match the result is -1.
        /// </summary>
        private int FindArticleIndex(string stfcode)
        {
            int index = -1;
            var list = invoice.Articles.ToList();
            bool exist = false;
            var gridRow = articlesGrid.CurrentRow;
            int currentIndex = -1;
            // With no current row, currentIndex stays -1, which never equals a found index, so any
            // match counts as existing.
            if (gridRow != null)
                currentIndex = gridRow.RowIndex;

            int findIndex = list.FindIndex(x => x.StuffCode == stfcode);
            if (findIndex != -1 && findIndex != currentIndex)
            {
                exist = true;
            }
            else if (findIndex != -1 && findIndex == currentIndex)
            {
                findIndex = list.FindIndex(findIndex, x => x.StuffCode == stfcode);
                if (findIndex != -1)
                {
                    exist = true;
                }
            }

            if (exist)
                return findIndex;

            return index;
        }

        /// <summary>
        /// Adds 1 to the quantity of the row at dupIndex inside BeginEdit/EndEdit, so 3 becomes 4.
        /// Convert.ToDecimal turns a null cell into 0, so an empty quantity becomes 1. When UseTax
        /// is set, the tax on the bound article is recomputed from it.
        /// </summary>
        void IncrementRowQuantity(int dupIndex)
        {
            var dupRow = articlesGrid.GetRow(dupIndex);
            var qtyDup = Convert.ToDecimal(dupRow.Cells["colArticles_Quantity"].Value);
            dupRow.BeginEdit();
            qtyDup = qtyDup + 1;
            dupRow.Cells["colArticles_Quantity"].Value = qtyDup;
            if (invoice.Config.UseTax)
            {
                var item = (PurchaseArticle)dupRow.DataRow;
                item.Tax = CalcItemRowTax(item, false);
            }
            dupRow.EndEdit();
        }

        void OnGridColumnAction(object sender, ColumnActionEventArgs e)
        {
            // The column's action button opens the search only on the stuff code column.
            if (e.Column.Key == "colArticles_StuffCode")
            {
                OpenStuffSearch();
            }
        }

        void OnEmptyHandler(object sender, EventArgs e)
        {
        }

        void OnPersonCodeEntered(int id)
        {
            // Without module "M8" a person code is ignored.
            if (!LicenseManager.CheckModule.IsAvailable("M8"))
                return;

            LoadPersonToInvoice(id);

            // Focus moves forward in tab order from the active control, through nested containers,
            // wrapping at the end.
            bool isFocusSet = SelectNextControl(ActiveControl, true, true, true, true);
        }

        private void LoadPersonToInvoice(int id)
        {
            // If no person has this id, a message is shown and the invoice is left unchanged.
            person = dataContext.People.Find(id);
            if (person == null)
            {
                var res2 = MessageBox.Show("شخص مورد نظر یافت نشد.");
                return;
            }

            // The seller panels become visible only once a person has been found.
            footerPanel.Visible = true;
            salerInfoTbx.Visible = true;
            hiddenLabel.Visible = true;
            invoice.PersonId = id;

            invoice.Saler = person.FullName;
            invoice.SalerRegCode = person.NationalCode;
            // Joins the names returned by GetOstanName and GetShahrName with person.Address, using
            // the same separator string between each part.
            invoice.SalerAddress = TTmsCities.GetOstanName(person.CodeOstan) + EncodedStrings.ReadString(61004) + TTmsCities.GetShahrName(person.CodeShahr) + EncodedStrings.ReadString(61004) + person.Address;
            invoice.SalerPhone = person.Phone;
            invoice.SalerMobile = person.Mobile;
            invoice.SalerEconomy = person.EconomyCode;
            invoice.SalerZipCode = person.PostalCode;

            remarkTextBox.Text = EnumUtil.GetDescription(person.PersonType);

            // ResetCurrentItem makes bound controls re-read the invoice fields that were assigned
            // directly above.
            invoiceBindingSource.ResetCurrentItem();
        }


        private void OnSendMailClick(object sender, EventArgs e)
        {
            sendMailFrm t;
            // Without module "SB7" an informational message is shown and no mail form opens.
            if (!LicenseManager.CheckModule.IsAvailable("SB7"))
            {
                DialogResult res = MessageBox.Show(EncodedStrings.ReadString(128413) + Environment.NewLine + EncodedStrings.ReadString(19948), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            if (!PrintInvoice(true))
                return;

            t = new sendMailFrm();

            // The mail form gets the person's email only when a person has been loaded. The
            // subject joins both code boxes with a space.
            if (person != null)
                t.emailAddressTbx.Text = person.Email;

            t.subjectTbx.Text = codeTextBox.Text + @" " + codeTextBox2.Text;
            var res2 = t.ShowDialog();
        }


        /// <summary>
        /// For each article carrying one of two stuff codes, appends a headed note to
        /// invoice.Comment unless the comment already contains that note, so repeated calls or
        /// duplicate articles add each note once. A null comment is treated as empty.
        /// </summary>
        void AppendInvoiceComments()
        {
            try
            {
                var comment = invoice.Comment ?? string.Empty;
                var defaultComment = "فروشنده برای قیمت گذاری مجدد کالاها با این شماره تماس بگیرند.";
                var changedPrice = "اسعار کالاهای زیر توسط حسابدار تغییر یافته است. بدین جهت شماره گذاری مجدد ";

                foreach (var item in invoice.Articles)
                {
                    if (item.StuffCode == "002001001")
                    {
                        // The local comment is updated together with invoice.Comment so that the
                        // Contains checks see notes added earlier in this loop.
                        if (comment.Contains(defaultComment) == false)
                            invoice.Comment = comment = comment + Environment.NewLine + "توجه:" + Environment.NewLine + defaultComment;
                    }
                    else if (item.StuffCode == "008001001")
                    {
                        if (comment.Contains(changedPrice) == false)
                            invoice.Comment = comment = comment + Environment.NewLine + "توجه:" + Environment.NewLine + changedPrice;
                    }

                }

                invoiceBindingSource.ResetCurrentItem();
            }
            catch (Exception ex)
            {
                // Exceptions are written to the console and otherwise ignored, leaving any notes
                // added so far in place.
                Console.WriteLine(ex);
            }
        }
    }
}
