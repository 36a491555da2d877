/*
 * Checks that a new main window applies the settings files written beside the program before it is
 * built. It should take on the black colour scheme and the Office2003 tab style, and load the
 * sample points as the map's only layer, listed as the layer and named in the title.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TabControl = DevComponents.DotNetBar.TabControl;
using eTabStripStyle = DevComponents.DotNetBar.eTabStripStyle;
using SharpMap.Layers;
using Xunit;

namespace TGRAM.Tests
{
    [Collection("TGRAM")]
    public class StartTests
    {
        [Fact]
        public void StartOpensMainWindowWithSavedSettingsAndDefaultShapefile()
        {
            Ui.StartupFile("InterfaceColor.ini", "black\n");
            Ui.StartupFile("TabCtrlStyle.ini", "Office2003\n");
            string strShapefile = Ui.SamplePoints(Ui.TempFolder());
            Ui.StartupFile("StartMap.ini", strShapefile + "\nClass\n3\n1\n2\n3\n");
            using (frmMain frm = new frmMain())
            {
                Assert.Same(frm, frmMain.m_CurrentWin);
                frm.Show();
                Assert.True(Ui.Field<ToolStripMenuItem>(frm, "blackCoolToolStripMenuItem").Checked);
                Assert.Equal(Color.FromArgb(125, 125, 125), frm.BackColor);
                Assert.True(Ui.Field<ToolStripMenuItem>(frm, "office2003ToolStripMenuItem").Checked);
                Assert.Equal(eTabStripStyle.Office2003, Ui.Field<TabControl>(frm, "tabControl1").Style);
                VectorLayer layer = (VectorLayer)Assert.Single(frm.mapBox1.Map.Layers);
                Assert.Equal("points.shp", layer.LayerName);
                // The width is 1000 because the transect starts at x = 0 and the far point lies at
                // x = 1000.
                Assert.Equal(1000, layer.Envelope.Width);
                Assert.Equal(new object[] { "points.shp" }, frm.cboLayer.Items.Cast<object>());
                Assert.Equal("points.shp - TGRAM Studio", frm.Text);
            }
        }
    }
}
