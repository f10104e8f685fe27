using System.Windows.Forms;

namespace Zalrotor.Scope.Applications.UI.CommonControls
{
    /// <summary>
    /// Base of the applications' panes.
    /// </summary>
    public class NavigationBasePane : UserControl
    {
    }
}
