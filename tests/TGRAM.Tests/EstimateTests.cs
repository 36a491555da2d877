/*
 * Drives the main window's File menu and Estimate tab and checks what they leave behind: the map
 * layer and its point colours, the lines of StartMap.ini, the listed class values, the recommended
 * lags and the files that generation writes. Collection("TGRAM") places these tests in one xUnit
 * collection, so they do not run in parallel with each other. This matters because they share
 * StartMap.ini beside the application.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SharpMap.Data.Providers;
using SharpMap.Layers;
using SharpMap.Styles;
using Xunit;

namespace TGRAM.Tests
{
    // the File menu and the Estimate tab
    [Collection("TGRAM")]
    public class EstimateTests
    {
        /// <summary>
        /// This is the file frmOpenShapefile writes when its default box is checked, so its lines
        /// can be compared directly.
        /// </summary>
        static readonly string StartMap = Path.Combine(Application.StartupPath, "StartMap.ini");

        [Fact]
        public void OpenShapefileShowsPointsByClassListsLayerAndKeepsItAsDefault()
        {
            Ui.StartupFile("StartMap.ini", "");
            string strShapefile = Ui.SamplePoints(Ui.TempFolder());
            using (frmMain frm = new frmMain())
            {
                frm.Show();
                Ui.Answer(() => Ui.Click(frm, "addShapefileToolStripMenuItem1"), (Action<Form>)(dlg =>
                {
                    Ui.Field<TextBox>(dlg, "txtPath").Text = strShapefile;
                    Ui.Field<ComboBox>(dlg, "cboField").SelectedItem = "Class";
                    Ui.Field<CheckBox>(dlg, "chkDefault").Checked = true;
                    Ui.Click(dlg, "btnOK");
                }));
                VectorLayer layer = (VectorLayer)Assert.Single(frm.mapBox1.Map.Layers);
                Assert.Equal(new object[] { "points.shp" }, frm.cboLayer.Items.Cast<object>());
                // the third point is of class 2: drawn in the second colour
                VectorStyle style = (VectorStyle)layer.Theme.GetStyle(((ShapeFile)layer.DataSource).GetFeature(2));
                Assert.Equal(frm.pointColor[1], ((SolidBrush)style.PointColor).Color);
                // Path, field, a count of 3, then the values 1, 2 and 3, the same order in which
                // they were styled.
                Assert.Equal(new[] { strShapefile, "Class", "3", "1", "2", "3" }, File.ReadAllLines(StartMap));
            }
        }

        [Fact]
        public void ClearDefaultShapefileEmptiesStartMapAndCloseClosesTheWindow()
        {
            using (frmMain frm = Ui.MainWithPoints())
            {
                List<string> texts = Ui.Answer(() => Ui.Click(frm, "clearDefaultMapToolStripMenuItem"));
                Assert.Contains("Default Shapefile cleared.", Assert.Single(texts));
                Assert.Equal("", File.ReadAllText(StartMap));
                Ui.Click(frm, "closeToolStripMenuItem");
                Assert.True(frm.IsDisposed);
            }
            // A new main window is opened after the clear, and the test expects it to load no
            // default layer.
            using (frmMain frm = new frmMain())
            {
                frm.Show();
                Assert.Empty(frm.mapBox1.Map.Layers);
            }
        }

        [Fact]
        public void ClassValuesListsTheClassesOfThePickedField()
        {
            using (frmMain frm = Ui.MainWithPoints())
            {
                Assert.Equal(new object[] { "Class" }, Ui.Field<ComboBox>(frm, "cboClassField").Items.Cast<object>());
                string[] lines = null;
                Ui.Answer(() => Ui.Click(frm, "btnViewClassValues"), (Action<Form>)(dlg => lines = Ui.Field<TextBox>(dlg, "txtClassValues").Lines));
                Assert.Equal(new[] { "1", "2", "3" }, lines);
            }
        }

        [Fact]
        public void RecommendedLagValuesAreHalfTheShorterSideAndATenthOfIt()
        {
            using (frmMain frm = Ui.MainWithPoints())
            {
                Ui.Answer(() => Ui.Click(frm, "btnRecommend"), (Action<Form>)(dlg => Ui.Click(dlg, "btnOK")));
                // The sample points give a maximum lag of 300 and an interval of 30, a tenth of
                // that maximum.
                Assert.Equal(300, frm.intInputMaxH.Value);
                Assert.Equal(30, frm.intInputDeltaH.Value);
            }
        }

        [Fact]
        public void GenerateWritesOneSpreadsheetPerClassPairAndFileInfo()
        {
            using (frmMain frm = Ui.MainWithPoints())
            {
                List<string> texts = Ui.Generate(frm, "Mathematical models");
                // Two messages are expected: the confirmation asked before generating and the
                // notice once the files exist.
                Assert.Equal(2, texts.Count);
                Assert.Contains("Are you sure to generate the transiograms now?", texts[0]);
                Assert.Contains("Excel files for Transiogram data generated in folder", texts[1]);
                string[] names = { "P(1,1)", "P(1,2)", "P(1,3)", "P(2,1)", "P(2,2)", "P(2,3)", "P(3,1)", "P(3,2)", "P(3,3)" };
                // Three classes give 3 × 3 = 9 ordered pairs P(from,to), with one .xlsx each, plus
                // FileInfo.ini. Both lists are sorted, so directory order does not matter.
                Assert.Equal(names.Select(n => n + ".xlsx").Concat(new[] { "FileInfo.ini" }).OrderBy(n => n),
                    Directory.GetFiles(Ui.Results).Select(Path.GetFileName).OrderBy(n => n));
                // Each row takes n[2] and n[4], the digits in "P(a,b)", then the method, "no" for
                // fitted, an empty model name, the pair's name and the results folder. This
                // indexing only works for single-digit classes.
                Assert.Equal(new[] { "FromClass;ToClass;MethodOfModel;FittedOrNot;ModelName;FileName;FilePath" }
                    .Concat(names.Select(n => n[2] + ";" + n[4] + ";Mathematical models;no;;" + n + ";" + Ui.Results)),
                    File.ReadAllLines(Path.Combine(Ui.Results, "FileInfo.ini")));
            }
        }
    }
}
