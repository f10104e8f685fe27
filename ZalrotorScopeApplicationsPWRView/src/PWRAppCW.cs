using System.Drawing;
using System.Windows.Forms;
using Zalrotor.Scope.Applications.PWR.interfaces.config;
using Zalrotor.Scope.Applications.PWR.View.Configuration;
using Zalrotor.Scope.Applications.UI.CommonControls.Grid;
using Zalrotor.Scope.UI.CommonControls;

namespace Zalrotor.Scope.Applications.PWR.View
{
    /// <summary>
    /// Control window of the application: the measurement's sources, each with a picture cell that
    /// opens the source's configuration overlay, and the ripple configuration beneath them.
    /// </summary>
    public class PWRAppCW : Form
    {
        private const int NAME_COLUMN = 0;
        private const int PICTURE_COLUMN = 1;
        private const int SOURCE_COLUMN = 2;

        private GridControl m_objSourceGrid;
        private AbstractRippleConfigPane m_objRippleConfigPane;

        public PWRAppCW()
        {
            m_objSourceGrid = new GridControl();
            m_objSourceGrid.Dock = DockStyle.Fill;
            m_objSourceGrid.AllowUserToAddRows = false;
            m_objSourceGrid.RowHeadersVisible = false;
            m_objSourceGrid.Columns.Add("Input", "Input");
            m_objSourceGrid.Columns.Add(new DataGridViewImageColumn());
            m_objSourceGrid.Columns.Add("Source", "Source");
            AddSource("Voltage", CommonInputsConfigInterface_Fields.DEFAULT_VOLTAGE_SOURCE);
            AddSource("Current", CommonInputsConfigInterface_Fields.DEFAULT_CURRENT_SOURCE);

            m_objRippleConfigPane = new AbstractRippleConfigPane();
            m_objRippleConfigPane.Dock = DockStyle.Bottom;

            Controls.Add(m_objSourceGrid);
            Controls.Add(m_objRippleConfigPane);
            ClientSize = new Size(808, 348);
            Text = "PWR";
        }

        private void AddSource(string name, string source)
        {
            // The picture is a blank placeholder.
            int row = m_objSourceGrid.Rows.Add(name, new Bitmap(16, 16), source);
            m_objSourceGrid[PICTURE_COLUMN, row].Tag = new ImageCellClickHandler(this);
        }

        /// <summary>
        /// Opens the configuration overlay of the row's source, with a button per channel and the
        /// row's source checked; picking a channel makes it the row's source and closes the overlay.
        /// </summary>
        public void ShowSourceConfigOCW(int row, int column)
        {
            using (DpopwrOCW ocw = new DpopwrOCW())
            {
                BeltaraButtonPad channels = new BeltaraButtonPad();
                channels.Caption = m_objSourceGrid[NAME_COLUMN, row].Value + " Source";
                channels.Size = new Size(104, 180);
                for (int channel = 1; channel <= 4; channel++)
                {
                    channels.ButtonTextArray.Add(new ButtonTextItem("Ch" + channel, Point.Empty, true, ""));
                }
                foreach (BeltaraRadioButton button in channels.Controls)
                {
                    button.Checked = button.ButtonText.Equals(m_objSourceGrid[SOURCE_COLUMN, row].Value);
                }
                channels.ButtonClicked += delegate
                {
                    foreach (BeltaraRadioButton button in channels.Controls)
                    {
                        if (button.Checked)
                        {
                            m_objSourceGrid[SOURCE_COLUMN, row].Value = button.ButtonText;
                        }
                    }
                    ocw.Close();
                };
                ocw.Controls.Add(channels);
                ocw.ShowDialog();
            }
        }
    }
}
