using Zalrotor.Scope.Applications.UI.CommonControls.Grid;


namespace Zalrotor.Scope.Applications.PWR.View
{
  /// <summary>
  /// Grid behavior for picture cells that opens the source settings overlay for the cell's row and
  /// column when the cell is clicked.
  /// </summary>
  internal class ImageCellClickHandler : Zalrotor.Scope.Applications.UI.CommonControls.Grid.BehaviorModels.Common
  {
    /// <summary>
    /// Set once in the constructor; the click and double click handlers forward to this instance.
    /// </summary>
    private PWRAppCW m_objPWRAppCW;

    public ImageCellClickHandler(PWRAppCW p_PWRAppCW)
    {
      m_objPWRAppCW = p_PWRAppCW;
    }

    /// <summary>
    /// Opens the selected row in the overlay for editing the definition from option table.
    /// </summary>
    /// <param name="e">Supplemental mouse event information</param>
    public override void OnClick(PositionEventArgs e)
	  {
      m_objPWRAppCW.ShowSourceConfigOCW(e.Position.Row, e.Position.Column);
	  }

    /// <summary>
    /// Opens nothing: the click that follows the release opens the overlay.
    /// </summary>
    /// <param name="e">Supplemental mouse event information</param>
    public override void OnMouseUp(PositionMouseEventArgs e)
    {
    }

    /// <summary>
    /// Opens nothing: the click that follows the press opens the overlay.
    /// </summary>
    /// <param name="e">Supplemental mouse event information</param>
    public override void OnMouseDown(PositionMouseEventArgs e)
    {
    }

    /// <summary>
    /// Opens the selected row in the overlay for editing the definition from option table.
    /// </summary>
    /// <param name="e">Supplemental mouse event information</param>
    public override void OnDoubleClick(PositionEventArgs e)
    {
      m_objPWRAppCW.ShowSourceConfigOCW(e.Position.Row, e.Position.Column);
    }
  }
}
