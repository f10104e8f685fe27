using System.Windows.Forms;
using Zalrotor.Scope.Applications.UI.CommonControls.Grid.BehaviorModels;

namespace Zalrotor.Scope.Applications.UI.CommonControls.Grid
{
    /// <summary>
    /// A grid that hands the mouse events of each cell to the behavior model set as the cell's Tag.
    /// </summary>
    public class GridControl : DataGridView
    {
        private Common BehaviorOf(int row, int column)
        {
            if (row < 0 || column < 0)
            {
                return null;
            }
            return this[column, row].Tag as Common;
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            Common behavior = BehaviorOf(e.RowIndex, e.ColumnIndex);
            if (behavior != null)
            {
                behavior.OnClick(new PositionEventArgs(new Position(e.RowIndex, e.ColumnIndex)));
            }
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            Common behavior = BehaviorOf(e.RowIndex, e.ColumnIndex);
            if (behavior != null)
            {
                behavior.OnDoubleClick(new PositionEventArgs(new Position(e.RowIndex, e.ColumnIndex)));
            }
        }

        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDown(e);
            Common behavior = BehaviorOf(e.RowIndex, e.ColumnIndex);
            if (behavior != null)
            {
                behavior.OnMouseDown(new PositionMouseEventArgs(new Position(e.RowIndex, e.ColumnIndex)));
            }
        }

        protected override void OnCellMouseUp(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseUp(e);
            Common behavior = BehaviorOf(e.RowIndex, e.ColumnIndex);
            if (behavior != null)
            {
                behavior.OnMouseUp(new PositionMouseEventArgs(new Position(e.RowIndex, e.ColumnIndex)));
            }
        }
    }
}
