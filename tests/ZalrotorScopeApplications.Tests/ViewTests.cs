/*
 * Drives the power application's Windows Forms views: ownership of the overlay window, the ripple
 * pane's button pads, a click on a grid picture cell that opens a source-picking overlay, and the
 * dialog-owner helper. Nested subclasses expose protected pads and a DialogOwner property so the
 * facts can read them. In the grid fact, a Timer answers the overlay, and its Tick handler runs
 * only while messages are being pumped. The assertions made straight after the click therefore
 * expect the click handling to have shown and closed the overlay before it returned.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalrotor.Scope.Applications.AILClassLibrary;
using Zalrotor.Scope.Applications.PWR.View;
using Zalrotor.Scope.Applications.PWR.View.Configuration;
using Zalrotor.Scope.Applications.UI.CommonControls.Grid;
using Zalrotor.Scope.UI.CommonControls;

// Windows Forms runs on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ViewTests
{
    class RipplePane : AbstractRippleConfigPane
    {
        public BeltaraButtonPad[] Pads
        {
            // The order is coupling, bandwidth limit, acquisition mode and ripple frequency, which
            // matches the expected button lists in the ripple fact.
            get { return new[] { m_objCouplingButtonPad, m_objBandWidthLimitButtonPad, m_objAcqModeButtonPad, m_objRippleFreqButtonPad }; }
        }

        /// <summary>
        /// The ripple fact expects the button with this text to become the only checked button on
        /// the ripple frequency pad.
        /// </summary>
        public void CheckRippleFreq(string text)
        {
            LocateControls(m_objRippleFreqButtonPad, text, true);
        }
    }

    class DialogControl : Control
    {
        /// <summary>
        /// This gives SetDialogOwner a DialogOwner property to fill in, and the last fact reads it
        /// back.
        /// </summary>
        public IWin32Window DialogOwner { get; set; }
    }

    static string[] Buttons(Control pad, bool onlyChecked = false)
    {
        // Returns button texts in child order. With onlyChecked false every button is listed, and
        // with true only the checked ones are listed.
        return pad.Controls.OfType<BeltaraRadioButton>().Where(b => b.Checked || !onlyChecked).Select(b => b.ButtonText).ToArray();
    }

    [Fact]
    public void OverlayIsShownOwnedByTheScopesMainForm()
    {
        using (DpopwrOCW ocw = new DpopwrOCW())
        {
            ocw.Show();
            Assert.True(ocw.Visible);
            // An overlay shown without an explicit owner is expected to end up owned by the
            // scope's main form.
            Assert.Same(AILClass.Instance.getParentForm(), ocw.Owner);
        }
    }

    [Fact]
    public void RipplePaneHoldsItsPadsAndChecksTheButtonWithTheText()
    {
        using (RipplePane pane = new RipplePane())
        {
            Assert.Equal(new[] { new[] { "AC", "DC" }, new[] { "20MHz", "250MHz", "Full" }, new[] { "Hi Res", "Pk Detect", "Sample" }, new[] { "50Hz", "60Hz", "400Hz" } },
                pane.Pads.Select(pad => Buttons(pad)).ToArray());

            pane.CheckRippleFreq("60Hz");
            Assert.Equal(new[] { "60Hz" }, Buttons(pane.Pads[3], true));
        }
    }

    [Fact]
    public void OneClickOnAPictureCellOpensOneOverlayAndItsChoiceLandsInTheGrid()
    {
        using (PWRAppCW cw = new PWRAppCW())
        using (Timer picker = new Timer())
        {
            cw.Show();
            DataGridView grid = cw.Controls.OfType<GridControl>().Single();
            string[] sources = null;
            int overlays = 0;
            picker.Interval = 50;
            picker.Tick += delegate
            {
                // Counting each visible overlay that a tick finds means overlays stays at 1 only
                // if clicking Ch3 closes or hides the overlay.
                DpopwrOCW ocw = Application.OpenForms.OfType<DpopwrOCW>().FirstOrDefault(f => f.Visible);
                if (ocw != null)
                {
                    overlays++;
                    // The overlay's first child holds the channel buttons. The one checked on
                    // arrival is recorded, and the fact expects Ch2.
                    Control channels = ocw.Controls[0];
                    sources = Buttons(channels, true);
                    channels.Controls.OfType<BeltaraRadioButton>().Single(b => b.ButtonText == "Ch3").PerformClick();
                }
            };
            picker.Start();

            // The voltage row's picture cell, pressed and released as the mouse does.
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(1, 0, false);
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp" })
            {
                // OnMouseDown and OnMouseUp are protected, so reflection calls them to press and
                // release at a point 2 pixels inside cell (1, 0), which needs no real mouse input.
                typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });
            }

            Assert.Equal(new[] { "Ch2" }, sources);
            Assert.Equal(1, overlays);
            // Row 0's source column takes the chosen Ch3, while row 1 keeps Ch1, which shows that
            // only the clicked row changed.
            Assert.Equal("Ch3", grid[2, 0].Value);
            Assert.Equal("Ch1", grid[2, 1].Value);
        }
    }

    [Fact]
    public void SetDialogOwnerGivesAControlTheScopesOverlayOwner()
    {
        Form scope = AILClass.Instance.getParentForm();
        DialogControl control = new DialogControl();
        UtilityClass.SetDialogOwner(control);
        // OCWOwner is read through reflection because it belongs to the scope form's runtime type,
        // not to Form.
        Assert.Same(scope.GetType().GetProperty("OCWOwner").GetValue(scope, null), control.DialogOwner);
    }
}
