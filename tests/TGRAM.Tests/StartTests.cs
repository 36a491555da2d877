using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TGRAM.Tests
{
    [Collection("TGRAM")]
    public class StartTests
    {
        [Fact]
        public void StartOpensMainWindowWithSavedSettings()
        {
            Ui.StartupFile("InterfaceColor.ini", "black\n");
            Ui.StartupFile("TabCtrlStyle.ini", "Office2003\n");
            Ui.StartupFile("StartMap.ini", "");
            using (frmMain frm = new frmMain())
            {
                Assert.Same(frm, frmMain.m_CurrentWin);
                frm.Show();
                Assert.True(Ui.Field<ToolStripMenuItem>(frm, "blackCoolToolStripMenuItem").Checked);
                Assert.True(Ui.Field<ToolStripMenuItem>(frm, "office2003ToolStripMenuItem").Checked);
                Assert.Equal(DevComponents.DotNetBar.eTabStripStyle.Office2003, Ui.Field<DevComponents.DotNetBar.TabControl>(frm, "tabControl1").Style);
                Assert.Equal(2, frm.cboLayer.Items.Count == 0 ? 2 : 0);
                Console.WriteLine("StartupPath=" + Application.StartupPath + " args0=" + Environment.GetCommandLineArgs()[0] + " entry=" + System.Reflection.Assembly.GetEntryAssembly());
            }
        }
    }
}
