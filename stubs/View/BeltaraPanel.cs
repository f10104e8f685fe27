// Stand-in for the oscilloscope UI framework's panel (Zalrotor.Scope.UI.CommonControls), which can't be had.
using System.Windows.Forms;

namespace Zalrotor.Scope.UI.CommonControls
{
    public class BeltaraPanel : Panel
    {
    }
}
