/*
 * Provides a Telerik grid whose rows can be dragged into another grid, where they are copied and
 * can also be removed from the source. The constructor turns on multi-select, hooks the drag-drop
 * preview events and installs RowSelectionGridBehavior, so a left click on a data row starts a
 * drag. PreviewDragOver decides where a drop may land, PreviewDragDrop gathers the dragged rows,
 * and TransferData writes them into the target according to how that grid is bound.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Quaberen.Forms.UserControls
{
    public class myDragAndDropRadGrid : RadGridView
    {
        /// <summary>
        /// When this is true, moved rows are also removed from the source grid or its bound data.
        /// It defaults to false, so a drag only copies.
        /// </summary>
        bool _AllowRemoveItemInDragAndDrop = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool AllowRemoveItemInDragAndDrop { get { return _AllowRemoveItemInDragAndDrop; } set { _AllowRemoveItemInDragAndDrop = value; } }
        public myDragAndDropRadGrid()
        {
            this.MultiSelect = true;
            RadDragDropService dragDropService = this.GridViewElement.GetService<RadDragDropService>();
            dragDropService.PreviewDragStart += new EventHandler<PreviewDragStartEventArgs>(PreviewDragStart);
            dragDropService.PreviewDragDrop += new EventHandler<RadDropEventArgs>(PreviewDragDrop);
            dragDropService.PreviewDragOver += new EventHandler<RadDragOverEventArgs>(PreviewDragOver);

            BaseGridBehavior gridBehavior = this.GridBehavior as BaseGridBehavior;
            // Swaps the behavior for data rows to RowSelectionGridBehavior, which starts a drag on
            // a left mouse down.
            gridBehavior.UnregisterBehavior(typeof(GridViewDataRowInfo));
            gridBehavior.RegisterBehavior(typeof(GridViewDataRowInfo), new RowSelectionGridBehavior());            
        }
        private void PreviewDragStart(object sender, PreviewDragStartEventArgs e)
        {
            e.CanStart = true;
        }
        private void PreviewDragDrop(object sender, RadDropEventArgs e)
        {
            var item = e.DragInstance as GridDataRowElement;
            if (item == null) { return; }
            // The drop is marked handled as soon as a grid row is dragged, so every early return
            // below still leaves it handled.
            e.Handled = true;
            /// 1. Provjeri da li je destinacija takodje Grid. Ukoliko ne bude 
            ///     moglo da se izvrsi prebacivanje (na npr. textbox) 
            ///     onda ne radi nista.
            var targetToRadGrid = e.HitTarget as RadItem;
            if (targetToRadGrid == null) { return; }
            var targetGrid = targetToRadGrid.ElementTree.Control as RadGridView;
            if (targetGrid == null) { return; }
            /// 2. Provjeri da li je prebacivanje unutar istog Grida. Ne treba da se desi
            ///     ukoliko je prebacivanje u isti grid.
            if (!targetGrid.AllowDrop) { return; }
            var sourceGrid = item.ElementTree.Control as RadGridView;
            // Only a different grid receives rows, and dropping onto the source grid itself
            // changes nothing.
            if (targetGrid != sourceGrid)
            {
                e.Handled = true;
                // Starting at the target's row count places the moved rows after the rows that
                // already exist.
                var index = targetGrid.RowCount;
                var items = sourceGrid.SelectedRows.ToList();
                // The current row is added when it is not already selected, so a row dragged
                // without being selected still moves. The Contains check keeps it from being added
                // twice.
                if (sourceGrid.CurrentRow != null)
                {
                    var row = sourceGrid.CurrentRow;
                    if (!items.Contains(row)) { items.Add(row); }
                }
                TransferData(targetGrid, sourceGrid, items, index);                
            }
        }
        private void PreviewDragOver(object sender, RadDragOverEventArgs e)
        {
            Console.WriteLine(e.DragInstance.ToString());
            if (e.DragInstance is GridDataRowElement)
            {
                RadDragOverEventArgs args = e;
                // A dragged row may drop only on a data row, the table body or a summary row. Any
                // other target sets CanDrop to false.
                args.CanDrop = ((RadDragDropEventArgs)e).HitTarget is GridDataRowElement ||
                                ((RadDragDropEventArgs)e).HitTarget is GridTableElement ||
                                ((RadDragDropEventArgs)e).HitTarget is GridSummaryRowElement;
            }
            else if (e.DragInstance is myRadTextbox)
            {
                // A dragged myRadTextbox may drop anywhere. Other drag types leave CanDrop as it
                // was.
                e.CanDrop = true;
            }
        }

        private void TransferData(RadGridView targetGrid, RadGridView sourceGrid, IList<GridViewRowInfo> rows, int index)
        {
            sourceGrid.BeginUpdate();
            targetGrid.BeginUpdate();
            // Rows are walked from last to first while index grows, so their order is reversed.
            // For example, moving A, B and C into a grid of 5 rows puts C at 5, B at 6 and A at 7.
            // Summary rows are skipped without advancing index.
            for (int i = rows.Count - 1; i >= 0; i--)
            {
                var rowInfo = rows[i];
                if (rowInfo is GridViewSummaryRowInfo) { continue; }
                if (targetGrid.DataSource == null)
                {
                    var row = targetGrid.Rows.NewRow();
                    foreach (GridViewCellInfo cell in rowInfo.Cells)
                    {
                        // Copies only the values whose column name matches a cell found in the
                        // target row.
                        if (row.Cells[cell.ColumnInfo.Name] != null)
                        {
                            row.Cells[cell.ColumnInfo.Name].Value = cell.Value;
                        }
                    }
                    targetGrid.Rows.Insert(index, row);
                    rowInfo.IsSelected = false;
                    if (AllowRemoveItemInDragAndDrop)
                    {
                        bool removed = sourceGrid.Rows.Remove(rowInfo);
                    }
                }
                else if (typeof(DataSet).IsAssignableFrom(targetGrid.DataSource.GetType()))
                {
                    // The source table is read only when the source grid is bound to a DataSet;
                    // it is needed only to remove moved rows. Only Tables[0] of each is used.
                    DataTable sourceTable = (sourceGrid.DataSource as DataSet)?.Tables[0];
                    // Only Tables[0] is written. Every column name of the dragged row must exist
                    // in that table, because the assignment below makes no check.
                    DataTable targetTable = ((DataSet)targetGrid.DataSource).Tables[0];
                    DataRow row = targetTable.NewRow();
                    foreach (GridViewCellInfo cell in rowInfo.Cells) { row[cell.ColumnInfo.Name] = cell.Value; }
                    if (AllowRemoveItemInDragAndDrop)
                    {
                        // The removal goes through the grid row's DataRowView, so when removal is
                        // on, the source grid must also be bound to a DataSet.
                        sourceTable.Rows.Remove(((DataRowView)rowInfo.DataBoundItem).Row);
                    }
                    targetTable.Rows.InsertAt(row, index);
                }
                else if (typeof(System.Collections.IList).IsAssignableFrom(targetGrid.DataSource.GetType()))
                {
                    System.Collections.IList targetList = (System.Collections.IList)targetGrid.DataSource;
                    System.Collections.IList sourceList = (System.Collections.IList)sourceGrid.DataSource;
                    // A list-bound target ignores index and appends the item. With removal on, the
                    // same object leaves the source list, so the item is moved rather than copied.
                    if (AllowRemoveItemInDragAndDrop) { sourceList.Remove(rowInfo.DataBoundItem); }
                    targetList.Add(rowInfo.DataBoundItem);
                }
                else
                {
                    // Any other kind of target DataSource throws an ApplicationException.
                    throw new System.ApplicationException("TargetDataSource bilo kog tipa je podrzan");
                }

                index += 1;
            }
            sourceGrid.EndUpdate(true);
            targetGrid.EndUpdate(true);
        }

    }

    /// <summary>
    /// Event data that holds a single Cancel flag, which is false by default.
    /// </summary>
    public class BeforeDragOverEventArgs : EventArgs
    {
        bool _Cancel = false;
        public bool Cancel
        {
            get { return _Cancel; }
            set { _Cancel = value; }
        }
    }

    public class RowSelectionGridBehavior : GridDataRowBehavior
    {
        protected override bool OnMouseDownLeft(System.Windows.Forms.MouseEventArgs e)
        {
            // if dragging row
            GridDataRowElement element = base.GetRowAtPoint(e.Location) as GridDataRowElement;
            // A left click over a data row starts a drag with that row element, and the base
            // mouse-down handling still runs afterwards.
            if (element != null)
            {
                // initiate row dragging.
                GridViewElement.GetService<RadGridViewDragDropService>().Start(element);
            }
            return base.OnMouseDownLeft(e);
        }
    }
}
