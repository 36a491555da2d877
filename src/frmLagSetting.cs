/*
 * Suggests a maximum lag and a lag step from the extent of the current window's layer, and on OK
 * writes the values the user keeps back into that window's own inputs before closing.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TGRAM
{
    public partial class frmLagSetting : DevComponents.DotNetBar.Office2007Form
    {
        public frmLagSetting()
        {
            InitializeComponent();
            GeoAPI.Geometries.Envelope env = frmMain.m_CurrentWin.m_pEnvelope;
            lblWidth.Text = "Width of the layer's extent: " + env.Width.ToString("0.###");
            lblHeight.Text = "Height of the layer's extent: " + env.Height.ToString("0.###");
            //最大迟滞距离取较短边的一半, 迟滞间隔取其十分之一
            int maxH = Math.Max(1, (int)Math.Round(Math.Min(env.Width, env.Height) / 2.0));
            intInputMaxH.Value = maxH;
            // Math.Round rounds .5 to even, so a 120 by 50 extent gives maxH 25 and a step of
            // Math.Round(2.5) = 2, each kept at least 1.
            intInputDeltaH.Value = Math.Max(1, (int)Math.Round(maxH / 10.0));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            frmMain.m_CurrentWin.intInputMaxH.Value = intInputMaxH.Value;
            frmMain.m_CurrentWin.intInputDeltaH.Value = intInputDeltaH.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
