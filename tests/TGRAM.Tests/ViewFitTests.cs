/*
 * Drives the View/Fit tab as a user would. It lists a generated folder, opens the View Transiogram
 * dialog, fits and saves models, uses the shortcuts that fill a transiogram from others, and runs
 * Generate Final Result. Dialogs opened by a click are worked from inside Ui.Answer's timer while
 * the click is still running. So whatever is seen inside a dialog is kept in a local and asserted
 * after the click returns. Saved state is checked in three places that must agree: the list view's
 * subitems, FileInfo.ini in Results and the spreadsheet itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace TGRAM.Tests
{
    // the View/Fit tab, the View Transiogram dialog and Generate Final Result
    [Collection("TGRAM")]
    public class ViewFitTests
    {
        // the fitted state and model name of a transiogram in FileInfo.ini
        static string[] FittedAndModel(string strName)
        {
            // Each FileInfo.ini line is split on ';'; field 5 is the transiogram name, and fields
            // 3 and 4 are its fitted state and model name.
            return File.ReadAllLines(Path.Combine(Ui.Results, "FileInfo.ini")).Select(l => l.Split(';')).First(f => f[5] == strName).Skip(3).Take(2).ToArray();
        }

        // fits a model to one transiogram in its View Transiogram dialog and saves it
        static void Fit(frmMain frm, string strName, string strModel, string strA)
        {
            Ui.Select(frm, strName);
            // The dialog runs modally within the click, so the whole fit happens inside this
            // action; the save message is answered by a nested Answer.
            Ui.Answer(() => Ui.Click(frm, "btnView"), (Action<Form>)(view =>
            {
                Ui.Field<CheckBox>(view, "checkBox_Fitting").Checked = true;
                Ui.Field<ComboBox>(view, "cboMathModel").SelectedItem = strModel;
                Ui.Field<TextBox>(view, "doubleInput_a").Text = strA;
                Ui.Click(view, "btnFitting");
                Ui.Answer(() => Ui.Click(view, "btnSaveFittingResult"));
                // Closing the dialog ends the outer modal and lets the click return.
                view.Close();
            }));
        }

        [Fact]
        public void SelectTheFolderListsTransiogramsWithFittedStateAndModel()
        {
            using (frmMain frm = Ui.MainWithPoints())
            {
                Ui.Generate(frm, "Linear interpolation");
                // The folder dialog is the only modal form; answered OK, it keeps its starting
                // folder, Results.
                Assert.Single(Ui.Answer(() => Ui.Click(frm, "btnSelectFolder"), DialogResult.OK)); // the dialog, no message
                // The label joins the folder with a backslash.
                Assert.Equal(Application.StartupPath + "\\Results", Ui.Field<Label>(frm, "labelFileName").Text);
                // Three classes give 3 × 3 = 9 transiograms.
                Assert.Equal(9, frm.listViewExcelFile.Items.Count);
                ListViewItem item = frm.listViewExcelFile.Items[1];
                // Item 1 is P(1,2), with its fitted state "no" and the method chosen at Generate.
                Assert.Equal(new[] { "P(1,2)", "no", "Linear interpolation" }, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                // a file picked, then the folder listed again: no file is picked any more
                Ui.Click(frm, "viewTransiogramsToolStripMenuItem");
                Ui.Select(frm, "P(1,2)");
                // Listing the folder again drops the selection, so View asks for a file.
                Ui.Answer(() => Ui.Click(frm, "btnSelectFolder"), DialogResult.OK);
                Assert.Contains("Please select an Excel file for viewing a transiogram.", Assert.Single(Ui.Answer(() => Ui.Click(frm, "btnView"))));
            }
        }

        [Fact]
        public void ViewOnUnfittedLinearSetInterpolatesAllAndSaves()
        {
            using (frmMain frm = Ui.Generated("Linear interpolation"))
            {
                Ui.Select(frm, "P(2,3)");
                // Viewing an unfitted transiogram of a linear set asks once whether to interpolate
                // all, then reports it; both are answered OK.
                List<string> texts = Ui.Answer(() => Ui.Click(frm, "btnView"), DialogResult.OK, DialogResult.OK);
                Assert.Equal(2, texts.Count);
                Assert.Contains("Using linear interpolation for all the transiograms listed?", texts[0]);
                Assert.Contains("Linear interpolation has been used for all the transiograms", texts[1]);
                foreach (ListViewItem item in frm.listViewExcelFile.Items)
                {
                    Assert.Equal(new[] { "yes", "Linear interpolation" }, new[] { item.SubItems[1].Text, item.SubItems[2].Text });
                    Assert.Equal(new[] { "yes", "Linear interpolation" }, FittedAndModel(item.Text));
                    string[,] data = frm.OpenExcel(Ui.Xlsx(item.Text));
                    Assert.Equal("Linear interpolation", data[7, 1]);
                    // Each sheet now holds 9 values, one per pixel lag from 0 to 40.
                    Assert.Equal(9, Ui.Numbers(data, 9).Length);
                }
            }
        }

        [Fact]
        public void ViewTransiogramDialogShowsLabelsAndSillAndFitsAndSavesAModel()
        {
            using (frmMain frm = Ui.Generated("Mathematical models"))
            {
                Ui.Select(frm, "P(1,2)");
                List<string> series = new List<string>();
                // These are set inside the dialog and asserted once the click has returned.
                bool labels = false, fittingShown = false;
                List<string> saved = null;
                Ui.Answer(() => Ui.Click(frm, "btnView"), (Action<Form>)(view =>
                {
                    Chart chart = Ui.Field<Chart>(view, "chart");
                    Ui.Field<CheckBox>(view, "checkBox").Checked = true;
                    // The first checkbox turns on the value labels of the experimental series.
                    labels = chart.Series[0].IsValueShownAsLabel;
                    Ui.Field<CheckBox>(view, "checkBox_Sill").Checked = true;
                    Ui.Field<CheckBox>(view, "checkBox_Fitting").Checked = true;
                    fittingShown = Ui.Field<Button>(view, "btnFitting").Visible;
                    Ui.Field<ComboBox>(view, "cboMathModel").SelectedItem = "Spherical Model";
                    Ui.Field<TextBox>(view, "doubleInput_a").Text = "20";
                    Ui.Click(view, "btnFitting");
                    // The experimental series, the sill line, then the fitted curve named after
                    // its model.
                    series.AddRange(chart.Series.Select(s => s.Name));
                    saved = Ui.Answer(() => Ui.Click(view, "btnSaveFittingResult"));
                    view.Close();
                }));
                Assert.True(labels);
                Assert.True(fittingShown);
                Assert.Equal(new[] { "P(1, 2)", "Sill", "Spherical" }, series);
                Assert.Contains("Fitting results saved in", Assert.Single(saved));
                string[,] data = frm.OpenExcel(Ui.Xlsx("P(1,2)"));
                // Row 7 holds the model and its parameter a.
                Assert.Equal(new[] { "Spherical Model", "a=20" }, new[] { data[7, 1], data[7, 2] });
                Assert.Equal(9, Ui.Numbers(data, 9).Length);
                Assert.Equal(new[] { "yes", "Spherical Model" }, FittedAndModel("P(1,2)"));
                Assert.Equal("yes", frm.listViewExcelFile.Items[1].SubItems[1].Text);
            }
        }

        [Fact]
        public void PijFromFittedPjiAndOneMinusOthersCloseTheirTransiograms()
        {
            using (frmMain frm = Ui.Generated("Mathematical models"))
            {
                // P(1,1) and P(1,2) are fitted first: P(1,2) can then give P(2,1), and row 1 lacks
                // only P(1,3).
                Fit(frm, "P(1,1)", "Exponential Model", "15");
                Fit(frm, "P(1,2)", "Linear Model", "20");
                Ui.Select(frm, "P(2,1)");
                // Yes accepts calculating P(2,1) from P(1,2), OK closes the report, and Cancel
                // answers a third modal form if one opens.
                List<string> texts = Ui.Answer(() => Ui.Click(frm, "btnView"), DialogResult.Yes, DialogResult.OK, DialogResult.Cancel);
                Assert.Contains("P(1,2) has been fitted. Calculate based on the equation: Pij(h)=(Pj/Pi)*Pji(h)?", texts[0]);
                Assert.Contains("P(2,1) has been generated by P(1,2).", texts[1]);
                Assert.Equal(new[] { "yes", "Pij(h)=(Pj/Pi)*Pji(h)" }, FittedAndModel("P(2,1)"));
                // saving with no model fitted in the dialog keeps the values calculated from P(1,2)
                double[] values = Ui.Numbers(frm.OpenExcel(Ui.Xlsx("P(2,1)")), 9);
                Ui.Select(frm, "P(2,1)");
                Ui.Answer(() => Ui.Click(frm, "btnView"), (Action<Form>)(view =>
                {
                    Ui.Field<CheckBox>(view, "checkBox_Fitting").Checked = true;
                    // Saving with the fitting box checked but no model run gives one message.
                    texts = Ui.Answer(() => Ui.Click(view, "btnSaveFittingResult"));
                    view.Close();
                }));
                Assert.Contains("Please use a fitting model first.", Assert.Single(texts));
                Ui.Near(values, Ui.Numbers(frm.OpenExcel(Ui.Xlsx("P(2,1)")), 9));

                Ui.Select(frm, "P(1,3)");
                Ui.Answer(() => Ui.Click(frm, "btnView"), (Action<Form>)(view =>
                {
                    CheckBox oneMinusOthers = Ui.Field<CheckBox>(view, "checkBox_1MinusOthers");
                    oneMinusOthers.Checked = true;
                    // 1.0-Others runs from the mouse-up handler, not from the Checked change, so
                    // the handler is called after checking the box; with P(1,1) and P(1,2) fitted,
                    // the only message is the save report.
                    texts = Ui.Answer(() => Ui.Call(view, "checkBox_1MinusOthers_MouseUp", oneMinusOthers, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    view.Close();
                }));
                Assert.Contains("Fitting results saved in", Assert.Single(texts));
                Assert.Equal(new[] { "yes", "1.0-Others" }, FittedAndModel("P(1,3)"));
                Assert.Equal("1.0-Others", frm.OpenExcel(Ui.Xlsx("P(1,3)"))[7, 1]);
            }
        }

        [Fact]
        public void GenerateFinalResultWritesAllTransiogramsPerPixelLagOnceAllAreFitted()
        {
            using (frmMain frm = Ui.Generated("Linear interpolation"))
            {
                // Refused while no transiogram is fitted.
                Assert.Contains("Not all the transiograms have been linear interpolated or model fitted.",
                    Assert.Single(Ui.Answer(() => Ui.Click(frm, "generateFinalResultToolStripMenuItem"))));
                Ui.Select(frm, "P(1,1)");
                // Viewing P(1,1) interpolates all nine, as in the linear test above.
                Ui.Answer(() => Ui.Click(frm, "btnView"), DialogResult.OK, DialogResult.OK);
                string strFolder = Path.Combine(Application.StartupPath, "Final Result");
                Directory.CreateDirectory(strFolder);
                // The save dialog starts in StartupPath\Final Result; any old Result.xlsx is
                // removed, so the file read below is the one this click writes.
                File.Delete(Path.Combine(strFolder, "Result.xlsx"));
                // The first modal form is the save dialog, worked by pressing Save; texts[1] is
                // the message that follows it.
                List<string> texts = Ui.Answer(() => Ui.Click(frm, "generateFinalResultToolStripMenuItem"), (Action<Form>)(dlg => Ui.Press(dlg, "Save")));
                Assert.Contains("The final result has been generated in:", texts[1]);
                // "Result" in the dialog's starting folder, StartupPath\Final Result
                string[,] result = frm.OpenExcel(Path.Combine(strFolder, "Result.xlsx"));
                Func<int, double[]> column = j => Enumerable.Range(1, 9).Select(i => double.Parse(result[i, j])).ToArray();
                // 10 rows are a header plus one row per pixel lag; 11 columns are two lag columns
                // plus the 9 transiograms.
                Assert.Equal(new[] { 10, 11 }, new[] { result.GetLength(0), result.GetLength(1) });
                Assert.Equal(new[] { "h (distance unit)", "h (pixel length)", "P(1, 1)", "P(1, 2)", "P(1, 3)", "P(2, 1)" }, Enumerable.Range(0, 6).Select(j => result[0, j]));
                Ui.Near(new double[] { 0, 5, 10, 15, 20, 25, 30, 35, 40 }, column(0));
                Ui.Near(new double[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }, column(1));
                // P(1,1) per pixel lag: 1 at lag 0, 4/7 at 10 and 0 from lag 20 on, with midpoints
                // between, e.g. (4/7 + 0)/2 = 2/7 at lag 15.
                Ui.Near(new[] { 1, (1 + 4 / 7.0) / 2, 4 / 7.0, 2 / 7.0, 0, 0, 0, 0, 0 }, column(2));
            }
        }
    }
}
