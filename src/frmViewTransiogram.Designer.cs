namespace TGRAM
{
    partial class frmViewTransiogram
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewTransiogram));
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblFileName = new DevComponents.DotNetBar.LabelX();
            this.checkBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cboMathModel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbl_a = new DevComponents.DotNetBar.LabelX();
            this.doubleInput_a = new DevComponents.Editors.DoubleInput();
            this.lbl_i = new DevComponents.DotNetBar.LabelX();
            this.btnFitting = new DevComponents.DotNetBar.ButtonX();
            this.checkBox_Fitting = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBox_Sill = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lbl_lambda = new DevComponents.DotNetBar.LabelX();
            this.doubleInput_lambda = new DevComponents.Editors.DoubleInput();
            this.txtBoxPixelSize = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtBoxNumPixels = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSaveFittingResult = new DevComponents.DotNetBar.ButtonX();
            this.btnFittingBaseOnOthers = new DevComponents.DotNetBar.ButtonX();
            this.doubleInput_alpha = new DevComponents.Editors.DoubleInput();
            this.lbl_alpha = new DevComponents.DotNetBar.LabelX();
            this.doubleInput_beta = new DevComponents.Editors.DoubleInput();
            this.doubleInput_w = new DevComponents.Editors.DoubleInput();
            this.lbl_beta = new DevComponents.DotNetBar.LabelX();
            this.lbl_w = new DevComponents.DotNetBar.LabelX();
            this.checkBox_1MinusOthers = new DevComponents.DotNetBar.Controls.CheckBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput_a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput_lambda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput_alpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput_beta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput_w)).BeginInit();
            this.SuspendLayout();
            // 
            // chart
            // 
            this.chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.Name = "ChartArea1";
            this.chart.ChartAreas.Add(chartArea1);
            legend1.AutoFitMinFontSize = 8;
            legend1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chart.Legends.Add(legend1);
            this.chart.Location = new System.Drawing.Point(6, 65);
            this.chart.Name = "chart";
            this.chart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SemiTransparent;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart.Series.Add(series1);
            this.chart.Size = new System.Drawing.Size(861, 343);
            this.chart.TabIndex = 0;
            this.chart.Text = "chart";
            // 
            // lblFileName
            // 
            this.lblFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFileName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFileName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFileName.Location = new System.Drawing.Point(9, 4);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(858, 23);
            this.lblFileName.TabIndex = 1;
            this.lblFileName.Text = "lblFileName";
            // 
            // checkBox
            // 
            this.checkBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox.Location = new System.Drawing.Point(6, 40);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new System.Drawing.Size(199, 23);
            this.checkBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBox.TabIndex = 2;
            this.checkBox.Text = "Show labels of value";
            this.checkBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // labelX3
            // 
            this.labelX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(6, 419);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(166, 18);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "Mathematical model:";
            // 
            // cboMathModel
            // 
            this.cboMathModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboMathModel.DisplayMember = "Text";
            this.cboMathModel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMathModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMathModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboMathModel.FormattingEnabled = true;
            this.cboMathModel.ItemHeight = 19;
            this.cboMathModel.Location = new System.Drawing.Point(6, 442);
            this.cboMathModel.Name = "cboMathModel";
            this.cboMathModel.Size = new System.Drawing.Size(199, 25);
            this.cboMathModel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboMathModel.TabIndex = 7;
            this.cboMathModel.SelectedIndexChanged += new System.EventHandler(this.cboMathModel_SelectedIndexChanged);
            // 
            // lbl_a
            // 
            this.lbl_a.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_a.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_a.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_a.Location = new System.Drawing.Point(215, 419);
            this.lbl_a.Name = "lbl_a";
            this.lbl_a.Size = new System.Drawing.Size(66, 18);
            this.lbl_a.TabIndex = 8;
            this.lbl_a.Text = "a    :";
            this.lbl_a.Visible = false;
            // 
            // doubleInput_a
            // 
            this.doubleInput_a.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.doubleInput_a.BackgroundStyle.Class = "DateTimeInputBackground";
            this.doubleInput_a.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput_a.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput_a.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleInput_a.Increment = 1D;
            this.doubleInput_a.Location = new System.Drawing.Point(215, 442);
            this.doubleInput_a.Name = "doubleInput_a";
            this.doubleInput_a.ShowUpDown = true;
            this.doubleInput_a.Size = new System.Drawing.Size(92, 25);
            this.doubleInput_a.TabIndex = 9;
            this.doubleInput_a.Visible = false;
            // 
            // lbl_i
            // 
            this.lbl_i.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_i.BackColor = System.Drawing.Color.Transparent;
            this.lbl_i.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_i.Font = new System.Drawing.Font("宋体", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_i.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_i.Location = new System.Drawing.Point(224, 424);
            this.lbl_i.Name = "lbl_i";
            this.lbl_i.Size = new System.Drawing.Size(35, 18);
            this.lbl_i.TabIndex = 10;
            this.lbl_i.Text = "i,j";
            this.lbl_i.Visible = false;
            // 
            // btnFitting
            // 
            this.btnFitting.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFitting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFitting.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFitting.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFitting.Location = new System.Drawing.Point(6, 476);
            this.btnFitting.Name = "btnFitting";
            this.btnFitting.Size = new System.Drawing.Size(199, 32);
            this.btnFitting.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFitting.TabIndex = 11;
            this.btnFitting.Text = "Fitting by This Model";
            this.btnFitting.Click += new System.EventHandler(this.btnFitting_Click);
            // 
            // checkBox_Fitting
            // 
            this.checkBox_Fitting.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBox_Fitting.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_Fitting.Location = new System.Drawing.Point(645, 40);
            this.checkBox_Fitting.Name = "checkBox_Fitting";
            this.checkBox_Fitting.Size = new System.Drawing.Size(135, 23);
            this.checkBox_Fitting.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBox_Fitting.TabIndex = 12;
            this.checkBox_Fitting.Text = "Fitting models";
            this.checkBox_Fitting.CheckedChanged += new System.EventHandler(this.checkBox_Fitting_CheckedChanged);
            // 
            // checkBox_Sill
            // 
            this.checkBox_Sill.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBox_Sill.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_Sill.Location = new System.Drawing.Point(196, 40);
            this.checkBox_Sill.Name = "checkBox_Sill";
            this.checkBox_Sill.Size = new System.Drawing.Size(212, 23);
            this.checkBox_Sill.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBox_Sill.TabIndex = 13;
            this.checkBox_Sill.Text = "Show theoretical sill";
            this.checkBox_Sill.CheckedChanged += new System.EventHandler(this.checkBox_Sill_CheckedChanged);
            // 
            // lbl_lambda
            // 
            this.lbl_lambda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_lambda.BackColor = System.Drawing.Color.Transparent;
            this.lbl_lambda.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_lambda.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_lambda.Location = new System.Drawing.Point(316, 419);
            this.lbl_lambda.Name = "lbl_lambda";
            this.lbl_lambda.Size = new System.Drawing.Size(94, 18);
            this.lbl_lambda.TabIndex = 14;
            this.lbl_lambda.Text = "λ(lambda):";
            this.lbl_lambda.Visible = false;
            // 
            // doubleInput_lambda
            // 
            this.doubleInput_lambda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.doubleInput_lambda.BackgroundStyle.Class = "DateTimeInputBackground";
            this.doubleInput_lambda.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput_lambda.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput_lambda.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleInput_lambda.Increment = 1D;
            this.doubleInput_lambda.Location = new System.Drawing.Point(316, 443);
            this.doubleInput_lambda.Name = "doubleInput_lambda";
            this.doubleInput_lambda.ShowUpDown = true;
            this.doubleInput_lambda.Size = new System.Drawing.Size(92, 25);
            this.doubleInput_lambda.TabIndex = 15;
            this.doubleInput_lambda.Visible = false;
            // 
            // txtBoxPixelSize
            // 
            this.txtBoxPixelSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBoxPixelSize.Border.Class = "TextBoxBorder";
            this.txtBoxPixelSize.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBoxPixelSize.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBoxPixelSize.Location = new System.Drawing.Point(635, 443);
            this.txtBoxPixelSize.Name = "txtBoxPixelSize";
            this.txtBoxPixelSize.ReadOnly = true;
            this.txtBoxPixelSize.Size = new System.Drawing.Size(88, 25);
            this.txtBoxPixelSize.TabIndex = 16;
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(635, 419);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(94, 18);
            this.labelX1.TabIndex = 17;
            this.labelX1.Text = "pSize:";
            // 
            // labelX2
            // 
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(735, 419);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(147, 18);
            this.labelX2.TabIndex = 18;
            this.labelX2.Text = "LagNum:";
            // 
            // txtBoxNumPixels
            // 
            this.txtBoxNumPixels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBoxNumPixels.Border.Class = "TextBoxBorder";
            this.txtBoxNumPixels.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBoxNumPixels.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBoxNumPixels.Location = new System.Drawing.Point(735, 442);
            this.txtBoxNumPixels.Name = "txtBoxNumPixels";
            this.txtBoxNumPixels.ReadOnly = true;
            this.txtBoxNumPixels.Size = new System.Drawing.Size(134, 25);
            this.txtBoxNumPixels.TabIndex = 19;
            // 
            // btnSaveFittingResult
            // 
            this.btnSaveFittingResult.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveFittingResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveFittingResult.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveFittingResult.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveFittingResult.Location = new System.Drawing.Point(635, 476);
            this.btnSaveFittingResult.Name = "btnSaveFittingResult";
            this.btnSaveFittingResult.Size = new System.Drawing.Size(234, 32);
            this.btnSaveFittingResult.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveFittingResult.TabIndex = 20;
            this.btnSaveFittingResult.Text = "Save Fitting Result";
            this.btnSaveFittingResult.Click += new System.EventHandler(this.btnSaveFittingResult_Click);
            // 
            // btnFittingBaseOnOthers
            // 
            this.btnFittingBaseOnOthers.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFittingBaseOnOthers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFittingBaseOnOthers.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFittingBaseOnOthers.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFittingBaseOnOthers.Location = new System.Drawing.Point(285, 476);
            this.btnFittingBaseOnOthers.Name = "btnFittingBaseOnOthers";
            this.btnFittingBaseOnOthers.Size = new System.Drawing.Size(199, 32);
            this.btnFittingBaseOnOthers.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFittingBaseOnOthers.TabIndex = 21;
            this.btnFittingBaseOnOthers.Text = "Calculate and Save";
            this.btnFittingBaseOnOthers.Visible = false;
            this.btnFittingBaseOnOthers.Click += new System.EventHandler(this.btnFittingBaseOnOthers_Click);
            // 
            // doubleInput_alpha
            // 
            this.doubleInput_alpha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.doubleInput_alpha.BackgroundStyle.Class = "DateTimeInputBackground";
            this.doubleInput_alpha.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput_alpha.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput_alpha.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleInput_alpha.Increment = 1D;
            this.doubleInput_alpha.Location = new System.Drawing.Point(316, 443);
            this.doubleInput_alpha.Name = "doubleInput_alpha";
            this.doubleInput_alpha.ShowUpDown = true;
            this.doubleInput_alpha.Size = new System.Drawing.Size(92, 25);
            this.doubleInput_alpha.TabIndex = 22;
            this.doubleInput_alpha.Visible = false;
            // 
            // lbl_alpha
            // 
            this.lbl_alpha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_alpha.BackColor = System.Drawing.Color.Transparent;
            this.lbl_alpha.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_alpha.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_alpha.Location = new System.Drawing.Point(316, 419);
            this.lbl_alpha.Name = "lbl_alpha";
            this.lbl_alpha.Size = new System.Drawing.Size(92, 18);
            this.lbl_alpha.TabIndex = 23;
            this.lbl_alpha.Text = "α(alpha):";
            this.lbl_alpha.Visible = false;
            // 
            // doubleInput_beta
            // 
            this.doubleInput_beta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.doubleInput_beta.BackgroundStyle.Class = "DateTimeInputBackground";
            this.doubleInput_beta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput_beta.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput_beta.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleInput_beta.Increment = 1D;
            this.doubleInput_beta.Location = new System.Drawing.Point(416, 442);
            this.doubleInput_beta.Name = "doubleInput_beta";
            this.doubleInput_beta.ShowUpDown = true;
            this.doubleInput_beta.Size = new System.Drawing.Size(92, 25);
            this.doubleInput_beta.TabIndex = 24;
            this.doubleInput_beta.Visible = false;
            // 
            // doubleInput_w
            // 
            this.doubleInput_w.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.doubleInput_w.BackgroundStyle.Class = "DateTimeInputBackground";
            this.doubleInput_w.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput_w.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput_w.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleInput_w.Increment = 1D;
            this.doubleInput_w.Location = new System.Drawing.Point(517, 442);
            this.doubleInput_w.Name = "doubleInput_w";
            this.doubleInput_w.ShowUpDown = true;
            this.doubleInput_w.Size = new System.Drawing.Size(92, 25);
            this.doubleInput_w.TabIndex = 25;
            this.doubleInput_w.Visible = false;
            // 
            // lbl_beta
            // 
            this.lbl_beta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_beta.BackColor = System.Drawing.Color.Transparent;
            this.lbl_beta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_beta.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_beta.Location = new System.Drawing.Point(416, 419);
            this.lbl_beta.Name = "lbl_beta";
            this.lbl_beta.Size = new System.Drawing.Size(76, 18);
            this.lbl_beta.TabIndex = 26;
            this.lbl_beta.Text = "β(beta):";
            this.lbl_beta.Visible = false;
            // 
            // lbl_w
            // 
            this.lbl_w.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_w.BackColor = System.Drawing.Color.Transparent;
            this.lbl_w.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_w.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_w.Location = new System.Drawing.Point(517, 419);
            this.lbl_w.Name = "lbl_w";
            this.lbl_w.Size = new System.Drawing.Size(92, 18);
            this.lbl_w.TabIndex = 27;
            this.lbl_w.Text = "w (weight):";
            this.lbl_w.Visible = false;
            // 
            // checkBox_1MinusOthers
            // 
            this.checkBox_1MinusOthers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBox_1MinusOthers.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_1MinusOthers.Location = new System.Drawing.Point(395, 40);
            this.checkBox_1MinusOthers.Name = "checkBox_1MinusOthers";
            this.checkBox_1MinusOthers.Size = new System.Drawing.Size(244, 23);
            this.checkBox_1MinusOthers.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBox_1MinusOthers.TabIndex = 28;
            this.checkBox_1MinusOthers.Text = "Calculate by (1.0 - Others)";
            this.checkBox_1MinusOthers.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_1MinusOthers_MouseUp);
            // 
            // frmViewTransiogram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 519);
            this.Controls.Add(this.checkBox_1MinusOthers);
            this.Controls.Add(this.chart);
            this.Controls.Add(this.lbl_w);
            this.Controls.Add(this.lbl_beta);
            this.Controls.Add(this.doubleInput_w);
            this.Controls.Add(this.doubleInput_beta);
            this.Controls.Add(this.lbl_alpha);
            this.Controls.Add(this.doubleInput_alpha);
            this.Controls.Add(this.btnFittingBaseOnOthers);
            this.Controls.Add(this.btnSaveFittingResult);
            this.Controls.Add(this.txtBoxNumPixels);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtBoxPixelSize);
            this.Controls.Add(this.doubleInput_lambda);
            this.Controls.Add(this.lbl_lambda);
            this.Controls.Add(this.checkBox_Sill);
            this.Controls.Add(this.checkBox_Fitting);
            this.Controls.Add(this.btnFitting);
            this.Controls.Add(this.doubleInput_a);
            this.Controls.Add(this.lbl_i);
            this.Controls.Add(this.lbl_a);
            this.Controls.Add(this.cboMathModel);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.checkBox);
            this.Controls.Add(this.lblFileName);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(890, 500);
            this.Name = "frmViewTransiogram";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "View Transiogram";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmViewTransiogram_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput_a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput_lambda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput_alpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput_beta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput_w)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataVisualization.Charting.Chart chart;
        private DevComponents.DotNetBar.LabelX lblFileName;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboMathModel;
        private DevComponents.DotNetBar.LabelX lbl_a;
        private DevComponents.Editors.DoubleInput doubleInput_a;
        private DevComponents.DotNetBar.LabelX lbl_i;
        private DevComponents.DotNetBar.ButtonX btnFitting;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBox_Fitting;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBox_Sill;
        private DevComponents.DotNetBar.LabelX lbl_lambda;
        private DevComponents.Editors.DoubleInput doubleInput_lambda;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBoxPixelSize;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBoxNumPixels;
        private DevComponents.DotNetBar.ButtonX btnSaveFittingResult;
        private DevComponents.DotNetBar.ButtonX btnFittingBaseOnOthers;
        private DevComponents.Editors.DoubleInput doubleInput_alpha;
        private DevComponents.DotNetBar.LabelX lbl_alpha;
        private DevComponents.Editors.DoubleInput doubleInput_beta;
        private DevComponents.Editors.DoubleInput doubleInput_w;
        private DevComponents.DotNetBar.LabelX lbl_beta;
        private DevComponents.DotNetBar.LabelX lbl_w;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBox_1MinusOthers;
    }
}
