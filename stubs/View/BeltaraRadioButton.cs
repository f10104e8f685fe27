// Stand-in for the oscilloscope UI framework's radio button (Zalrotor.Scope.UI.CommonControls), which
// can't be had: a radio button drawn as a push button.
using System.Drawing;
using System.Windows.Forms;

namespace Zalrotor.Scope.UI.CommonControls
{
    public class BeltaraRadioButton : RadioButton
    {
        public BeltaraRadioButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public string ButtonText
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
