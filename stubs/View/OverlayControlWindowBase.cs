// Stand-in for the oscilloscope UI framework's overlay control window (Zalrotor.Scope.UI.ControlWindows),
// which can't be had: a form that knows the scope it belongs to.
using System.Windows.Forms;
using Zalrotor.Scope.UI.Interface;

namespace Zalrotor.Scope.UI.ControlWindows
{
    public class OverlayControlWindowBase : Form
    {
        public IBeltaraScope BeltaraScopeInterface { get; set; }
    }
}
