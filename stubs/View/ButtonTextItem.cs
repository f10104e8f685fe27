// Stand-in for the oscilloscope UI framework's button pad item (Zalrotor.Scope.UI.CommonControls), which
// can't be had. The stand-in pad lays its buttons out itself, so only the text is kept.
using System.Drawing;

namespace Zalrotor.Scope.UI.CommonControls
{
    public class ButtonTextItem
    {
        private readonly string text;

        public ButtonTextItem(string text, Point location, bool enabled, string imageKey)
        {
            this.text = text;
        }

        public string Text
        {
            get { return text; }
        }
    }
}
