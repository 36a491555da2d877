/*
 * Checks the numbers TGRAM writes for the transiograms of the sample points and the rules built on
 * them. The rules covered are the proportions per lag class, the model formulas, linear
 * interpolation at the pixel lags, Pij from Pji, 1.0-Others and the gamma function, plus the
 * messages that refuse bad inputs. Each test opens a main window on the sample points with
 * Ui.MainWithPoints and generates the spreadsheets into Ui.Results. It then reads them back with
 * OpenExcel, or calls private members of the forms by reflection. All tests share the TGRAM
 * collection, so xUnit runs them one at a time against the one Results folder and set of startup
 * files.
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
    // the rules of estimating, fitting and the final result, on the transiograms of the sample points (see Ui.SamplePoints)
    [Collection("TGRAM")]
    public class RuleTests
    {
        /// <summary>
        /// A short name for the NaN that the InlineData rows pass for the parameters a model does
        /// not use; double.NaN is a constant, so attribute arguments may hold it.
        /// </summary>
        const double NaN = double.NaN;

        // the View Transiogram dialog of a spreadsheet, built as "View This Transiogram..." builds it (not shown)
        static frmViewTransiogram View(frmMain frm, string strName)
        {
            string[,] data = frm.OpenExcel(Ui.Xlsx(strName));
            // The spreadsheet is read first because the dialog is built from its path and from the
            // array of its cells, handed over by ref.
            return new frmViewTransiogram(Ui.Xlsx(strName), ref data);
        }

        /// <summary>
        /// Gives one generated transiogram its values at the pixel lags (rows 7 to 9 of the sheet),
        /// so the rules below that work on fitted transiograms have values to read.
        /// </summary>
        static void Interpolate(frmMain frm, string strName)
        {
            // the arguments btnView_Click reads from the spreadsheet: 5 columns, max lag 40, lag interval 10, pixel size 5, 8 pixels
            frm.OpenExcelAndWriteLinearInterpolationData(Ui.Xlsx(strName), "Linear interpolation", 5, 40, 10, 5, 8);
        }

        // the values at the pixel lags 0, 5, ..., 40 of a line through the values at the lags 0, 10, ..., 40
        static double[] AtPixelLags(params double[] p)
        {
            // Each value after the first also adds the midpoint with the value before it, so 5
            // values become 9: AtPixelLags(0, 2/7, 4/6, ...) gives 0, 1/7, 2/7, 10/21, 4/6, ...
            return p.SelectMany((v, i) => i == 0 ? new[] { v } : new[] { (p[i - 1] + v) / 2, v }).ToArray();
        }

        [Fact]
        public void GenerateCountsClassPairsPerLagClass()
        {
            using (frmMain frm = Ui.MainWithPoints())
            {
                Ui.Generate(frm, "Mathematical models");
                string[,] p11 = frm.OpenExcel(Ui.Xlsx("P(1,1)"));
                // Row 2 holds the lag classes, each a lag plus or minus half the interval, the
                // first cut at 0; row 3 holds the lags and row 4 the proportions.
                Assert.Equal(new[] { "Lag Interval", "0-5", "5-15", "15-25", "25-35", "35-45" }, Enumerable.Range(0, 6).Select(j => p11[2, j]));
                Ui.Near(new double[] { 0, 10, 20, 30, 40 }, Ui.Numbers(p11, 3));
                // At lag 0 a point pairs only with itself, hence 1 for P(1,1) and 0 for the cross
                // transiograms; pairs count both ways, so the four class 1 points make 7 pairs at
                // lag 10, 4 of them ending on class 1.
                Ui.Near(new[] { 1, 4 / 7.0, 0, 0, 0 }, Ui.Numbers(p11, 4));
                Ui.Near(new[] { 0, 2 / 7.0, 4 / 6.0, 3 / 6.0, 2 / 6.0 }, Ui.Numbers(frm.OpenExcel(Ui.Xlsx("P(1,2)")), 4));
                Ui.Near(new[] { 0, 1 / 7.0, 2 / 6.0, 3 / 6.0, 4 / 6.0 }, Ui.Numbers(frm.OpenExcel(Ui.Xlsx("P(1,3)")), 4));
                // P(2,1) has its own denominators: 8 pairs from class 2 at lag 10 but only 4 at
                // lag 40, where most class 2 points have no partner on one side of the transect.
                Ui.Near(new[] { 0, 2 / 8.0, 4 / 8.0, 3 / 6.0, 2 / 4.0 }, Ui.Numbers(frm.OpenExcel(Ui.Xlsx("P(2,1)")), 4));
                // row 1: the classes, the number of lags, the proportion of the "to" class (the largest marked maxSill), the pixels
                Assert.Equal(new[] { "From Class", "1", "To Class", "1", "Number of Columns", "5", "P(1)" }, Enumerable.Range(0, 7).Select(j => p11[0, j]));
                Assert.Equal(new[] { "maxSill", "Pixel Size", "5", "Number of Pixels", "8" }, Enumerable.Range(8, 5).Select(j => p11[0, j]));
                // Column 7 holds the proportion of the "to" class: 5 of the 13 points are class 1
                // and 4 are class 2.
                Ui.Near(new[] { 5 / 13.0, 4 / 13.0 }, new[] { double.Parse(p11[0, 7]), double.Parse(frm.OpenExcel(Ui.Xlsx("P(1,2)"))[0, 7]) });
                // P(1,2), whose "to" class does not have the largest proportion, leaves the
                // maxSill cell empty.
                Assert.Null(frm.OpenExcel(Ui.Xlsx("P(1,2)"))[0, 8]);
                // a max lag that is no multiple of the interval: the pairs 50 apart, beyond the last lag class, count in none
                Ui.FillInputs(frm, "Mathematical models");
                // Only the max lag changes: 45 is no multiple of 10, yet 5 × 8 = 40 pixels still
                // fit below it, so Generate runs.
                frm.intInputMaxH.Text = "45";
                Ui.Answer(() => Ui.Click(frm, "btnGenerate"), DialogResult.Yes, DialogResult.OK);
                Ui.Near(new[] { 1, 4 / 7.0, 0, 0, 0 }, Ui.Numbers(frm.OpenExcel(Ui.Xlsx("P(1,1)")), 4));
            }
        }

        // f(h) is the model's way to the sill: P(i,i)(h) = 1 - (1 - Pi) f(h), P(i,j)(h) = Pj f(h); f(0) = 0
        [Theory]
        [InlineData("Linear Model", 20, NaN, NaN, NaN, NaN, 0.5, 1)]
        [InlineData("Spherical Model", 20, NaN, NaN, NaN, NaN, 0.6875, 1)] // 1.5/2 - 0.5/8
        [InlineData("Exponential Model", 10, NaN, NaN, NaN, NaN, 0.950212931632136, 0.9999938557876467)] // 1 - e^-3, 1 - e^-12
        [InlineData("Gaussian Model", 20, NaN, NaN, NaN, NaN, 0.5276334472589853, 0.9999938557876467)] // 1 - e^-0.75, 1 - e^-12
        [InlineData("Cosine-Exponential Model", 30, 40, NaN, NaN, NaN, 1, 0.9816843611112658)] // cos(pi/2) = 0, 1 - e^-4
        [InlineData("Cosine-Gaussian Model", 20, 40, NaN, NaN, NaN, 1, 0.9999938557876467)] // cos(pi/2) = 0, 1 - e^-12
        // gamma term: w / (Γ(3) 2^3) (h/a)^2 e^(-h/2a) = (h/a)^2 e^(-h/2a) / 4
        [InlineData("Gamma-Exponential Model", 10, NaN, 3, 2, 4, 1.1018455965602945, 1.5413349887340975)] // 1 - e^-3 + e^-0.5/4, 1 - e^-12 + 4e^-2
        [InlineData("Gamma-Gaussian Model", 20, NaN, 3, 2, 4, 0.5763084962009482, 1.367873296959089)] // 1 - e^-0.75 + e^-0.25/16, 1 - e^-12 + e^-1
        [InlineData("Gamma-Spherical Model", 20, NaN, 3, 2, 4, 0.7361750489419628, 1.3678794411714423)] // 0.6875 + e^-0.25/16, 1 + e^-1
        public void ModelFormulasGiveTheirKnownValues(string model, double a, double lambda, double alpha, double beta, double w, double f10, double f40)
        {
            using (frmMain frm = Ui.MainWithPoints())
            {
                Ui.Generate(frm, "Mathematical models");
                using (frmViewTransiogram view = View(frm, "P(1,2)"))
                {
                    // The class proportion held by the P(1,2) dialog; it is passed into the call,
                    // so the auto and the cross formula below both use this one value.
                    double p = Ui.Field<double>(view, "dblClassProbability");
                    // the values at the lags 0, 10, 20, 30, 40; the gamma models are for cross transiograms only
                    foreach (string to in model.StartsWith("Gamma") ? new[] { "2" } : new[] { "1", "2" })
                    {
                        // Returns the values at the lags 0 to 40 in steps of 10, so index 1 is lag
                        // 10 and index 4 is lag 40; "1" to "1" gives the auto transiogram and "1"
                        // to "2" the cross one.
                        double[] values = (double[])Ui.Call(view, "GenerateFittingModel_P_ValueArray", model, "1", to, 40, 10, null, a, lambda, alpha, beta, w, p, 1);
                        // Turns f into the transiogram: the auto one falls from 1 to the sill p
                        // and the cross one rises from 0 to p; with the Linear Model and a = 20,
                        // f(10) = 0.5, so the cross value at lag 10 is p/2.
                        Func<double, double> P = f => to == "1" ? 1 - (1 - p) * f : p * f;
                        Ui.Near(new[] { P(0), P(f10), P(f40) }, new[] { values[0], values[1], values[4] });
                    }
                }
            }
        }

        [Fact]
        public void LinearInterpolationJoinsTheExperimentalPointsAtThePixelLags()
        {
            using (frmMain frm = Ui.MainWithPoints())
            {
                Ui.Generate(frm, "Linear interpolation");
                Interpolate(frm, "P(1,2)");
                string[,] data = frm.OpenExcel(Ui.Xlsx("P(1,2)"));
                // Row 7, column 1 names the method, and row 9, column 0 labels the values, with a
                // space after the comma.
                Assert.Equal(new[] { "Linear interpolation", "P(1, 2)" }, new[] { data[7, 1], data[9, 0] });
                Ui.Near(new double[] { 0, 5, 10, 15, 20, 25, 30, 35, 40 }, Ui.Numbers(data, 8));
                // Row 9 holds the experimental P(1,2) with midpoints at the odd pixel lags, e.g.
                // (0 + 2/7)/2 = 1/7 at lag 5.
                Ui.Near(AtPixelLags(0, 2 / 7.0, 4 / 6.0, 3 / 6.0, 2 / 6.0), Ui.Numbers(data, 9));
            }
        }

        [Fact]
        public void PijIsPjOverPiTimesTheFittedPji()
        {
            using (frmMain frm = Ui.MainWithPoints())
            {
                Ui.Generate(frm, "Mathematical models");
                // The source P(1,2) is interpolated first, so it has pixel-lag values to scale.
                Interpolate(frm, "P(1,2)");
                frm.WritePijDataBaseOnPji(Ui.Xlsx("P(2,1)"), Ui.Xlsx("P(1,2)"), "Pij(h)=(Pj/Pi)*Pji(h)");
                string[,] data = frm.OpenExcel(Ui.Xlsx("P(2,1)"));
                Assert.Equal(new[] { "Pij(h)=(Pj/Pi)*Pji(h)", "P(2, 1)" }, new[] { data[7, 1], data[9, 0] });
                // P1 / P2 = (5/13) / (4/13)
                Ui.Near(AtPixelLags(0, 2 / 7.0, 4 / 6.0, 3 / 6.0, 2 / 6.0).Select(v => 1.25 * v).ToArray(), Ui.Numbers(data, 9));
            }
        }

        [Fact]
        public void OneMinusOthersNeedsTheOthersFittedAndCompletesTheRow()
        {
            using (frmMain frm = Ui.MainWithPoints())
            {
                Ui.Generate(frm, "Mathematical models");
                using (frmViewTransiogram view = View(frm, "P(1,3)"))
                {
                    List<string> others = new List<string> { Ui.Xlsx("P(1,1)"), Ui.Xlsx("P(1,2)") };
                    // Asks for P(1,3) from the other transiograms of row 1, with pixel size 5 and
                    // 8 pixels; its bool result is false when it stops with a message.
                    Func<object> calculate = () => Ui.Call(view, "CalculateProbabilityBaseOnOtherTransiograms", Ui.Xlsx("P(1,3)"), others, "1.0-Others", 5, 8);
                    object done = null;
                    List<string> texts = Ui.Answer(() => done = calculate());
                    Assert.False((bool)done);
                    // The one message names P(1,1), the first of the others, which has no values
                    // yet.
                    Assert.Contains("P(1,1) has no interpolated or fitted values yet.", Assert.Single(texts));

                    Interpolate(frm, "P(1,1)");
                    Interpolate(frm, "P(1,2)");
                    Assert.True((bool)calculate());
                    string[,] data = frm.OpenExcel(Ui.Xlsx("P(1,3)"));
                    Assert.Equal("1.0-Others", data[7, 1]);
                    // the experimental P(1,j) sum to one at each lag: 1 - P(1,1) - P(1,2) is P(1,3) interpolated
                    Ui.Near(AtPixelLags(0, 1 / 7.0, 2 / 6.0, 3 / 6.0, 4 / 6.0), Ui.Numbers(data, 9));
                }
            }
        }

        [Theory]
        [InlineData(5, 24)]
        [InlineData(0.5, 1.7724538509055159)] // √π
        [InlineData(0.25, 3.6256099082219083)] // below 0.5: through the reflection formula
        public void GammaFunGivesKnownValues(double x, double gamma)
        {
            // Compared as a ratio, so 1e-10 bounds the relative error whatever the size of Γ(x);
            // for example Γ(5) = 4! = 24.
            Assert.True(Math.Abs(clsMathFunction.GammaFun(x) / gamma - 1) < 1e-10);
        }

        [Theory]
        [InlineData("cboLayer", "", "Please set the layer name of the sample point layer.")]
        [InlineData("cboClassField", "", "Please set the class field of the sample point layer.")]
        [InlineData("intInputMaxH", "", "Please set the maximum lag distance.")]
        [InlineData("intInputDeltaH", "", "Please set the lag interval.")]
        [InlineData("txtSavePath", "", "Please select the save path of the Transiogram data.")]
        [InlineData("integerInputPixelSize", "", "Please set the output pixel size of the Markov chain random field.")]
        [InlineData("integerInputNumPixels", "", "Please set the number of output lag values of the Markov chain random field.")]
        [InlineData("cboFittingMethod", "", "Please select a fitting method.")]
        [InlineData("integerInputNumPixels", "9", "The value of (Output pixel size)*(Number of output lag values) should not greater than (Maximum lag distance)")]
        [InlineData("txtSavePath", "/none", "The save path does not existed, please check it.")]
        [InlineData("txtSavePath", "/..", "Please confirm the folder of the save path is empty (no file in the folder).")]
        public void GenerateGivesEachEmptyOrWrongInputItsMessage(string control, string value, string message)
        {
            using (frmMain frm = Ui.MainWithPoints())
            {
                // Valid inputs first, then each row empties or spoils one control.
                Ui.FillInputs(frm, "Linear interpolation");
                // The rows with a value spoil rather than empty: 9 pixels of size 5 reach 45, past
                // the max lag of 40; "/none" names a folder that does not exist; "/.." is the
                // parent of Results.
                Control input = Ui.Field<Control>(frm, control);
                if (control == "cboClassField") Ui.Call(frm, "cboLayer_SelectedIndexChanged", null, EventArgs.Empty); // the layer picked anew
                else if (input is ComboBox) ((ComboBox)input).SelectedIndex = -1;
                else input.Text = value.StartsWith("/") ? input.Text + value : value; // the Results folder's parent holds files
                Assert.Contains(message, Assert.Single(Ui.Answer(() => Ui.Click(frm, "btnGenerate"))));
                Assert.Empty(Directory.GetFiles(Ui.Results));
            }
        }

        [Theory]
        [InlineData("", "", "", "", "", "", "Please select a mathematical model.")]
        [InlineData("Linear Model", "", "", "", "", "", "Please input the value of a.")]
        [InlineData("Cosine-Exponential Model", "20", "", "", "", "", "Please input the value of lambda.")]
        [InlineData("Cosine-Gaussian Model", "20", "0", "", "", "", "Please input a valid value of lambda.")]
        [InlineData("Spherical Model", "40", "", "", "", "", "Please input a valid value of a.")] // a must be below the max lag
        [InlineData("Gamma-Exponential Model", "20", "", "", "2", "4", "Please input the value of alpha.")]
        [InlineData("Gamma-Gaussian Model", "20", "", "3", "", "4", "Please input the value of beta.")]
        [InlineData("Gamma-Spherical Model", "20", "", "3", "2", "", "Please input the value of weight.")]
        [InlineData("Gamma-Exponential Model", "20", "", "1", "2", "4", "The value of alpha must be greater than 1.")]
        [InlineData("Gamma-Exponential Model", "20", "", "3", "0", "4", "The value of beta must be greater than 0.")]
        public void FittingGivesEachMissingOrBadParameterItsMessage(string model, string a, string lambda, string alpha, string beta, string w, string message)
        {
            using (frmMain frm = Ui.MainWithPoints())
            {
                Ui.Generate(frm, "Mathematical models");
                using (frmViewTransiogram view = View(frm, "P(1,2)"))
                {
                    // An empty model name leaves the combo box with no model picked.
                    if (model != "") Ui.Field<ComboBox>(view, "cboMathModel").SelectedItem = model;
                    string[] inputs = { "doubleInput_a", "doubleInput_lambda", "doubleInput_alpha", "doubleInput_beta", "doubleInput_w" };
                    string[] values = { a, lambda, alpha, beta, w };
                    for (int i = 0; i < inputs.Length; i++) Ui.Field<Control>(view, inputs[i]).Text = values[i];
                    Assert.Contains(message, Assert.Single(Ui.Answer(() => Ui.Click(view, "btnFitting"))));
                    // A refused fit adds no curve: the chart keeps its single experimental series.
                    Assert.Single(Ui.Field<Chart>(view, "chart").Series);
                }
            }
        }

        [Fact]
        public void OpenExcelReadsSevenRowsBeforeAFitAndTenAfter()
        {
            using (frmMain frm = Ui.MainWithPoints())
            {
                Ui.Generate(frm, "Linear interpolation");
                string[,] data = frm.OpenExcel(Ui.Xlsx("P(1,1)"));
                // Before any fit there are 7 rows, ending with the method label in row 6, and 13
                // columns, since row 1 reaches column 12.
                Assert.Equal(new[] { 7, 13 }, new[] { data.GetLength(0), data.GetLength(1) });
                Assert.Equal(new[] { "From Class", null, "Lag Interval", "Method of Fitting" }, new[] { data[0, 0], data[1, 0], data[2, 0], data[6, 0] });
                Interpolate(frm, "P(1,1)");
                data = frm.OpenExcel(Ui.Xlsx("P(1,1)"));
                Assert.Equal(new[] { 10, 13 }, new[] { data.GetLength(0), data.GetLength(1) });
                Assert.Equal("P(1, 1)", data[9, 0]);
            }
        }

        [Fact]
        public void FinalResultOfModelsWantsOneMinusOthersInEveryRow()
        {
            using (frmMain frm = Ui.Generated("Mathematical models"))
            {
                // all fitted; rows 1 and 3 closed by 1.0-Others, row 2 not
                foreach (frmMain.ExcelFileInfo info in frm.excelFileInfo)
                {
                    // The fitted state and model of each transiogram are set in memory instead of
                    // by fitting, so only the row check is exercised.
                    info.FittedOrNot = "yes";
                    // P(1,3) and P(3,3) become 1.0-Others; P(2,3) does not, so row 2 has no
                    // transiogram closed that way.
                    info.ModelName = info.ToClass == "3" && info.FromClass != "2" ? "1.0-Others" : "Linear Model";
                }
                // Generate Final Result refuses with one message naming row 2.
                Assert.Contains("Please go back to check P(2,j). ", Assert.Single(Ui.Answer(() => Ui.Click(frm, "generateFinalResultToolStripMenuItem"))));
            }
        }
    }
}
