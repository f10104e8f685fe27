namespace Zalrotor.Scope.Applications.UI.CommonControls.Grid
{
    /// <summary>
    /// A cell's row and column in a grid.
    /// </summary>
    public class Position
    {
        private readonly int row;
        private readonly int column;

        public Position(int row, int column)
        {
            this.row = row;
            this.column = column;
        }

        public int Row
        {
            get { return row; }
        }

        public int Column
        {
            get { return column; }
        }
    }
}
