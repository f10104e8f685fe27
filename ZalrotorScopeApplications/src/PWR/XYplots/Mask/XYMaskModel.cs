namespace Zalrotor.Scope.Applications.PWR.XYplots.Mask
{
    /// <summary>The model of an XY mask, held by XYMaskController.</summary>
    public class XYMaskModel
    {
    }
}
