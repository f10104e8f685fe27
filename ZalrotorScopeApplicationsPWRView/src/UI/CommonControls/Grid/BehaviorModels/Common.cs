namespace Zalrotor.Scope.Applications.UI.CommonControls.Grid.BehaviorModels
{
    /// <summary>
    /// What a grid cell does with the mouse: nothing, unless a subclass says otherwise.
    /// </summary>
    public class Common
    {
        public virtual void OnClick(PositionEventArgs e)
        {
        }

        public virtual void OnDoubleClick(PositionEventArgs e)
        {
        }

        public virtual void OnMouseDown(PositionMouseEventArgs e)
        {
        }

        public virtual void OnMouseUp(PositionMouseEventArgs e)
        {
        }
    }
}
