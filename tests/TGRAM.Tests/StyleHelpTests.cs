/*
 * Checks the Style and Help menus. The style test starts a window whose saved colour and tab style
 * differ from the choice, then clicks one colour item and one style item. It checks the colour,
 * the tab style and that just those two items are checked. A second window started afterwards must
 * show the same, so the choice has to be written back to the settings files. The help test reads
 * the About dialog and expects no message from the two document items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TGRAM.Tests
{
    // the Style and Help menus
    [Collection("TGRAM")]
    public class StyleHelpTests
    {
        /// <summary>
        /// Ten items: the first four pick a colour scheme and the other six a tab strip style.
        /// </summary>
        static readonly string[] StyleItems = { "blueMoodToolStripMenuItem", "blackCoolToolStripMenuItem", "silverLightToolStripMenuItem", "vistaGlassToolStripMenuItem",
            "vS2005DockToolStripMenuItem", "vS2005ToolStripMenuItem", "simulatedThemeToolStripMenuItem", "office2003ToolStripMenuItem",
            "office2007DockToolStripMenuItem", "office2007DocumentToolStripMenuItem" };

        static string[] CheckedStyleItems(frmMain frm)
        {
            return StyleItems.Where(name => Ui.Field<ToolStripMenuItem>(frm, name).Checked).ToArray();
        }

        [Theory]
        [InlineData("blueMoodToolStripMenuItem", 194, 217, 247, "vS2005DockToolStripMenuItem", "VS2005Dock")]
        [InlineData("blackCoolToolStripMenuItem", 125, 125, 125, "simulatedThemeToolStripMenuItem", "SimulatedTheme")]
        [InlineData("silverLightToolStripMenuItem", 244, 242, 242, "office2003ToolStripMenuItem", "Office2003")]
        [InlineData("vistaGlassToolStripMenuItem", 238, 243, 250, "office2007DockToolStripMenuItem", "Office2007Dock")]
        [InlineData("blueMoodToolStripMenuItem", 194, 217, 247, "office2007DocumentToolStripMenuItem", "Office2007Document")]
        [InlineData("blackCoolToolStripMenuItem", 125, 125, 125, "vS2005ToolStripMenuItem", "VS2005")]
        public void StyleMenusApplyAtOnceCheckTheChoiceAndKeepItForTheNextStart(string colourItem, int r, int g, int b, string styleItem, string style)
        {
            // start from another colour and style, checked in the menu
            bool blackFirst = colourItem != "blackCoolToolStripMenuItem";
            // The saved colour differs from the one clicked (black, or silver when black is under
            // test), so the click is a real change; the tab style is picked the same way.
            Ui.StartupFile("InterfaceColor.ini", blackFirst ? "black\n" : "silver\n");
            Ui.StartupFile("TabCtrlStyle.ini", style == "VS2005" ? "Office2003\n" : "VS2005\n");
            using (frmMain frm = new frmMain())
            {
                frm.Show();
                // At start one colour item and one style item are checked, those of the saved
                // settings.
                Assert.Equal(2, CheckedStyleItems(frm).Length);
                Ui.Field<ToolStripMenuItem>(frm, colourItem).PerformClick();
                Ui.Field<ToolStripMenuItem>(frm, styleItem).PerformClick();
                Assert.Equal(Color.FromArgb(r, g, b), frm.BackColor);
                Assert.Equal(style, Ui.Field<DevComponents.DotNetBar.TabControl>(frm, "tabControl1").Style.ToString());
                Assert.Equal(new[] { colourItem, styleItem }, CheckedStyleItems(frm));
            }
            using (frmMain frm = new frmMain())
            {
                // A new window reads the settings that the clicks saved.
                frm.Show();
                Assert.Equal(Color.FromArgb(r, g, b), frm.BackColor);
                Assert.Equal(new[] { colourItem, styleItem }, CheckedStyleItems(frm));
            }
        }

        [Fact]
        public void HelpFindsItsPdfReferencesTheirFolderAndAboutNamesTheProgram()
        {
            using (frmMain frm = new frmMain())
            {
                frm.Show();
                string about = null;
                // The About dialog is worked by an action that joins the texts of its top-level
                // controls, and is closed with OK afterwards.
                Ui.Answer(() => Ui.Click(frm, "aboutToolStripMenuItem"), (Action<Form>)(dlg => about = string.Join(" ", dlg.Controls.Cast<Control>().Select(c => c.Text))));
                Assert.Contains("TGRAM Studio", about);
                Assert.Contains("Version " + typeof(frmMain).Assembly.GetName().Version, about);
                // once the file or folder is found, the program hands it to the desktop's opener, which a bare machine lacks
                foreach (string item in new[] { "tGRAMHelpToolStripMenuItem", "referencesToolStripMenuItem" })
                {
                    // Neither click opens a message box; a Win32Exception from the missing opener
                    // is ignored.
                    Assert.Empty(Ui.Answer(() => { try { Ui.Click(frm, item); } catch (Win32Exception) { } }));
                }
            }
        }
    }
}
