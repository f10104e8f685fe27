// Stand-in for the oscilloscope UI framework's button pad (Zalrotor.Scope.UI.CommonControls), which can't
// be had: a caption above a column of radio buttons, one per ButtonTextItem, that raises ButtonClicked
// when one of them is clicked.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalrotor.Scope.UI.CommonControls
{
    public class BeltaraButtonPad : UserControl
    {
        private const int CAPTION_HEIGHT = 20;
        private const int BUTTON_HEIGHT = 40;

        public delegate void OnButtonClick(object p_objParent, EventArgs e);
        public event OnButtonClick ButtonClicked;

        private readonly ButtonTextItemCollection buttonTextArray;
        private string caption;

        public BeltaraButtonPad()
        {
            buttonTextArray = new ButtonTextItemCollection(this);
        }

        public ActionType ActionType { get; set; }
        public ImageList ButtonImageList { get; set; }
        public ButtonLabelOption ButtonLabel { get; set; }
        public LayoutOrder LayoutOrder { get; set; }
        public ControlSizeOption SizeMode { get; set; }
        public int UICurrentEnum { get; set; }
        public string UICurrentStringValue { get; set; }
        public string UIParamID { get; set; }
        public int UIParamIndex { get; set; }

        public ButtonTextItemCollection ButtonTextArray
        {
            get { return buttonTextArray; }
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, caption, Font, Point.Empty, ForeColor);
        }

        private void AddButton(int index, ButtonTextItem item)
        {
            BeltaraRadioButton button = new BeltaraRadioButton();
            button.ButtonText = item.Text;
            button.Bounds = new Rectangle(0, CAPTION_HEIGHT + index * BUTTON_HEIGHT, Width, BUTTON_HEIGHT - 4);
            button.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            button.Click += delegate
            {
                if (ButtonClicked != null)
                {
                    ButtonClicked(this, EventArgs.Empty);
                }
            };
            Controls.Add(button);
        }

        /// <summary>The pad's items; each item added gets its button at once.</summary>
        public class ButtonTextItemCollection : Collection<ButtonTextItem>
        {
            private readonly BeltaraButtonPad pad;

            internal ButtonTextItemCollection(BeltaraButtonPad pad)
            {
                this.pad = pad;
            }

            public void AddRange(ButtonTextItem[] items)
            {
                foreach (ButtonTextItem item in items)
                {
                    Add(item);
                }
            }

            protected override void InsertItem(int index, ButtonTextItem item)
            {
                base.InsertItem(index, item);
                pad.AddButton(index, item);
            }
        }
    }
}
