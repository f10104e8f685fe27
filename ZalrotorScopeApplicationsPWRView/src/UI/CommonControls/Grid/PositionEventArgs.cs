using System;

namespace Zalrotor.Scope.Applications.UI.CommonControls.Grid
{
    /// <summary>
    /// An event on the grid cell at Position.
    /// </summary>
    public class PositionEventArgs : EventArgs
    {
        private readonly Position position;

        public PositionEventArgs(Position position)
        {
            this.position = position;
        }

        public Position Position
        {
            get { return position; }
        }
    }
}
