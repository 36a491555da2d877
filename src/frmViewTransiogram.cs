/*
 * Displays one transiogram from a worksheet-shaped string array and lets the user fit a model
 * curve to it. The measured transition probabilities are drawn as red points. A curve already
 * stored in the data (linear interpolation, Pij(h)=(Pj/Pi)*Pji(h) or 1.0-Others) is drawn as a
 * green line. In the fitting panel, btnFitting_Click previews a dense curve from
 * GenerateFittingModel_P_ValueArray, and btnSaveFittingResult_Click rebuilds it at one point per
 * pixel lag and passes it to the main window for writing. A curve can instead be derived as 1
 * minus the sibling transiograms of the same from-class. Both save paths update the shared
 * excelFileInfo list and rewrite FileInfo.ini, which the closing handler reads back into the main
 * window's list view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SharpMap.Layers;
using SharpMap.Rendering;
using SharpMap.Styles;
using SharpMap.Data;
using SharpMap.Data.Providers;
using SharpMap;
using GeoAPI;
using System.Windows.Forms.DataVisualization.Charting;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using System.IO;
using System.Drawing;

namespace TGRAM
{
    public partial class frmViewTransiogram : Office2007Form 
    {
        /// <summary>
        /// Measured points of P(from, to). Its label visibility is toggled by
        /// checkBox_CheckedChanged.
        /// </summary>
        private Series serie_Pij;
        /// <summary>
        /// Horizontal sill line. It is rebuilt on each check of checkBox_Sill and removed on
        /// uncheck.
        /// </summary>
        private Series serie_sill;
        /// <summary>
        /// Curve currently shown as the model, either the stored curve or the latest fit.
        /// btnSaveFittingResult_Click requires it to be on the chart before saving.
        /// </summary>
        private Series serie_model;
        private string strFromClassName;
        private string strToClassName;
        /// <summary>
        /// Column count read from the data header. It also indexes the column of row 3 that holds
        /// the largest lag.
        /// </summary>
        private int iNumOfColumns;
        private int iMaxLag;
        /// <summary>
        /// Lag step in whole units. It sets the X-axis interval and the spacing of preview curves.
        /// </summary>
        private int iDeltaH;
        /// <summary>
        /// Class probability of the target class. It is the sill every model tends to and the
        /// height of the sill line.
        /// </summary>
        private double dblClassProbability;
        /// <summary>
        /// Stored model name from row 7 at first, then replaced by the combo text after each fit.
        /// Saving checks it against the combo items.
        /// </summary>
        private string strModelName;
        /// <summary>
        /// Parameters of the last fit. Any parameter whose input was blank is NaN and is left out
        /// of the saved model row.
        /// </summary>
        private double a;
        private double lambda;
        private double alpha;
        private double beta;
        private double w;
        /// <summary>
        /// The literal "maxSill" switches the sill series name to "Sill (Max)".
        /// </summary>
        private string strMaxSill;
        private string strMethodOfFitting;

        /// <summary>
        /// Holds the main window's list itself, not a copy, so FittedOrNot and ModelName changes
        /// made here are seen by frmMain too.
        /// </summary>
        private List<frmMain.ExcelFileInfo> excelFileInfo = frmMain.m_CurrentWin.excelFileInfo;

        /// <summary>
        /// Reads the header cells, draws the measured points and, when a curve is already stored,
        /// draws it at once. The array is only read here, never written.
        /// </summary>
        public frmViewTransiogram(string strFileName, ref string [,] strExcelDataArray)
        {
            InitializeComponent();
            lblFileName.Text = strFileName;

            // Header row 0 holds the class names in columns 1 and 3, the column count in column 5,
            // the class probability in column 7, the sill flag in column 8, and the pixel size and
            // pixel count in columns 10 and 12.
            strFromClassName = strExcelDataArray[0, 1];
            strToClassName = strExcelDataArray[0, 3];
            iNumOfColumns = int.Parse(strExcelDataArray[0, 5]);
            // Row 3 holds the lag of each measured point. The lag in its last data column becomes
            // the X-axis maximum, and the one in column 2 becomes the lag step.
            iMaxLag = int.Parse(strExcelDataArray[3, iNumOfColumns]);
            iDeltaH = int.Parse(strExcelDataArray[3, 2]);
            dblClassProbability = double.Parse(strExcelDataArray[0, 7]);
            txtBoxPixelSize.Text = strExcelDataArray[0, 10];
            txtBoxNumPixels.Text = strExcelDataArray[0, 12];
            strMaxSill = strExcelDataArray[0, 8];
            // Row 6, column 1 names the method that produced the stored curve. It is checked below
            // against "Linear interpolation".
            strMethodOfFitting = strExcelDataArray[6, 1];
            // Row 7 with the model name only exists once a model has been stored, so shorter
            // arrays leave strModelName null.
            if (strExcelDataArray.GetLength(0) >= 8)
            {
                strModelName = strExcelDataArray[7, 1];
                // Only one transiogram per from-class may be derived as 1.0-Others. If a sibling
                // with the same from-class and another to-class already uses it, this file cannot.
                if (strModelName != "1.0-Others")
                {
                    for (int i = 0; i < excelFileInfo.Count; i++)
                    {
                        if (excelFileInfo[i].ModelName == "1.0-Others" && excelFileInfo[i].FromClass == strFromClassName && excelFileInfo[i].ToClass != strToClassName)
                        {
                            checkBox_1MinusOthers.Enabled = false;
                        }
                    }
                }
            }
            
            //draw embedded transiogram pic
            chart.Series.Clear();
            // The legend text is P(from, to), the same label that is later passed to
            // WriteModelResultToExcel.
            serie_Pij = new Series("P(" + strFromClassName + ", " + strToClassName + ")");
            serie_Pij.ChartType = SeriesChartType.Point;
            serie_Pij.BorderWidth = 5;
            serie_Pij.Color = System.Drawing.Color.Red;
            serie_Pij.IsValueShownAsLabel = false;
            serie_Pij.LabelForeColor = System.Drawing.Color.Blue;
            serie_Pij.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.Blue;

            //add point
            for (int i = 1; i < strExcelDataArray.GetLength(1); i++)
            {
                // Columns past the last measured lag are null in row 3, so only filled columns
                // become points. Row 4 gives the probability for the lag in row 3.
                if (strExcelDataArray[3, i] != null)
                {
                    serie_Pij.Points.AddXY(double.Parse(strExcelDataArray[3, i]), double.Parse(strExcelDataArray[4, i]));
                }
            }

            ChartArea caTransiogram = chart.ChartAreas[0];
            // Probabilities are plotted on a fixed 0 to 1 scale, and lags run from 0 to iMaxLag
            // with one grid step per iDeltaH.
            caTransiogram.AxisX.Minimum = 0;
            //set caTransiogram.AxisX.Interval
            caTransiogram.AxisX.Interval = this.iDeltaH;
            // set "Max Lag"=caTransiogram.AxisX.Maximum
            caTransiogram.AxisX.Maximum = this.iMaxLag;
            caTransiogram.AxisX.Title = "Lag";
            caTransiogram.AxisY.Minimum = 0;
            caTransiogram.AxisY.Maximum = 1.0;
            caTransiogram.AxisY.Title = "Transition probability";
            chart.Series.Add(serie_Pij);

            // This runs after the class names are set, because the list of gamma models depends on
            // whether the classes differ.
            InitializeOtherComponent();
            //if this is linear interpolation method, or transition probabilities are calculated by (1.0-Others),or self-Pij are calculated by
            //Pij(h)=(Pj/Pi)*Pji(h), show the model directly; 
            //or else, show the fitting controls.
            if (strMethodOfFitting == "Linear interpolation" || strModelName=="Pij(h)=(Pj/Pi)*Pji(h)" || strModelName=="1.0-Others") 
            {
                if (strMethodOfFitting == "Linear interpolation")
                {
                    // An interpolated curve is final, so both the fitting and the 1-minus-others
                    // options are hidden.
                    this.checkBox_Fitting.Visible = false;
                    this.checkBox_1MinusOthers.Visible = false;

                    serie_model = new Series(strMethodOfFitting);
                }
                else if (strModelName == "Pij(h)=(Pj/Pi)*Pji(h)") 
                {
                    serie_model = new Series(strModelName);
                }
                else if (strModelName == "1.0-Others") 
                {
                    // Setting Checked in code does not raise the MouseUp handler, so the
                    // 1-minus-others calculation is not rerun while the form opens.
                    checkBox_1MinusOthers.Checked = true;
                    this.checkBox_Fitting.Enabled = false;
                    serie_model = new Series(strModelName);
                }

                // The stored curve uses the same style as a fitted curve, so both look the same on
                // the chart.
                serie_model.ChartType = SeriesChartType.Line;
                serie_model.BorderWidth = 3;
                serie_model.Color = System.Drawing.Color.DarkGreen;
                serie_model.IsValueShownAsLabel = false;

                //add lines
                for (int i = 0, iPointsNum = (int.Parse(txtBoxNumPixels.Text)) + 1; i < iPointsNum; i++)
                {
                    serie_model.Points.AddXY(double.Parse(strExcelDataArray[8, i+1]), double.Parse(strExcelDataArray[9, i+1]));
                }

                chart.Series.Add(serie_model);
            }
        }

        /// <summary>
        /// Fills the model list, enlarges the chart, sets a tooltip and applies the main window's
        /// colour scheme.
        /// </summary>
        private void InitializeOtherComponent()
        {
            cboMathModel.Items.Clear();
            cboMathModel.Items.Add("Linear Model");
            cboMathModel.Items.Add("Spherical Model");
            cboMathModel.Items.Add("Exponential Model");
            cboMathModel.Items.Add("Gaussian Model");
            cboMathModel.Items.Add("Cosine-Exponential Model");
            cboMathModel.Items.Add("Cosine-Gaussian Model");

            // The gamma composite models compute only the cross-transiogram form, so they are
            // offered only when the from-class and to-class differ.
            if (this.strFromClassName !=this.strToClassName)
            {
                cboMathModel.Items.Add("Gamma-Exponential Model");
                cboMathModel.Items.Add("Gamma-Gaussian Model");
                cboMathModel.Items.Add("Gamma-Spherical Model");
            }

            //fix transiogram size bug(the contained title invoke empty display)
            System.Drawing.Size transiogramSize = new System.Drawing.Size();
            // With the designer sizes the chart grows from 343 to 443 pixels. That equals the
            // unchecked height set in checkBox_Fitting_CheckedChanged: btnFitting.Bottom 508 minus
            // chart.Top 65.
            transiogramSize.Width = chart.Size.Width;
            transiogramSize.Height = chart.Size.Height+100;
            chart.Size = transiogramSize;

            //set tooltips:
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(doubleInput_w, "A weight parameter so that we may adjust the weight of the gamma distribution function component in the composite model");

            //related to App GUI Colors
            if (frmMain.m_CurrentWin.strInterfaceColorValue == "blue") // GUI Color (Office 2010 Blue))
            {
                RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Blue);
            }
            else if (frmMain.m_CurrentWin.strInterfaceColorValue == "black") // GUI Color (Office 2010 Black))
            {
                RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black);
            }
            else if (frmMain.m_CurrentWin.strInterfaceColorValue == "glass") // GUI Color (Office 2010 Glass))
            {
                RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.VistaGlass);
            }
        }


        /// <summary>
        /// Shows or hides the value labels on the measured points only. The model and sill lines
        /// keep theirs off.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox.Checked)
            {
                serie_Pij.IsValueShownAsLabel = true;
            }
            else 
            {
                serie_Pij.IsValueShownAsLabel = false;
            }
        }

        /// <summary>
        /// Shows the parameter inputs needed by the chosen model. It also clears the text of each
        /// input it hides.
        /// </summary>
        private void cboMathModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // lbl_i is a small subscript drawn over lbl_a. It shows one class name for an
            // auto-transiogram and "from,to" otherwise. The extra spaces in lbl_a.Text leave room
            // for the longer subscript.
            if (strFromClassName == strToClassName)
            {
                lbl_i.Text = strToClassName;
                lbl_i.Width = 10;
                lbl_a.Text = "a  :";
            }
            else
            {
                lbl_i.Text = strFromClassName + "," + strToClassName;
                lbl_a.Text = "a    :";
            }
            lbl_i.Visible = true;
            lbl_a.Visible = true;
            doubleInput_a.Visible = true;
            
            if (cboMathModel.Text == "Cosine-Exponential Model" || cboMathModel.Text == "Cosine-Gaussian Model")
            {
                lbl_lambda.Visible = true;
                doubleInput_lambda.Visible = true;

                lbl_alpha.Visible = false;
                doubleInput_alpha.Visible = false;
                // Clearing hidden inputs matters: btnFitting_Click turns blank inputs into NaN.
                // Without this, a lambda typed for an earlier model would be saved with a later
                // one.
                doubleInput_alpha.Text = null;
                
                lbl_beta.Visible = false;
                doubleInput_beta.Visible = false;
                doubleInput_beta.Text = null;
                
                lbl_w.Visible = false;
                doubleInput_w.Visible = false;
                doubleInput_w.Text = null;
            }
            else if (cboMathModel.Text == "Gamma-Exponential Model" || cboMathModel.Text == "Gamma-Gaussian Model" || cboMathModel.Text == "Gamma-Spherical Model")
            {
                lbl_lambda.Visible = false;
                doubleInput_lambda.Visible = false;
                doubleInput_lambda.Text = null;

                lbl_alpha.Visible = true;
                doubleInput_alpha.Visible = true;

                lbl_beta.Visible = true;
                doubleInput_beta.Visible = true;

                lbl_w.Visible = true;
                doubleInput_w.Visible = true;
            }
            else
            {
                lbl_lambda.Visible = false;
                doubleInput_lambda.Visible = false;
                doubleInput_lambda.Text = null;

                lbl_alpha.Visible = false;
                doubleInput_alpha.Visible = false;
                doubleInput_alpha.Text = null;

                lbl_beta.Visible = false;
                doubleInput_beta.Visible = false;
                doubleInput_beta.Text = null;

                lbl_w.Visible = false;
                doubleInput_w.Visible = false;
                doubleInput_w.Text = null;
            }
        }

        /// <summary>
        /// Checks the inputs for the chosen model, stores the parameters in the fields, then draws
        /// a preview curve with eight points per lag step.
        /// </summary>
        private void btnFitting_Click(object sender, EventArgs e)
        {
            if (cboMathModel.Text.Trim() == "")
            {
                MessageBoxEx.Show("Please select a mathematical model.");
                return;
            }
            if (doubleInput_a.Text.Trim() == "")
            {
                MessageBoxEx.Show("Please input the value of a.");
                return;
            }
            if (this.cboMathModel.Text == "Cosine-Exponential Model" || this.cboMathModel.Text == "Cosine-Gaussian Model")
            {
                if (doubleInput_lambda.Text.Trim() == "")
                {
                    MessageBoxEx.Show("Please input the value of lambda.");
                    return;
                }
                // Cosine models need lambda > 0 because it is used as a divisor in 2π/λ. Their a
                // only has to be positive, with no upper limit.
                if (double.Parse(doubleInput_lambda.Text.Trim()) <= 0)
                {
                    MessageBoxEx.Show("Please input a valid value of lambda.");
                    return;
                }
                if (double.Parse(doubleInput_a.Text.Trim()) <= 0)
                {
                    MessageBoxEx.Show("Please input a valid value of a.");
                    return;
                }
            }
            else 
            {
                // All other models require 0 < a < iMaxLag. For example, with iMaxLag 100, a = 100
                // is rejected and a = 99.5 is accepted.
                if (double.Parse(doubleInput_a.Text.Trim()) <= 0 || double.Parse(doubleInput_a.Text.Trim()) >= this.iMaxLag) 
                {
                    MessageBoxEx.Show("Please input a valid value of a.");
                    return;
                }
                if (this.cboMathModel.Text == "Gamma-Exponential Model" || this.cboMathModel.Text == "Gamma-Gaussian Model" || this.cboMathModel.Text == "Gamma-Spherical Model") 
                {
                    if (doubleInput_alpha.Text.Trim() == "")
                    {
                        MessageBoxEx.Show("Please input the value of alpha.");
                        return;
                    }
                    if (doubleInput_beta.Text.Trim() == "")
                    {
                        MessageBoxEx.Show("Please input the value of beta.");
                        return;
                    }
                    if (doubleInput_w.Text.Trim() == "")
                    {
                        MessageBoxEx.Show("Please input the value of weight.");
                        return;
                    }
                    // Gamma models need alpha > 1 and beta > 0. The weight w has no range check.
                    if (double.Parse(doubleInput_alpha.Text.Trim()) <= 1)
                    {
                        MessageBoxEx.Show("The value of alpha must be greater than 1.");
                        return;
                    }
                    if (double.Parse(doubleInput_beta.Text.Trim()) <= 0)
                    {
                        MessageBoxEx.Show("The value of beta must be greater than 0.");
                        return;
                    }
                }
            }

            

            // Blank inputs become NaN. Inputs hidden by the model choice were cleared, so they end
            // up NaN too.
            if (doubleInput_lambda.Text.Trim() == "")
            {
                this.lambda = double.NaN;
            }
            else 
            {
                this.lambda = double.Parse(doubleInput_lambda.Text);
            }
            if (doubleInput_alpha.Text.Trim() == "")
            {
                this.alpha = double.NaN;
            }
            else
            {
                this.alpha = double.Parse(doubleInput_alpha.Text);
            }
            if (doubleInput_beta.Text.Trim() == "")
            {
                this.beta = double.NaN;
            }
            else
            {
                this.beta = double.Parse(doubleInput_beta.Text);
            }
            if (doubleInput_w.Text.Trim() == "")
            {
                this.w = double.NaN;
            }
            else
            {
                this.w = double.Parse(doubleInput_w.Text);
            }

            a = double.Parse(doubleInput_a.Text);
            // The model name is saved in a field here. btnSaveFittingResult_Click later checks it
            // against the combo items.
            strModelName = cboMathModel.Text;

            //calculate the model
            double dblDeltaLagForModel;
            // The last argument, 8, makes the preview eight times denser than the lag step. Saving
            // uses 1 instead.
            double [] Pij_valueArray = GenerateFittingModel_P_ValueArray(strModelName, strFromClassName, strToClassName, iMaxLag, iDeltaH, out dblDeltaLagForModel, a, lambda, alpha, beta, w, dblClassProbability, 8);

            //display the model
            if (chart.Series.Contains(serie_model))
            {
                chart.Series.Remove(serie_model);
            }
            // The legend drops the last six characters, the trailing " Model". For example,
            // "Spherical Model" becomes "Spherical".
            serie_model = new Series(cboMathModel.Text.Substring(0, cboMathModel.Text.Length - 6));
            serie_model.ChartType = SeriesChartType.Line;
            serie_model.BorderWidth = 3;
            serie_model.Color = System.Drawing.Color.DarkGreen;
            serie_model.IsValueShownAsLabel = false;

            //add lines
            for (int i = 0; i < Pij_valueArray.Length; i++)
            {
                // The X value is the index times the sub-step. With a lag step of 10 and 8 points
                // per step, the points fall at 0, 1.25, 2.5 and so on.
                serie_model.Points.AddXY(dblDeltaLagForModel * i, Pij_valueArray[i]);
            }
            chart.Series.Add(serie_model); //will show the model Pij pic.
        }

        /// <summary>
        /// Returns P(h) for the named model at evenly spaced lags starting at h = 0. An
        /// auto-transiogram (same class) falls from 1 to the class probability. A cross-transiogram
        /// rises from 0 to it. A name that matches no branch returns all zeros.
        /// </summary>
        private double[] GenerateFittingModel_P_ValueArray(string strModelName, string strFromClassName, string strToClassName, int iMaxLag, int iDeltaH, out double dblDeltaLagForModel, double a, double lambda, double alpha, double beta, double w, double dblClassProbability, int iMultiple)
        {
            double [] Pij_valueArray;

            // The point count is iMultiple × (iMaxLag / iDeltaH + 1), using integer division, with
            // a spacing of iDeltaH / iMultiple. Example: iMaxLag 100, iDeltaH 10, iMultiple 8
            // gives 88 points 1.25 apart, up to h = 108.75. With iMultiple 1, iDeltaH = pixel size
            // and iMaxLag = pixel size × count, the curve has count + 1 points, one per pixel lag.
            int iPointsNum = iMultiple * (iMaxLag / iDeltaH + 1);
            Pij_valueArray = new double[iPointsNum];
            dblDeltaLagForModel = iDeltaH * 1.0 / (iMultiple);

            double h;
            //calc P(h) value
            if (strModelName == "Linear Model")
            {
                // Example for the linear auto case with p = 0.3 and a = 50: at h = 25, 1 − 0.7 ×
                // 0.5 = 0.65. From h = 50 on, the value is 0.3.
                if (strFromClassName == strToClassName)
                {
                    for (int i = 0; i < iPointsNum; i++)
                    {
                        h = dblDeltaLagForModel * i;
                        if (h < a)
                            Pij_valueArray[i] = 1 - (1 - dblClassProbability) * h / a;
                        else
                            Pij_valueArray[i] = dblClassProbability;
                    }
                }
                else
                {
                    // The linear cross case rises in a straight line. With p = 0.3 and a = 50, h =
                    // 25 gives 0.15, and from h = a on the value stays at p.
                    for (int i = 0; i < iPointsNum; i++)
                    {
                        h = dblDeltaLagForModel * i;
                        if (h < a)
                            Pij_valueArray[i] = 1 * dblClassProbability * h / a;
                        else
                            Pij_valueArray[i] = dblClassProbability;
                    }
                }
            }
            else if (strModelName == "Spherical Model")
            {
                // The spherical shape is 1.5(h/a) − 0.5(h/a)³. At h/a = 0.5 that is 0.6875, so an
                // auto-transiogram with p = 0.3 gives 1 − 0.7 × 0.6875 ≈ 0.52. The shape reaches
                // exactly 1 at h = a.
                if (strFromClassName == strToClassName)
                {
                    for (int i = 0; i < iPointsNum; i++)
                    {
                        h = dblDeltaLagForModel * i;
                        if (h < a)
                            Pij_valueArray[i] = 1 - (1 - dblClassProbability) * (1.5 * (h / a) - 0.5 * Math.Pow(h / a, 3));
                        else
                            Pij_valueArray[i] = dblClassProbability;
                    }
                }
                else
                {
                    for (int i = 0; i < iPointsNum; i++)
                    {
                        h = dblDeltaLagForModel * i;
                        if (h < a)
                            Pij_valueArray[i] = dblClassProbability * (1.5 * (h / a) - 0.5 * Math.Pow(h / a, 3));
                        else
                            Pij_valueArray[i] = dblClassProbability;
                    }
                }
            }
            else if (strModelName == "Exponential Model")
            {
                // The exponential model has no cutoff. The −3 factor makes the shape 1 − e⁻³ ≈
                // 0.95 at h = a, so the curve is about 95% of the way to the sill there.
                if (strFromClassName == strToClassName)
                {
                    for (int i = 0; i < iPointsNum; i++)
                    {
                        h = dblDeltaLagForModel * i;
                        Pij_valueArray[i] = 1 - (1 - dblClassProbability) * (1 - Math.Exp(-3 * h / a));
                    }
                }
                else
                {
                    for (int i = 0; i < iPointsNum; i++)
                    {
                        h = dblDeltaLagForModel * i;
                        Pij_valueArray[i] = dblClassProbability * (1 - Math.Exp(-3 * h / a));
                    }
                }
            }
            else if (strModelName == "Gaussian Model")
            {
                // The Gaussian model uses (h/a)² in the exponent. It starts flatter than the
                // exponential model but also reaches about 95% of the sill at h = a.
                if (strFromClassName == strToClassName)
                {
                    for (int i = 0; i < iPointsNum; i++)
                    {
                        h = dblDeltaLagForModel * i;
                        Pij_valueArray[i] = 1 - (1 - dblClassProbability) * (1 - Math.Exp(-3 * Math.Pow(h / a, 2)));
                    }
                }
                else
                {
                    for (int i = 0; i < iPointsNum; i++)
                    {
                        h = dblDeltaLagForModel * i;
                        Pij_valueArray[i] = dblClassProbability * (1 - Math.Exp(-3 * Math.Pow(h / a, 2)));
                    }
                }
            }
            else if (strModelName == "Cosine-Exponential Model")
            {
                // The cosine factor with period lambda makes the exponential curve swing around
                // the sill, and the swings die out as e^(−3h/a) decays.
                if (strFromClassName == strToClassName)
                {
                    for (int i = 0; i < iPointsNum; i++)
                    {
                        h = dblDeltaLagForModel * i;
                        Pij_valueArray[i] = 1 - (1 - dblClassProbability) * (1 - Math.Exp(-3 * h / a) * Math.Cos(2 * Math.PI / lambda * h));
                    }
                }
                else
                {
                    for (int i = 0; i < iPointsNum; i++)
                    {
                        h = dblDeltaLagForModel * i;
                        Pij_valueArray[i] = dblClassProbability * (1 - Math.Exp(-3 * h / a) * Math.Cos(2 * Math.PI / lambda * h));
                    }
                }
            }
            else if (strModelName == "Cosine-Gaussian Model")
            {
                if (strFromClassName == strToClassName)
                {
                    for (int i = 0; i < iPointsNum; i++)
                    {
                        h = dblDeltaLagForModel * i;
                        Pij_valueArray[i] = 1 - (1 - dblClassProbability) * (1 - Math.Exp(-3 * Math.Pow(h / a, 2)) * Math.Cos(2 * Math.PI / lambda * h));
                    }
                }
                else
                {
                    for (int i = 0; i < iPointsNum; i++)
                    {
                        h = dblDeltaLagForModel * i;
                        Pij_valueArray[i] = dblClassProbability * (1 - Math.Exp(-3 * Math.Pow(h / a, 2)) * Math.Cos(2 * Math.PI / lambda * h));
                    }
                }
            }
            else if (strModelName == "Gamma-Exponential Model")
            {
                // The gamma models add w·(h/a)^(α−1)·e^(−h/(βa)) / (GammaFun(α)·β^α) to the base
                // shape, then scale the sum by the class probability. Because α > 1, that term is
                // 0 at h = 0.
                for (int i = 0; i < iPointsNum; i++)
                {
                    h = dblDeltaLagForModel * i;
                    Pij_valueArray[i] = dblClassProbability * (1 - Math.Exp(-3 * h / a) + (w / (clsMathFunction.GammaFun(alpha) * Math.Pow(beta, alpha))) * Math.Pow((h / a), (alpha - 1)) * Math.Exp((-1) * h / (beta * a)));
                }
            }
            else if (strModelName == "Gamma-Gaussian Model")
            {
                for (int i = 0; i < iPointsNum; i++)
                {
                    h = dblDeltaLagForModel * i;
                    Pij_valueArray[i] = dblClassProbability * (1 - Math.Exp(-3 * Math.Pow(h, 2) / Math.Pow(a, 2)) + (w / (clsMathFunction.GammaFun(alpha) * Math.Pow(beta, alpha))) * Math.Pow((h / a), (alpha - 1)) * Math.Exp((-1) * h / (beta * a)));
                }
            }
            else if (strModelName == "Gamma-Spherical Model")
            {
                // In the Gamma-Spherical model, h = 0 matches neither branch, so the first element
                // keeps its default value of 0. From h = a on, the spherical part is replaced by
                // 1.
                for (int i = 0; i < iPointsNum; i++)
                {
                    h = dblDeltaLagForModel * i;
                    if (h > 0 && h < a)
                        Pij_valueArray[i] = dblClassProbability * (1.5 * h / a - 0.5 * Math.Pow(h / a, 3) + (w / (clsMathFunction.GammaFun(alpha) * Math.Pow(beta, alpha))) * Math.Pow((h / a), (alpha - 1)) * Math.Exp((-1) * h / (beta * a)));
                    else if (h >= a)
                        Pij_valueArray[i] = dblClassProbability * (1 + (w / (clsMathFunction.GammaFun(alpha) * Math.Pow(beta, alpha))) * Math.Pow((h / a), (alpha - 1)) * Math.Exp((-1) * h / (beta * a)));
                }
            }

            return Pij_valueArray;
           
        }

        /// <summary>
        /// Each check draws a new sill line from lag 0 to iMaxLag at the class probability,
        /// replacing any earlier one.
        /// </summary>
        private void checkBox_Sill_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Sill.Checked)
            {
                if (chart.Series.Contains(serie_sill))
                {
                    chart.Series.Remove(serie_sill);
                }
                if (strMaxSill == "maxSill")
                {
                    serie_sill = new Series("Sill (Max)");
                }
                else 
                {
                    serie_sill = new Series("Sill");
                }
                
                serie_sill.ChartType = SeriesChartType.Line;
                serie_sill.BorderWidth = 1;
                serie_sill.Color = System.Drawing.Color.Red;
                serie_sill.IsValueShownAsLabel = false;

                //add lines
                serie_sill.Points.AddXY(0, this.dblClassProbability);
                serie_sill.Points.AddXY(this.iMaxLag, this.dblClassProbability);
                chart.Series.Add(serie_sill);
            }
            else
            {
                if (chart.Series.Contains(serie_sill))
                {
                    chart.Series.Remove(serie_sill);
                }
            }
        }


        /// <summary>
        /// Writes the current fit to the worksheet and marks the file as fitted in excelFileInfo
        /// and FileInfo.ini. A 1.0-Others sibling is flagged as needing recalculation.
        /// </summary>
        private void btnSaveFittingResult_Click(object sender, EventArgs e)
        {
            // strModelName only matches a combo item after btnFitting_Click has run. A stored
            // curve such as "Linear interpolation" or "1.0-Others" cannot be saved through this
            // button.
            if (!chart.Series.Contains(serie_model) || !cboMathModel.Items.Contains(this.strModelName))
            {
                MessageBoxEx.Show("Please use a fitting model first.");
                return;
            }
            bool bl;
            // The saved curve is recomputed with one point per pixel lag. The preview on the
            // chart, at eight points per step, is not what gets stored.
            bl = OpenExcelAndWriteFittingModelData(this.lblFileName.Text, this.strModelName, this.a, lambda, alpha, beta, w, int.Parse(txtBoxPixelSize.Text), int.Parse(txtBoxNumPixels.Text));

            if (!bl)
            {
                return;
            }
            
            //update model name and fitted state in FileInfo.ini
            string strDir = Path.GetDirectoryName(this.lblFileName.Text);
            string strFileName = Path.GetFileNameWithoutExtension(this.lblFileName.Text);
            // Files are matched by name without extension. Every entry with that name is marked
            // fitted with this model.
            for (int i = 0; i < excelFileInfo.Count; i++)
            {
                if (strFileName == excelFileInfo[i].FileName)
                {
                    excelFileInfo[i].FittedOrNot = "yes";
                    excelFileInfo[i].ModelName = this.strModelName;
                }

            }
            string strProbabilityTran = "";
            // The first entry that shares its first four characters with this file and is derived
            // by 1.0-Others is set to "recalculate". Its values came from the old curve of this
            // file.
            for (int i = 0; i < excelFileInfo.Count; i++)
            {
                if (strFileName.Substring(0, 4) == excelFileInfo[i].FileName.Substring(0, 4) && excelFileInfo[i].ModelName == "1.0-Others")
                {
                    excelFileInfo[i].FittedOrNot = "recalculate";
                    strProbabilityTran = excelFileInfo[i].FileName;
                    break;
                }
            }
            //refresh info
            StreamWriter writerFileInfo = new StreamWriter(strDir + "\\FileInfo.ini");
            writerFileInfo.Flush();
            writerFileInfo.WriteLine("FromClass;ToClass;MethodOfModel;FittedOrNot;ModelName;FileName;FilePath"); //write head
            for (int i = 0; i < excelFileInfo.Count; i++)
            {
                // The field order here,
                // FromClass;ToClass;MethodOfModel;FittedOrNot;ModelName;FileName;FilePath, matches
                // the indexes 3, 4 and 5 used when the file is read back.
                writerFileInfo.WriteLine(excelFileInfo[i].FromClass + ";" +
                    excelFileInfo[i].ToClass + ";" +
                    excelFileInfo[i].MethodOfModel + ";" +
                    excelFileInfo[i].FittedOrNot + ";" +
                    excelFileInfo[i].ModelName + ";" +
                    excelFileInfo[i].FileName + ";" +
                    excelFileInfo[i].FilePath
                    );
            }
            writerFileInfo.Close();
            writerFileInfo = null;

            MessageBoxEx.Show("Fitting results saved in " + this.lblFileName.Text);
            if (strProbabilityTran != "") 
            {
                MessageBoxEx.Show("Please recalculate and generate results of " + strProbabilityTran + ". \nIn the \"View Transiogram\" screen of " + strProbabilityTran + ", uncheck \"Calculate by (1.0 - Others)\" first and check it again to recalculate. ");
            }
        }

        /// <summary>
        /// Derives this transiogram as 1 minus all sibling transiograms with the same from-class,
        /// then saves it and marks it in FileInfo.ini. It only runs once every sibling has left the
        /// "no" state.
        /// </summary>
        private void btnFittingBaseOnOthers_Click(object sender, EventArgs e)
        {
            List<string> allFilesList = new List<string>();
            
            List<string> strNeedFittingFileNameList = new List<string>();
            for (int i = 0; i < excelFileInfo.Count; i++)  
            {
                // Siblings still at "no" block the calculation. "yes" and "recalculate" both count
                // as having values.
                if (excelFileInfo[i].FromClass == this.strFromClassName && excelFileInfo[i].ToClass != this.strToClassName && excelFileInfo[i].FittedOrNot == "no")
                {
                    strNeedFittingFileNameList.Add(excelFileInfo[i].FileName);
                }
            }
            if (strNeedFittingFileNameList.Count != 0)
            {
                string strNames = "";
                for (int i = 0; i < strNeedFittingFileNameList.Count; i++)
                {
                    if (i == 0)
                    {
                        strNames += strNeedFittingFileNameList[i];
                    }
                    else 
                    {
                        strNames += ", " + strNeedFittingFileNameList[i];
                    }
                }

                MessageBoxEx.Show("Please use the fitting models for these transiograms first: " + strNames + ". ");
                // On refusal the 1-minus checkbox is reset and fitting is enabled again, so the
                // form returns to its normal fitting state.
                this.checkBox_1MinusOthers.Checked = false;
                this.checkBox_Fitting.Enabled = true;
                return;
            }

            for (int i = 0; i < excelFileInfo.Count; i++) 
            {
                if (excelFileInfo[i].FromClass == this.strFromClassName && excelFileInfo[i].ToClass != this.strToClassName) 
                {
                    // Sibling paths are built from this file's directory and extension plus each
                    // sibling's bare name.
                    allFilesList.Add(Path.GetDirectoryName(this.lblFileName.Text) + @"\" + excelFileInfo[i].FileName + Path.GetExtension(this.lblFileName.Text));
                }
            }

            bool bl;
            bl = CalculateProbabilityBaseOnOtherTransiograms(this.lblFileName.Text, allFilesList, "1.0-Others", int.Parse(txtBoxPixelSize.Text), int.Parse(txtBoxNumPixels.Text));

            if (!bl)
            {
                this.checkBox_1MinusOthers.Checked = false;
                this.checkBox_Fitting.Enabled = true;
                return;
            }

            //update model name and fitted state in FileInfo.ini
            string strDir = Path.GetDirectoryName(this.lblFileName.Text);
            string strFileName = Path.GetFileNameWithoutExtension(this.lblFileName.Text);
            for (int i = 0; i < excelFileInfo.Count; i++)
            {
                if (strFileName == excelFileInfo[i].FileName)
                {
                    excelFileInfo[i].FittedOrNot = "yes";
                    // The name "1.0-Others" is what the constructor checks for, both to draw the
                    // stored curve and to lock the option for other siblings.
                    excelFileInfo[i].ModelName = "1.0-Others";
                }
            }
            //refresh info
            StreamWriter writerFileInfo = new StreamWriter(strDir + "\\FileInfo.ini");
            writerFileInfo.Flush();
            writerFileInfo.WriteLine("FromClass;ToClass;MethodOfModel;FittedOrNot;ModelName;FileName;FilePath");//write head
            for (int i = 0; i < excelFileInfo.Count; i++)
            {
                writerFileInfo.WriteLine(excelFileInfo[i].FromClass + ";" +
                    excelFileInfo[i].ToClass + ";" +
                    excelFileInfo[i].MethodOfModel + ";" +
                    excelFileInfo[i].FittedOrNot + ";" +
                    excelFileInfo[i].ModelName + ";" +
                    excelFileInfo[i].FileName + ";" +
                    excelFileInfo[i].FilePath
                    );
            }
            writerFileInfo.Close();
            writerFileInfo = null;
            MessageBoxEx.Show("Fitting results saved in " + this.lblFileName.Text);
        }

        /// <summary>
        /// The chart is resized so it either stops 11 pixels above the panel or covers it. With the
        /// designer layout that is 419 − 11 − 65 = 343 pixels when checked and 508 − 65 = 443
        /// pixels when unchecked.
        /// </summary>
        private void checkBox_Fitting_CheckedChanged(object sender, EventArgs e)
        {
            //checked: show the fitting controls under the chart; unchecked: hide them and give their room back to the chart
            chart.Height = (checkBox_Fitting.Checked ? labelX3.Top - 11 : btnFitting.Bottom) - chart.Top;
            Control[] fittingControls = { labelX3, cboMathModel, btnFitting, labelX1, txtBoxPixelSize, labelX2, txtBoxNumPixels, btnSaveFittingResult,
                lbl_i, lbl_a, doubleInput_a, lbl_lambda, doubleInput_lambda, lbl_alpha, doubleInput_alpha, lbl_beta, doubleInput_beta, lbl_w, doubleInput_w };
            for (int i = 0; i < fittingControls.Length; i++)
            {
                // Only the first eight controls, the fixed panel, are shown here. The parameter
                // inputs from index 8 on are always hidden, and the call below shows the ones the
                // selected model needs.
                fittingControls[i].Visible = checkBox_Fitting.Checked && i < 8;
            }
            if (checkBox_Fitting.Checked && cboMathModel.SelectedIndex >= 0)
            {
                cboMathModel_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Builds the model row (the name plus name=value for each parameter that is not NaN) and a
        /// curve with one point per pixel lag. The main window writes both.
        /// </summary>
        private bool OpenExcelAndWriteFittingModelData(string strFileName, string strModelName, double a, double lambda, double alpha, double beta, double w, int iPixelSize, int iNumOfPixels)
        {
            double dblDeltaLagForModel;
            double[] Pij_valueArray = GenerateFittingModel_P_ValueArray(strModelName, strFromClassName, strToClassName, iPixelSize * iNumOfPixels, iPixelSize, out dblDeltaLagForModel, a, lambda, alpha, beta, w, dblClassProbability, 1);
            List<string> strModelRow = new List<string> { strModelName };
            string[] strParameterNames = { "a", "lambda", "alpha", "beta", "w" };
            double[] dblParameters = { a, lambda, alpha, beta, w };
            for (int i = 0; i < dblParameters.Length; i++)
            {
                if (!double.IsNaN(dblParameters[i]))
                {
                    // Example: a Spherical fit with a = 40 and no other inputs writes the row
                    // "Spherical Model", "a=40".
                    strModelRow.Add(strParameterNames[i] + "=" + dblParameters[i]);
                }
            }
            return frmMain.m_CurrentWin.WriteModelResultToExcel(strFileName, strModelRow.ToArray(), iPixelSize, "P(" + strFromClassName + ", " + strToClassName + ")", Pij_valueArray);
        }

        //P(i,k)(h) = 1 - the sum of the other transiograms of the row at h (their row 10)
        private bool CalculateProbabilityBaseOnOtherTransiograms(string strFileName, List<string> otherFiles, string strModelName, int iPixelSize, int iNumOfPixels)
        {
            // The array has pixel count + 1 entries, the same length as a saved fitted curve.
            double[] Pij_valueArray = Enumerable.Repeat(1.0, iNumOfPixels + 1).ToArray();
            foreach (string strOtherFile in otherFiles)
            {
                string[,] strDataArray = frmMain.m_CurrentWin.OpenExcel(strOtherFile);
                // Siblings with fewer than 10 rows have no row 9 of curve values. The first such
                // file stops the whole calculation and nothing is written.
                if (strDataArray.GetLength(0) < 10)
                {
                    MessageBoxEx.Show(Path.GetFileNameWithoutExtension(strOtherFile) + " has no interpolated or fitted values yet.");
                    return false;
                }
                for (int i = 0; i < Pij_valueArray.Length; i++)
                {
                    Pij_valueArray[i] -= double.Parse(strDataArray[9, i + 1]);
                }
            }
            return frmMain.m_CurrentWin.WriteModelResultToExcel(strFileName, new string[] { strModelName }, iPixelSize, "P(" + strFromClassName + ", " + strToClassName + ")", Pij_valueArray);
        }

        /// <summary>
        /// Rebuilds the main window's file list from FileInfo.ini, so fits saved in this form
        /// appear there.
        /// </summary>
        private void frmViewTransiogram_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Refresh listView in frmMain
            frmMain.m_CurrentWin.listViewExcelFile.Items.Clear();
            StreamReader readerFileInfo = new StreamReader(Path.GetDirectoryName(this.lblFileName.Text) + "\\FileInfo.ini");
            // The first line read is the header and is dropped. The loop reads the next line
            // before using anything, and blank lines are skipped.
            string strText = readerFileInfo.ReadLine();
            while (strText != null)
            {
                strText = readerFileInfo.ReadLine();
                if (strText != null && strText.Trim() != "")
                {
                    ListViewItem lvItem = new ListViewItem();
                    lvItem.Text = strText.Split(';')[5]; //filename
                    // Fields 3, 4 and 5 are FittedOrNot, ModelName and FileName. Rows at "yes" are
                    // coloured light green across all columns.
                    if (strText.Split(';')[3] == "yes")
                    {
                        lvItem.BackColor = Color.LightGreen;
                        lvItem.SubItems.Add(strText.Split(';')[3], lvItem.ForeColor, Color.LightGreen, lvItem.Font);
                        lvItem.SubItems.Add(strText.Split(';')[4], lvItem.ForeColor, Color.LightGreen, lvItem.Font);
                    }
                    else
                    {
                        lvItem.SubItems.Add(strText.Split(';')[3]);
                        lvItem.SubItems.Add(strText.Split(';')[4]);
                    }
                    frmMain.m_CurrentWin.listViewExcelFile.Items.Add(lvItem);
                }

            }
            readerFileInfo.Close();
            readerFileInfo = null;
            // Clearing this value tells the main window that no worksheet is open in this view any
            // more.
            frmMain.m_CurrentWin.strExcelFileFullName = null;
        }

        /// <summary>
        /// This handles MouseUp instead of CheckedChanged, so only a user click runs the
        /// calculation. The programmatic Checked changes in the constructor and in
        /// btnFittingBaseOnOthers_Click do not.
        /// </summary>
        private void checkBox_1MinusOthers_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.checkBox_1MinusOthers.Checked == true)
            {
                this.checkBox_Fitting.Enabled = false;
                // If the fitting panel is open it is closed first. Unchecking checkBox_Fitting
                // runs its handler, which also sets the chart height.
                if (this.checkBox_Fitting.Checked) 
                {
                    //fix transiogram size bug(the contained title invoke empty display)
                    System.Drawing.Size transiogramSize = new System.Drawing.Size();
                    transiogramSize.Width = chart.Size.Width;
                    transiogramSize.Height = chart.Size.Height + 100;
                    chart.Size = transiogramSize;

                    checkBox_Fitting.Checked = false;
                } 
                // Runs the 1-minus-others calculation at once. On failure that method unchecks
                // this box and enables fitting again.
                btnFittingBaseOnOthers_Click(sender, e);
            }
            else
            {
                // Unchecking only enables fitting again. The saved 1.0-Others curve and its
                // FileInfo.ini entry are left as they are.
                this.checkBox_Fitting.Enabled = true;
            }
        }
    }
}
