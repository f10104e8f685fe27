namespace Zalrotor.Scope.Applications.UI.CommonControls.Grid
{
    /// <summary>
    /// A mouse button pressed or released on the grid cell at Position.
    /// </summary>
    public class PositionMouseEventArgs : PositionEventArgs
    {
        public PositionMouseEventArgs(Position position) : base(position)
        {
        }
    }
}
