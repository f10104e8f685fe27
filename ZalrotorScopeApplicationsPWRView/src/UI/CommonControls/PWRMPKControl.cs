/*
 * Paints only Caption, at the top-left corner in the control's Font and ForeColor; the four option
 * properties are stored and not read here.
 */
using System.Drawing;
using System.Windows.Forms;
using Zalrotor.Scope.UI.CommonControls;

namespace Zalrotor.Scope.Applications.UI.CommonControls
{
    /// <summary>
    /// Display of a value that the multipurpose knob sets, shown under its caption.
    /// </summary>
    public class PWRMPKControl : UserControl
    {
        private string caption;

        public CaptionSourceOption CaptionSource { get; set; }
        public bool IncDecButtonEnable { get; set; }
        public MPKConnectionType MPKConnection { get; set; }
        public int UIParamIndex { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                // Without this call, the new caption would appear only after some other repaint.
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, caption, Font, Point.Empty, ForeColor);
        }
    }
}
