// Stand-in for the option enums of the oscilloscope UI framework's common controls
// (Zalrotor.Scope.UI.CommonControls), which can't be had: the values that the designer code sets.
namespace Zalrotor.Scope.UI.CommonControls
{
    public enum ActionType { Vertical }
    public enum ButtonLabelOption { OFFAbove }
    public enum LayoutOrder { HorizontalFirst }
    public enum ControlSizeOption { WholeButtonOuter }
    public enum CaptionSourceOption { Parent }
    public enum MPKConnectionType { RightSide }
    public enum EnumLineDirection { Vertical }
    public enum EnumLineType { Straight }
}
