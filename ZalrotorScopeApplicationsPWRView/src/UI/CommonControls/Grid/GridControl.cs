/*
 * Routes four cell mouse events to a behavior object held by each cell. Each override first calls
 * the DataGridView base method, which raises the matching public event. HandToBehavior then reads
 * the cell's Tag and, when it is a Common, calls the matching method with a new Position; PWRAppCW
 * sets such a handler on its picture cells.
 */
using System;
using System.Windows.Forms;
using Zalrotor.Scope.Applications.UI.CommonControls.Grid.BehaviorModels;

namespace Zalrotor.Scope.Applications.UI.CommonControls.Grid
{
    /// <summary>
    /// A grid that hands the mouse events of each cell to the behavior model set as the cell's Tag.
    /// </summary>
    public class GridControl : DataGridView
    {
        private void HandToBehavior(int row, int column, Action<Common, Position> handle)
        {
            // Headers (index -1) have no behavior model.
            if (row >= 0 && column >= 0)
            {
                // The as cast gives null for an empty Tag or for one of another type, so those
                // cells are skipped instead of throwing.
                Common behavior = this[column, row].Tag as Common;
                if (behavior != null)
                {
                    handle(behavior, new Position(row, column));
                }
            }
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            HandToBehavior(e.RowIndex, e.ColumnIndex, (behavior, position) => behavior.OnClick(new PositionEventArgs(position)));
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            HandToBehavior(e.RowIndex, e.ColumnIndex, (behavior, position) => behavior.OnDoubleClick(new PositionEventArgs(position)));
        }

        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDown(e);
            // Only the cell position reaches the behavior; the button and location in e are not
            // passed on.
            HandToBehavior(e.RowIndex, e.ColumnIndex, (behavior, position) => behavior.OnMouseDown(new PositionMouseEventArgs(position)));
        }

        protected override void OnCellMouseUp(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseUp(e);
            HandToBehavior(e.RowIndex, e.ColumnIndex, (behavior, position) => behavior.OnMouseUp(new PositionMouseEventArgs(position)));
        }
    }
}
