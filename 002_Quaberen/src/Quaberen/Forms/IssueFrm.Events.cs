/*
 * Event handlers and helpers for an invoice-editing form whose data is held in `sale` and shown
 * through `saleBindingSource`, a factor-type combo box and the `articlesGrid` of article rows.
 * Grid handlers rewrite typed cell values: a percentage discount, a unit change that reprices the
 * row, and a typed total that is turned back into a per-unit figure. `OpenStuffSearch` and the
 * typed-code handler fill or merge rows from the cached `stuffs` list and the search dialog. After
 * edits are committed, `RecalculateTotal` adds up the article totals and the sale-level
 * adjustments. Closing the form and removing a row both ask for confirmation first, and removal
 * goes through `dataContext.Articles`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.Util;
using Inventory;
using Janus.Windows.GridEX;

namespace Quaberen.Forms
{


    public partial class IssueFrm : Form
    {
        #region Form Events

        /// <summary>
        /// Builds the combo items from every FactorType value, each paired with its description,
        /// and drops two of them. It hides the controls not used in this view and binds the
        /// selection to the sale. It then sets the sale title from the selected text. When no sale
        /// is loaded, the form closes.
        /// </summary>
        private void LoadFactorTypes(object sender, EventArgs e)
        {
            #region Combo Operation
            var source = Enum.GetValues(typeof (FactorType)).Cast<FactorType>()
                .Select(x => new LabeledValue<FactorType, string>(x, EnumUtil.GetDescription(x))).ToList();

            ExtraButton.Visible = true;
            // Index 4 is removed before index 3 so that index 3 still points at the same entry. In
            // the reverse order, the entry that was originally at index 5 would be removed
            // instead.
            source.RemoveAt(4);
            source.RemoveAt(3);

            SubjectLabel.Visible =false;
            SerialTextBox.Visible = false;

            LogoPicture.Visible = true;
            NoteTextBox.Visible = false;

            TaxLabel.Visible =false;
            DatePicker.Visible = false;

            CaptionLabel.Visible =false;

            this.FactorComboBox.DataSource = source;
            FactorComboBox.DisplayMember = "Description";
            FactorComboBox.ValueMember = "Value";

            // Two-way binding, so choosing a combo item writes the FactorType of the sale's
            // binding source, and the current sale's value selects the item.
            var b = this.FactorComboBox.DataBindings.Add("SelectedValue", this.saleBindingSource, "FactorType");

            #endregion


            #region Sale
            if (sale == null)
            {
                Close();
                return;
            }


            // The title comes from the combo's display text and the sale config. Validate makes
            // WinForms commit the focused control's pending bound value.
            this.sale.Title = GetInvoiceData.GetInvoiceCaption(this.FactorComboBox.Text, this.sale.Config);
            this.Validate();
            #endregion
        }

        /// <summary>
        /// SuppressCaption skips exactly one refresh and then clears itself, so one programmatic
        /// change can leave the current title in place.
        /// </summary>
        private void OnCaptionRefresh(object sender, EventArgs e)
        {
            if (!this.SuppressCaption)
            {
                this.sale.Title = GetInvoiceData.GetInvoiceCaption(this.FactorComboBox.Text, this.sale.Config);
                this.Validate();
            }
            else
            {
                this.SuppressCaption = false;
            }
        }

        #endregion


        #region GridEx Events
        /// <summary>
        /// Commits the grid edit before totals are computed. A new-record row commits the binding
        /// source first and then pushes the grid data. An existing row pushes grid values into its
        /// item first, ends the edit and refetches so the displayed row matches.
        /// </summary>
        private void OnArticleGridColumnAction(object sender, ColumnActionEventArgs e)
        {
            if (this.articlesGrid.GetRow().RowType == RowType.NewRecord)
            {
                this.saleBindingSource.EndEdit();
                this.articlesGrid.UpdateData();
            }
            else
            {
                this.articlesGrid.UpdateData();
                this.saleBindingSource.EndEdit();
                this.articlesGrid.Refetch();
            }
            this.RecalculateTotal();
            this.TotalPriceBox.Value = this.sale.TotalPrice;
            this.Validate();
        }

        /// <summary>
        /// With TajmiKala on, a value typed into the key column that matches an existing article
        /// (FindIndexByCodeOrName returns -1 when none does) is merged into that article. For
        /// example, typing a code already on the line with Quantity 3 makes it 4, recalculates its
        /// tax, clears the typed value and cancels the edit, so no second line is created.
        /// </summary>
        private void OnGridUpdatingCell(object sender, UpdatingCellEventArgs e)
        {
            int num = 0;
            int num2 = 0;
            decimal num3 = 0m;
            if (((e.Column.Key == EncodedStrings.ReadString(127709))) && this.sale.Config.TajmiKala)
            {
                // A null cell value is searched as an empty string.
                num = this.FindIndexByCodeOrName((string)((e.Value == null) ? "" : e.Value));
                if (num != -1)
                {
                    Article article1 = this.sale.Articles[num];
                    num3 = article1.Quantity;
                    article1.Quantity = num3 + 1;
                    sale.Articles[num].Tax = this.CalculateTax(sale.Articles[num], false);
                    // The row index is saved before Refetch and ResetCurrentItem redraw the grid,
                    // and restored afterwards so the cursor stays on the edited row.
                    num2 = this.articlesGrid.Row;
                    this.articlesGrid.Refetch();
                    this.saleBindingSource.ResetCurrentItem();
                    this.articlesGrid.Row = num2;
                    this.articlesGrid.EditMode = EditMode.EditOff;
                    e.Value = "";
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// F4 opens the article search. Enter moves one column to the right, and from the last
        /// column moves to the next row.
        /// </summary>
        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                this.OpenStuffSearch();
            }
            if (e.KeyCode == Keys.Return)
            {
                // With no current column, column 0 is selected so the key check below has a column
                // to read.
                if (this.articlesGrid.CurrentColumn == null)
                {
                    this.articlesGrid.Col = 0;
                }
                if (articlesGrid.CurrentColumn.Key == EncodedStrings.ReadString(127709))
                {
                    // An empty key cell opens the search. In BarcodeMode the cursor then jumps to
                    // a fresh row so the next item can be entered.
                    if (string.IsNullOrEmpty(((articlesGrid.GetValue(EncodedStrings.ReadString(127709)) ?? "")).ToString()))
                    {
                        OpenStuffSearch();
                    }
                    if (this.sale.Config.BarcodeMode)
                    {
                        this.articlesGrid.EditMode = EditMode.EditOn;
                        this.articlesGrid.MoveToNewRecord();
                        return;
                    }
                }
                if (this.articlesGrid.Col == this.LastColumnIndex)
                {
                    this.articlesGrid.MoveNext();
                    return;
                }
                this.articlesGrid.Col++;
            }
        }

        /// <summary>
        /// Placing the cursor on the new-record row puts it on column 0 with editing off. Any other
        /// row has its figures loaded through FillNumbers.
        /// </summary>
        private void OnGridCurrentRowChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.articlesGrid.GetRow().RowType == RowType.NewRecord)
                {
                    this.articlesGrid.Col = 1;
                }
            }
            catch
            {
            }
            if (this.articlesGrid.CurrentRow != null)
            {
                if (this.articlesGrid.CurrentRow.RowType == RowType.NewRecord)
                {
                    this.articlesGrid.Col = 0;
                    this.articlesGrid.EditMode = EditMode.EditOff;
                    return;
                }
            }
            this.FillNumbers(this.articlesGrid.GetRow());


        }
        private void OnGridParseEditValue(object sender, ParseEditValueEventArgs e)
        {
            string str = null;
            decimal num3;
            decimal num2;

            GridEXRow row;
            int num;
            Stuff stuff;
            decimal num4;
            int? stuffUnitId;
            decimal num6;
            decimal num7;
            string code;
            decimal tax;
            decimal num8;

            #region Discount
            // A discount typed with a trailing "%" becomes an amount based on the row's 15406
            // cell. For example, "10%" against 250000 gives 25000. Input that fails to parse,
            // including an empty string, is caught and left as typed.
            if (e.Column.Key == EncodedStrings.ReadString(126233))
            {
                try
                {
                    str = e.Value.ToString();
                    if (str.Substring(str.Length - 1, 1) == "%")
                    {
                        GridEXRow row1 = this.articlesGrid.GetRow();
                        row1.BeginEdit();
                        num2 = Convert.ToDecimal(str.Substring(0, str.Length - 1));
                        num3 = Convert.ToDecimal(row1.Cells[EncodedStrings.ReadString(15406)].Value);
                        row1.Cells[EncodedStrings.ReadString(126233)].Value = (num3 * num2) / 100;
                        row1.EndEdit();
                    }
                }
                catch
                {
                }
            }
            #endregion


            #region Unit
            // Changing the unit reprices the row from the cached stuff found by the row's code.
            // For a non-service item whose chosen unit id equals StuffUnitId2, the price is
            // SalePrice times ZaribTabdil: 1000 × 12 gives 12000. Otherwise the price is
            // SalePrice. An id that fails to parse counts as 0.
            if (e.Column.Key == EncodedStrings.ReadString(96290))
            {
                try
                {
                    row = this.articlesGrid.GetRow();
                    num = -1;
                    int.TryParse(e.Value.ToString(), out num);
                    code = row.Cells[EncodedStrings.ReadString(127709)].Value.ToString();
                    stuff = this.stuffs.FirstOrDefault<Stuff>(x => (x.Code == code));
                    num4 = stuff.SalePrice;
                    if (!stuff.IsService)
                    {
                        int? nullable = new int?(num);
                        stuffUnitId = stuff.StuffUnitId2;
                        if ((nullable.GetValueOrDefault() == stuffUnitId.GetValueOrDefault()) && stuffUnitId.HasValue)
                        {
                            num4 = stuff.SalePrice * stuff.ZaribTabdil;
                        }
                    }
                    row.Cells[EncodedStrings.ReadString(126454)].Value = num4;
                }
                catch
                {
                }
            }
            #endregion

            #region Total
            // A typed total is divided back into the 126489 cell as total / (price × (1 + tax)).
            // For example, 110000 / (10000 × 1.1) = 10. Tax is 0 unless UseTax is set. A zero
            // price throws, is caught, and leaves the cell unchanged.
            if (e.Column.Key.Equals(EncodedStrings.ReadString(12675)))
            {
                try
                {
                    row = articlesGrid.GetRow();
                    num6 = 0m;
                    decimal.TryParse(e.Value.ToString(), out num6);
                    num7 = (decimal)row.Cells[EncodedStrings.ReadString(126454)].Value;
                    code = row.Cells[EncodedStrings.ReadString(127709)].Value.ToString();
                    tax = sale.Config.UseTax ? this.GetTax(code, true) : 0M;
                    num8 = num6 / (num7 * (1 + tax));
                    row.Cells[EncodedStrings.ReadString(126489)].Value = num8;
                }
                catch
                {
                }
            }
            #endregion
        }


        /// <summary>
        /// With TajmiKala on, a trailing article that has no code, no name and a Fi of zero is
        /// removed from the data context. Errors are written to the console.
        /// </summary>
        private void RemoveEmptyLastArticle(object sender, EventArgs e)
        {
            Article article;
            try
            {
                if ((this.sale.Articles != null) && (this.sale.Articles.Count >= 1))
                {
                    article = this.sale.Articles.Last<Article>();
                    if (((this.sale.Config.TajmiKala && string.IsNullOrEmpty(article.StuffCode))
                        && string.IsNullOrEmpty(article.StuffName)) && (article.Fi == 0M))
                    {
                        this.dataContext.Articles.Remove(article);
                    }
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }


        private void OnGridColumnActionSearch(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == EncodedStrings.ReadString(127709))
            {
                this.OpenStuffSearch();
            }
        }

        /// <summary>
        /// Focuses the grid and places the cursor on column 1.
        /// </summary>
        private void FocusArticleGrid(object sender, EventArgs e)
        {
            this.articlesGrid.Focus();
            this.articlesGrid.Col = 1;
        }

        #endregion

        #region Grid Methods
        /// <summary>
        /// TotalPrice is the sum of article totals plus Expense and Expense2, minus Off and Off2.
        /// For example, 500000 + 20000 + 10000 − 5000 − 15000 = 510000. Any exception is shown in a
        /// message box, and the previous total is kept.
        /// </summary>
        private void RecalculateTotal()
        {
            decimal total;
            try
            {
                #region Totals
                total = this.sale.Articles.Sum(m => m.Total);
                this.sale.TotalPrice = total + ((this.sale.Expense + this.sale.Expense2) - this.sale.Off) - this.sale.Off2;
                TotalPriceBox.Value = this.sale.TotalPrice;
               #endregion
            }
            catch (Exception exception)
            {
                //show an Error Dialog
                DialogResult res = MessageBox.Show(exception.Message);
            }
        }
        #endregion

        #region Methods

   
        /// <summary>
        /// Saves the current row index and row before the modal dialog, then turns editing off so
        /// the grid leaves its edit state. The search is seeded only from the key column or column
        /// 105645. Text still being typed in the edit box is used before the committed cell text.
        /// </summary>
        private void OpenStuffSearch()
        {
            int row;
            GridEXRow row2;
            GridEXColumn mainCol;
            string searchTerm;
            StuffSearchFrm frm;
            Article article;

            row = this.articlesGrid.Row;
            row2 = this.articlesGrid.GetRow();
            mainCol = this.articlesGrid.RootTable.Columns[this.articlesGrid.Col];
            this.articlesGrid.EditMode = EditMode.EditOff;
            searchTerm = "";
            if ((mainCol.Key.Equals(EncodedStrings.ReadString(127709)) || mainCol.Key.Equals(EncodedStrings.ReadString(105645))))
            {
                if (this.articlesGrid.EditTextBox != null)
                {
                    searchTerm = this.articlesGrid.EditTextBox.Text;
                }
                else
                {
                    searchTerm = row2.Cells[mainCol.Key].Text;
                }
            }
            frm = new StuffSearchFrm(searchTerm, this.dataContext, false, SearchStuffType.ForSale);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.SelectedStuff != null)
                {
                    if (frm.IsNewStuff)
                    {
                        // A stuff created inside the dialog is added to the local cache, so later
                        // lookups by code, such as the unit handler, can find it.
                        this.stuffs.Add(frm.SelectedStuff);
                    }
                    row2.Cells[EncodedStrings.ReadString(127709)].Value = frm.SelectedStuff.Code;
                    row2.Cells[EncodedStrings.ReadString(105645)].Value = frm.SelectedStuff.Name;
                    row2.Cells[EncodedStrings.ReadString(96313)].Value = frm.SelectedStuff.Id;
                    row2.Cells[EncodedStrings.ReadString(126454)].Value = frm.SelectedStuff.SalePrice;

                    row2.Cells[EncodedStrings.ReadString(126489)].Value = 1;
                    row2.Cells[EncodedStrings.ReadString(127728)].Value = frm.SelectedStuff.Unit;
                    row2.Cells[EncodedStrings.ReadString(96290)].Value = frm.SelectedStuff.StuffUnitId;
                    if (this.sale.Config.UseTax)
                    {
                        // UpdateData pushes the new cell values into the bound Article before
                        // CalculateTax reads it.
                        this.articlesGrid.UpdateData();
                        article = (Article)row2.DataRow;
                        row2.Cells[EncodedStrings.ReadString(126226)].Value = this.CalculateTax(article, false);
                    }
                    this.articlesGrid.EditMode = EditMode.EditOn;
                    if (this.sale.Config.BarcodeMode)
                    {
                        this.articlesGrid.MoveToNewRecord();
                        return;
                    }
                    // Without BarcodeMode, the cursor returns to the original row on the 126489
                    // column so that value can be edited next.
                    this.articlesGrid.Col = this.articlesGrid.RootTable.Columns[EncodedStrings.ReadString(126489)].Position;
                    this.articlesGrid.Row = row;
                }
            }
        }


        /// <summary>
        /// Asks only when the sale is unsaved, not flagged by SkipCloseConfirm, and has at least
        /// one article. The default button is the second one, and any answer other than Yes cancels
        /// the close.
        /// </summary>
        private void ConfirmClose(object sender, FormClosingEventArgs e)
        {
            if ((!this.IsSaved && !this.SkipCloseConfirm) && ((this.sale != null) && (this.sale.Articles.Count() > 0)))
            {
                if (MessageBox.Show("Ù… Ø§ÛÙ Ø®Ù Ø§ÛØ¬Ø§Ø¯ Ø´Ø¯Ù Ù Ø§ØµØ§ÙØ§Ù Ø³Ù¾Ø±Ø¯ÙÛ Ù¾Ø§Ú© Ø®ÙØ¯ Ø´Ø¯ØŸ", "ÙØ¢ÛØ§ ÙÙÙÙÙ Ø¨Ù ÙØ§Ù Ú©ÙÙ Ø¹ÙØ§ÙÛØª ÙÙØ§ÛÛØ¯",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// The confirmation text is filled with the code, a line break, the name, the quantity and
        /// the unit. The format "#.#" shows 2.5 as "2.5" and 3 as "3", and shows 0 as an empty
        /// string. The row's article is removed from the data context only when the user answers
        /// Yes.
        /// </summary>
        private void ConfirmRemoveArticle(object sender, EventArgs e)
        {
            Quaberen.Entities.Article entity;
            string s;
            decimal num;

            entity = (Quaberen.Entities.Article)this.articlesGrid.GetRow().DataRow;
            if (entity != null)
            {
                s = "Ø¢ÛØ§ ÙØ·ÙØ¦Ù ÙØ³ØªÛØ¯ Ú©Ù ÙÛ Ø®ÙØ§ÙÛØ¯ [{0}] {1} Ø¨Ù ØªØ¹Ø¯Ø§Ø¯ [{2}] {3} Ø±Ø§ Ø§Ø² ÙÙÛØ³Øª Ø®Ø§Ø±Ø¬ Ú©ÙÛØ¯ØŸ";
                object[] objArray1 = new object[5];
                objArray1[0] = entity.StuffCode;
                objArray1[1] = Environment.NewLine;
                objArray1[2] = entity.StuffName;
                object[] objArray2 = objArray1;
                int num1 = 3;
                num = entity.Quantity;
                objArray2[num1] = num.ToString("#.#");
                objArray1[4] = entity.Unit;
                if (MessageBox.Show(string.Format(s, objArray1) + "Ø§Ø² ÙÙÛØ³Øª ÙØ§Ú©ØªÙØ± Ø­Ø°Ù Ø®ÙØ§ÙØ¯ Ø´Ø¯."
                                    + Environment.NewLine + "ÙÛ Ø®ÙØ§ÙÛØ¯ Ø§ÛÙ Ú©Ø§Ø± Ø±Ø§ Ø§ÙØ¬Ø§Ù Ø¯ÙÛØ¯ØŸ", "Ø­Ø°Ù Ú©Ø§ÙØ§", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    this.dataContext.Articles.Remove(entity);
            }
        }

        /// <summary>
        /// Handles the save request by calling PrintFactor(false).
        /// </summary>
        private void OnSaveRequested(object sender, EventArgs e)
        {
            this.PrintFactor(false);
        }

        #endregion Methods
    }


}
