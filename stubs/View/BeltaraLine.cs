// Stand-in for the oscilloscope UI framework's line control (Zalrotor.Scope.UI.CommonControls), which
// can't be had: the control's area is the line, filled in LineColor.
using System.Drawing;
using System.Windows.Forms;

namespace Zalrotor.Scope.UI.CommonControls
{
    public class BeltaraLine : Control
    {
        public Color LineColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public EnumLineDirection LineDirection { get; set; }
        public EnumLineType LineType { get; set; }
        public string SQEName { get; set; }
    }
}
