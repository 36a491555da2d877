namespace TGRAM
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addShapefileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clearDefaultMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.processToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transiogramModelingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTransiogramsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateFinalResultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.styleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blueMoodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blackCoolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silverLightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vistaGlassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vS2005DockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vS2005ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simulatedThemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.office2003ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.office2007DockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.office2007DocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tGRAMHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.referencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.integerInputPixelSize = new DevComponents.Editors.IntegerInput();
            this.cboFittingMethod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.integerInputNumPixels = new DevComponents.Editors.IntegerInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.btnGenerate = new DevComponents.DotNetBar.ButtonX();
            this.btnPath = new DevComponents.DotNetBar.ButtonX();
            this.txtSavePath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.intInputDeltaH = new DevComponents.Editors.IntegerInput();
            this.intInputMaxH = new DevComponents.Editors.IntegerInput();
            this.btnRecommend = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnViewClassValues = new DevComponents.DotNetBar.ButtonX();
            this.cboClassField = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cboLayer = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelFileName = new System.Windows.Forms.Label();
            this.listViewExcelFile = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.btnSelectFolder = new DevComponents.DotNetBar.ButtonX();
            this.btnView = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.mapBox1 = new SharpMap.Forms.MapBox();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.mapZoomToolStrip1 = new SharpMap.Forms.ToolBar.MapZoomToolStrip(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputPixelSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputNumPixels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputDeltaH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputMaxH)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.processToolStripMenuItem,
            this.styleToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(936, 31);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addShapefileToolStripMenuItem1,
            this.clearDefaultMapToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(47, 27);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // addShapefileToolStripMenuItem1
            // 
            this.addShapefileToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("addShapefileToolStripMenuItem1.Image")));
            this.addShapefileToolStripMenuItem1.Name = "addShapefileToolStripMenuItem1";
            this.addShapefileToolStripMenuItem1.Size = new System.Drawing.Size(253, 28);
            this.addShapefileToolStripMenuItem1.Text = "Open Shapefile...";
            this.addShapefileToolStripMenuItem1.Click += new System.EventHandler(this.addShapefileToolStripMenuItem1_Click);
            // 
            // clearDefaultMapToolStripMenuItem
            // 
            this.clearDefaultMapToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("clearDefaultMapToolStripMenuItem.Image")));
            this.clearDefaultMapToolStripMenuItem.Name = "clearDefaultMapToolStripMenuItem";
            this.clearDefaultMapToolStripMenuItem.Size = new System.Drawing.Size(253, 28);
            this.clearDefaultMapToolStripMenuItem.Text = "Clear &Default Shapefile";
            this.clearDefaultMapToolStripMenuItem.Click += new System.EventHandler(this.clearDefaultMapToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(253, 28);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // processToolStripMenuItem
            // 
            this.processToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transiogramModelingToolStripMenuItem,
            this.viewTransiogramsToolStripMenuItem,
            this.generateFinalResultToolStripMenuItem});
            this.processToolStripMenuItem.Name = "processToolStripMenuItem";
            this.processToolStripMenuItem.Size = new System.Drawing.Size(79, 27);
            this.processToolStripMenuItem.Text = "&Process";
            // 
            // transiogramModelingToolStripMenuItem
            // 
            this.transiogramModelingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("transiogramModelingToolStripMenuItem.Image")));
            this.transiogramModelingToolStripMenuItem.Name = "transiogramModelingToolStripMenuItem";
            this.transiogramModelingToolStripMenuItem.Size = new System.Drawing.Size(300, 28);
            this.transiogramModelingToolStripMenuItem.Text = "Estimate Exp. &Transiograms...";
            this.transiogramModelingToolStripMenuItem.ToolTipText = "Estimate Experimental Transiograms";
            this.transiogramModelingToolStripMenuItem.Click += new System.EventHandler(this.transiogramModelingToolStripMenuItem_Click);
            // 
            // viewTransiogramsToolStripMenuItem
            // 
            this.viewTransiogramsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("viewTransiogramsToolStripMenuItem.Image")));
            this.viewTransiogramsToolStripMenuItem.Name = "viewTransiogramsToolStripMenuItem";
            this.viewTransiogramsToolStripMenuItem.Size = new System.Drawing.Size(300, 28);
            this.viewTransiogramsToolStripMenuItem.Text = "&View/Fit Exp. Transiograms...";
            this.viewTransiogramsToolStripMenuItem.ToolTipText = "View/Fit Experimental Transiograms";
            this.viewTransiogramsToolStripMenuItem.Click += new System.EventHandler(this.viewTransiogramsToolStripMenuItem_Click);
            // 
            // generateFinalResultToolStripMenuItem
            // 
            this.generateFinalResultToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("generateFinalResultToolStripMenuItem.Image")));
            this.generateFinalResultToolStripMenuItem.Name = "generateFinalResultToolStripMenuItem";
            this.generateFinalResultToolStripMenuItem.Size = new System.Drawing.Size(300, 28);
            this.generateFinalResultToolStripMenuItem.Text = "Generate Final &Result...";
            this.generateFinalResultToolStripMenuItem.Click += new System.EventHandler(this.generateFinalResultToolStripMenuItem_Click);
            // 
            // styleToolStripMenuItem
            // 
            this.styleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.interfaceToolStripMenuItem,
            this.tabControlToolStripMenuItem});
            this.styleToolStripMenuItem.Name = "styleToolStripMenuItem";
            this.styleToolStripMenuItem.Size = new System.Drawing.Size(58, 27);
            this.styleToolStripMenuItem.Text = "&Style";
            // 
            // interfaceToolStripMenuItem
            // 
            this.interfaceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blueMoodToolStripMenuItem,
            this.blackCoolToolStripMenuItem,
            this.silverLightToolStripMenuItem,
            this.vistaGlassToolStripMenuItem});
            this.interfaceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("interfaceToolStripMenuItem.Image")));
            this.interfaceToolStripMenuItem.Name = "interfaceToolStripMenuItem";
            this.interfaceToolStripMenuItem.Size = new System.Drawing.Size(165, 28);
            this.interfaceToolStripMenuItem.Text = "&Interface";
            // 
            // blueMoodToolStripMenuItem
            // 
            this.blueMoodToolStripMenuItem.CheckOnClick = true;
            this.blueMoodToolStripMenuItem.Name = "blueMoodToolStripMenuItem";
            this.blueMoodToolStripMenuItem.Size = new System.Drawing.Size(163, 28);
            this.blueMoodToolStripMenuItem.Text = "Blue Mood";
            this.blueMoodToolStripMenuItem.Click += new System.EventHandler(this.blueMoodToolStripMenuItem_Click);
            // 
            // blackCoolToolStripMenuItem
            // 
            this.blackCoolToolStripMenuItem.CheckOnClick = true;
            this.blackCoolToolStripMenuItem.Name = "blackCoolToolStripMenuItem";
            this.blackCoolToolStripMenuItem.Size = new System.Drawing.Size(163, 28);
            this.blackCoolToolStripMenuItem.Text = "Black &Cool";
            this.blackCoolToolStripMenuItem.Click += new System.EventHandler(this.blackCoolToolStripMenuItem_Click);
            // 
            // silverLightToolStripMenuItem
            // 
            this.silverLightToolStripMenuItem.CheckOnClick = true;
            this.silverLightToolStripMenuItem.Name = "silverLightToolStripMenuItem";
            this.silverLightToolStripMenuItem.Size = new System.Drawing.Size(163, 28);
            this.silverLightToolStripMenuItem.Text = "&Silver Light";
            this.silverLightToolStripMenuItem.Click += new System.EventHandler(this.silverLightToolStripMenuItem_Click);
            // 
            // vistaGlassToolStripMenuItem
            // 
            this.vistaGlassToolStripMenuItem.CheckOnClick = true;
            this.vistaGlassToolStripMenuItem.Name = "vistaGlassToolStripMenuItem";
            this.vistaGlassToolStripMenuItem.Size = new System.Drawing.Size(163, 28);
            this.vistaGlassToolStripMenuItem.Text = "Vista Glass";
            this.vistaGlassToolStripMenuItem.Click += new System.EventHandler(this.vistaGlassToolStripMenuItem_Click);
            // 
            // tabControlToolStripMenuItem
            // 
            this.tabControlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vS2005DockToolStripMenuItem,
            this.vS2005ToolStripMenuItem,
            this.simulatedThemeToolStripMenuItem,
            this.office2003ToolStripMenuItem,
            this.office2007DockToolStripMenuItem,
            this.office2007DocumentToolStripMenuItem});
            this.tabControlToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tabControlToolStripMenuItem.Image")));
            this.tabControlToolStripMenuItem.Name = "tabControlToolStripMenuItem";
            this.tabControlToolStripMenuItem.Size = new System.Drawing.Size(165, 28);
            this.tabControlToolStripMenuItem.Text = "&TabControl";
            // 
            // vS2005DockToolStripMenuItem
            // 
            this.vS2005DockToolStripMenuItem.CheckOnClick = true;
            this.vS2005DockToolStripMenuItem.Name = "vS2005DockToolStripMenuItem";
            this.vS2005DockToolStripMenuItem.Size = new System.Drawing.Size(240, 28);
            this.vS2005DockToolStripMenuItem.Text = "VS2005&Dock";
            this.vS2005DockToolStripMenuItem.Click += new System.EventHandler(this.vS2005DockToolStripMenuItem_Click);
            // 
            // vS2005ToolStripMenuItem
            // 
            this.vS2005ToolStripMenuItem.CheckOnClick = true;
            this.vS2005ToolStripMenuItem.Name = "vS2005ToolStripMenuItem";
            this.vS2005ToolStripMenuItem.Size = new System.Drawing.Size(240, 28);
            this.vS2005ToolStripMenuItem.Text = "&VS2005";
            this.vS2005ToolStripMenuItem.Click += new System.EventHandler(this.vS2005ToolStripMenuItem_Click);
            // 
            // simulatedThemeToolStripMenuItem
            // 
            this.simulatedThemeToolStripMenuItem.CheckOnClick = true;
            this.simulatedThemeToolStripMenuItem.Name = "simulatedThemeToolStripMenuItem";
            this.simulatedThemeToolStripMenuItem.Size = new System.Drawing.Size(240, 28);
            this.simulatedThemeToolStripMenuItem.Text = "&SimulatedTheme";
            this.simulatedThemeToolStripMenuItem.Click += new System.EventHandler(this.simulatedThemeToolStripMenuItem_Click);
            // 
            // office2003ToolStripMenuItem
            // 
            this.office2003ToolStripMenuItem.CheckOnClick = true;
            this.office2003ToolStripMenuItem.Name = "office2003ToolStripMenuItem";
            this.office2003ToolStripMenuItem.Size = new System.Drawing.Size(240, 28);
            this.office2003ToolStripMenuItem.Text = "&Office2003";
            this.office2003ToolStripMenuItem.Click += new System.EventHandler(this.office2003ToolStripMenuItem_Click);
            // 
            // office2007DockToolStripMenuItem
            // 
            this.office2007DockToolStripMenuItem.CheckOnClick = true;
            this.office2007DockToolStripMenuItem.Name = "office2007DockToolStripMenuItem";
            this.office2007DockToolStripMenuItem.Size = new System.Drawing.Size(240, 28);
            this.office2007DockToolStripMenuItem.Text = "Office2007&Dock";
            this.office2007DockToolStripMenuItem.Click += new System.EventHandler(this.office2007DockToolStripMenuItem_Click);
            // 
            // office2007DocumentToolStripMenuItem
            // 
            this.office2007DocumentToolStripMenuItem.CheckOnClick = true;
            this.office2007DocumentToolStripMenuItem.Name = "office2007DocumentToolStripMenuItem";
            this.office2007DocumentToolStripMenuItem.Size = new System.Drawing.Size(240, 28);
            this.office2007DocumentToolStripMenuItem.Text = "Office2007Documen&t";
            this.office2007DocumentToolStripMenuItem.Click += new System.EventHandler(this.office2007DocumentToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tGRAMHelpToolStripMenuItem,
            this.referencesToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(57, 27);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // tGRAMHelpToolStripMenuItem
            // 
            this.tGRAMHelpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tGRAMHelpToolStripMenuItem.Image")));
            this.tGRAMHelpToolStripMenuItem.Name = "tGRAMHelpToolStripMenuItem";
            this.tGRAMHelpToolStripMenuItem.Size = new System.Drawing.Size(255, 28);
            this.tGRAMHelpToolStripMenuItem.Text = "T&GRAM Help...";
            this.tGRAMHelpToolStripMenuItem.Click += new System.EventHandler(this.tGRAMHelpToolStripMenuItem_Click);
            // 
            // referencesToolStripMenuItem
            // 
            this.referencesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("referencesToolStripMenuItem.Image")));
            this.referencesToolStripMenuItem.Name = "referencesToolStripMenuItem";
            this.referencesToolStripMenuItem.Size = new System.Drawing.Size(255, 28);
            this.referencesToolStripMenuItem.Text = "&References...";
            this.referencesToolStripMenuItem.Click += new System.EventHandler(this.referencesToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(255, 28);
            this.aboutToolStripMenuItem.Text = "&About TGRAM Studio...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.progressBar);
            this.panelEx2.Controls.Add(this.statusStrip1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 687);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(936, 27);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            this.panelEx2.Text = "panelEx2";
            // 
            // progressBar
            // 
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Location = new System.Drawing.Point(3, 4);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(325, 18);
            this.progressBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.progressBar.TabIndex = 1;
            this.progressBar.Text = "In processing";
            this.progressBar.TextVisible = true;
            this.progressBar.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(936, 27);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.tabControl1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(328, 687);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1;
            this.panelEx3.Text = "panelEx3";
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(328, 687);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Dock;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.AutoScroll = true;
            this.tabControlPanel2.Controls.Add(this.labelX10);
            this.tabControlPanel2.Controls.Add(this.integerInputPixelSize);
            this.tabControlPanel2.Controls.Add(this.cboFittingMethod);
            this.tabControlPanel2.Controls.Add(this.labelX9);
            this.tabControlPanel2.Controls.Add(this.integerInputNumPixels);
            this.tabControlPanel2.Controls.Add(this.labelX8);
            this.tabControlPanel2.Controls.Add(this.labelX7);
            this.tabControlPanel2.Controls.Add(this.btnGenerate);
            this.tabControlPanel2.Controls.Add(this.btnPath);
            this.tabControlPanel2.Controls.Add(this.txtSavePath);
            this.tabControlPanel2.Controls.Add(this.labelX5);
            this.tabControlPanel2.Controls.Add(this.intInputDeltaH);
            this.tabControlPanel2.Controls.Add(this.intInputMaxH);
            this.tabControlPanel2.Controls.Add(this.btnRecommend);
            this.tabControlPanel2.Controls.Add(this.labelX4);
            this.tabControlPanel2.Controls.Add(this.labelX3);
            this.tabControlPanel2.Controls.Add(this.btnViewClassValues);
            this.tabControlPanel2.Controls.Add(this.cboClassField);
            this.tabControlPanel2.Controls.Add(this.labelX2);
            this.tabControlPanel2.Controls.Add(this.cboLayer);
            this.tabControlPanel2.Controls.Add(this.labelX1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(328, 660);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(26, 500);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(258, 23);
            this.labelX10.TabIndex = 23;
            this.labelX10.Text = "(lagNum):";
            // 
            // integerInputPixelSize
            // 
            this.integerInputPixelSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.integerInputPixelSize.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputPixelSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputPixelSize.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputPixelSize.Location = new System.Drawing.Point(26, 439);
            this.integerInputPixelSize.Name = "integerInputPixelSize";
            this.integerInputPixelSize.ShowUpDown = true;
            this.integerInputPixelSize.Size = new System.Drawing.Size(235, 25);
            this.integerInputPixelSize.TabIndex = 22;
            // 
            // cboFittingMethod
            // 
            this.cboFittingMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFittingMethod.DisplayMember = "Text";
            this.cboFittingMethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFittingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFittingMethod.FormattingEnabled = true;
            this.cboFittingMethod.ItemHeight = 19;
            this.cboFittingMethod.Location = new System.Drawing.Point(27, 586);
            this.cboFittingMethod.Name = "cboFittingMethod";
            this.cboFittingMethod.Size = new System.Drawing.Size(235, 25);
            this.cboFittingMethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboFittingMethod.TabIndex = 21;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(26, 560);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(212, 23);
            this.labelX9.TabIndex = 20;
            this.labelX9.Text = "Fitting method:";
            // 
            // integerInputNumPixels
            // 
            this.integerInputNumPixels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.integerInputNumPixels.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputNumPixels.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputNumPixels.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputNumPixels.Location = new System.Drawing.Point(26, 525);
            this.integerInputNumPixels.Name = "integerInputNumPixels";
            this.integerInputNumPixels.ShowUpDown = true;
            this.integerInputNumPixels.Size = new System.Drawing.Size(235, 25);
            this.integerInputNumPixels.TabIndex = 19;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(27, 477);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(281, 23);
            this.labelX8.TabIndex = 18;
            this.labelX8.Text = "Number of output lag values";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(27, 414);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(267, 23);
            this.labelX7.TabIndex = 16;
            this.labelX7.Text = "Output pixel size (pSize):";
            // 
            // btnGenerate
            // 
            this.btnGenerate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGenerate.Image = ((System.Drawing.Image)(resources.GetObject("btnGenerate.Image")));
            this.btnGenerate.Location = new System.Drawing.Point(27, 626);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(234, 32);
            this.btnGenerate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGenerate.TabIndex = 15;
            this.btnGenerate.Text = "Generate Transiograms";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // btnPath
            // 
            this.btnPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPath.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPath.Image = ((System.Drawing.Image)(resources.GetObject("btnPath.Image")));
            this.btnPath.Location = new System.Drawing.Point(229, 377);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(32, 25);
            this.btnPath.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPath.TabIndex = 14;
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // txtSavePath
            // 
            this.txtSavePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSavePath.Border.Class = "TextBoxBorder";
            this.txtSavePath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSavePath.Location = new System.Drawing.Point(27, 377);
            this.txtSavePath.Name = "txtSavePath";
            this.txtSavePath.Size = new System.Drawing.Size(196, 25);
            this.txtSavePath.TabIndex = 13;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(27, 351);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(257, 23);
            this.labelX5.TabIndex = 12;
            this.labelX5.Text = "Select save path:";
            // 
            // intInputDeltaH
            // 
            this.intInputDeltaH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.intInputDeltaH.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intInputDeltaH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intInputDeltaH.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intInputDeltaH.Location = new System.Drawing.Point(27, 313);
            this.intInputDeltaH.Name = "intInputDeltaH";
            this.intInputDeltaH.ShowUpDown = true;
            this.intInputDeltaH.Size = new System.Drawing.Size(235, 25);
            this.intInputDeltaH.TabIndex = 11;
            // 
            // intInputMaxH
            // 
            this.intInputMaxH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.intInputMaxH.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intInputMaxH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intInputMaxH.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intInputMaxH.Location = new System.Drawing.Point(27, 252);
            this.intInputMaxH.Name = "intInputMaxH";
            this.intInputMaxH.ShowUpDown = true;
            this.intInputMaxH.Size = new System.Drawing.Size(235, 25);
            this.intInputMaxH.TabIndex = 10;
            // 
            // btnRecommend
            // 
            this.btnRecommend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRecommend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecommend.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRecommend.Enabled = false;
            this.btnRecommend.Location = new System.Drawing.Point(27, 184);
            this.btnRecommend.Name = "btnRecommend";
            this.btnRecommend.Size = new System.Drawing.Size(235, 32);
            this.btnRecommend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRecommend.TabIndex = 9;
            this.btnRecommend.Text = "Recommended Lag Values...";
            this.btnRecommend.Click += new System.EventHandler(this.btnRecommend_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(27, 288);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(257, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "Lag interval (△h):";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(27, 227);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(281, 23);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "Maximum lag distance (max_h):";
            // 
            // btnViewClassValues
            // 
            this.btnViewClassValues.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnViewClassValues.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewClassValues.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnViewClassValues.Enabled = false;
            this.btnViewClassValues.Image = ((System.Drawing.Image)(resources.GetObject("btnViewClassValues.Image")));
            this.btnViewClassValues.Location = new System.Drawing.Point(27, 140);
            this.btnViewClassValues.Name = "btnViewClassValues";
            this.btnViewClassValues.Size = new System.Drawing.Size(235, 32);
            this.btnViewClassValues.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnViewClassValues.TabIndex = 4;
            this.btnViewClassValues.Text = "Class Values...";
            this.btnViewClassValues.Click += new System.EventHandler(this.btnViewClassValues_Click);
            // 
            // cboClassField
            // 
            this.cboClassField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboClassField.DisplayMember = "Text";
            this.cboClassField.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboClassField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClassField.FormattingEnabled = true;
            this.cboClassField.ItemHeight = 19;
            this.cboClassField.Location = new System.Drawing.Point(27, 99);
            this.cboClassField.Name = "cboClassField";
            this.cboClassField.Size = new System.Drawing.Size(235, 25);
            this.cboClassField.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboClassField.TabIndex = 3;
            this.cboClassField.SelectedIndexChanged += new System.EventHandler(this.cboClassField_SelectedIndexChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(27, 73);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(185, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Class field:";
            // 
            // cboLayer
            // 
            this.cboLayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLayer.DisplayMember = "Text";
            this.cboLayer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLayer.FormattingEnabled = true;
            this.cboLayer.ItemHeight = 19;
            this.cboLayer.Location = new System.Drawing.Point(27, 40);
            this.cboLayer.Name = "cboLayer";
            this.cboLayer.Size = new System.Drawing.Size(235, 25);
            this.cboLayer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboLayer.TabIndex = 1;
            this.cboLayer.SelectedIndexChanged += new System.EventHandler(this.cboLayer_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(27, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(185, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Layer name:";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "Estimate Exp. Transiograms";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.AutoScroll = true;
            this.tabControlPanel3.Controls.Add(this.label1);
            this.tabControlPanel3.Controls.Add(this.labelFileName);
            this.tabControlPanel3.Controls.Add(this.listViewExcelFile);
            this.tabControlPanel3.Controls.Add(this.btnSelectFolder);
            this.tabControlPanel3.Controls.Add(this.btnView);
            this.tabControlPanel3.Controls.Add(this.labelX6);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(328, 660);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 15);
            this.label1.TabIndex = 21;
            this.label1.Text = "Folder path: ";
            // 
            // labelFileName
            // 
            this.labelFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFileName.BackColor = System.Drawing.Color.Transparent;
            this.labelFileName.Location = new System.Drawing.Point(12, 99);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(307, 67);
            this.labelFileName.TabIndex = 20;
            this.labelFileName.Text = "***";
            // 
            // listViewExcelFile
            // 
            this.listViewExcelFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewExcelFile.Border.Class = "ListViewBorder";
            this.listViewExcelFile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewExcelFile.FullRowSelect = true;
            this.listViewExcelFile.GridLines = true;
            this.listViewExcelFile.Location = new System.Drawing.Point(11, 198);
            this.listViewExcelFile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listViewExcelFile.MultiSelect = false;
            this.listViewExcelFile.Name = "listViewExcelFile";
            this.listViewExcelFile.Size = new System.Drawing.Size(308, 352);
            this.listViewExcelFile.TabIndex = 19;
            this.listViewExcelFile.UseCompatibleStateImageBehavior = false;
            this.listViewExcelFile.View = System.Windows.Forms.View.Details;
            this.listViewExcelFile.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewExcelFile_ItemSelectionChanged);
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectFolder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectFolder.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectFolder.Image")));
            this.btnSelectFolder.Location = new System.Drawing.Point(27, 39);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(257, 32);
            this.btnSelectFolder.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectFolder.TabIndex = 16;
            this.btnSelectFolder.Text = "Select the Folder...";
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // btnView
            // 
            this.btnView.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.Location = new System.Drawing.Point(27, 569);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(257, 32);
            this.btnView.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnView.TabIndex = 18;
            this.btnView.Text = "View This Transiogram...";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(11, 172);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(199, 23);
            this.labelX6.TabIndex = 15;
            this.labelX6.Text = "Select an Excel file:";
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "View/Fit Exp. Transiograms";
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandableControl = this.panelEx3;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(328, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(6, 687);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 3;
            this.expandableSplitter1.TabStop = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Controls.Add(this.expandableSplitter1);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 31);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(936, 714);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            this.panelEx1.Text = "panelEx1";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.panelEx6);
            this.panelEx4.Controls.Add(this.panelEx5);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(334, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(602, 687);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 4;
            this.panelEx4.Text = "panelEx4";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.mapBox1);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx6.Location = new System.Drawing.Point(0, 30);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(602, 657);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 1;
            this.panelEx6.Text = "panelEx6";
            // 
            // mapBox1
            // 
            this.mapBox1.ActiveTool = SharpMap.Forms.MapBox.Tools.None;
            this.mapBox1.BackColor = System.Drawing.Color.White;
            this.mapBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.mapBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapBox1.FineZoomFactor = 10D;
            this.mapBox1.Location = new System.Drawing.Point(0, 0);
            this.mapBox1.MapQueryMode = SharpMap.Forms.MapBox.MapQueryType.LayerByIndex;
            this.mapBox1.Name = "mapBox1";
            this.mapBox1.QueryGrowFactor = 5F;
            this.mapBox1.QueryLayerIndex = 0;
            this.mapBox1.SelectionBackColor = System.Drawing.Color.FromArgb(210, 244, 244, 244);
            this.mapBox1.SelectionForeColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.mapBox1.ShowProgressUpdate = false;
            this.mapBox1.Size = new System.Drawing.Size(602, 657);
            this.mapBox1.TabIndex = 0;
            this.mapBox1.Text = "mapBox1";
            this.mapBox1.WheelZoomMagnitude = -2D;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.mapZoomToolStrip1);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(602, 30);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 0;
            this.panelEx5.Text = "panelEx5";
            // 
            // mapZoomToolStrip1
            // 
            this.mapZoomToolStrip1.Enabled = false;
            this.mapZoomToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.mapZoomToolStrip1.MapControl = this.mapBox1;
            this.mapZoomToolStrip1.Name = "mapZoomToolStrip1";
            this.mapZoomToolStrip1.Size = new System.Drawing.Size(602, 31);
            this.mapZoomToolStrip1.TabIndex = 0;
            this.mapZoomToolStrip1.Text = "mapZoomToolStrip1";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 745);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Text = "TGRAM Studio";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputPixelSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputNumPixels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputDeltaH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputMaxH)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearDefaultMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.ToolStripMenuItem processToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transiogramModelingToolStripMenuItem;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboClassField;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnViewClassValues;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btnRecommend;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btnPath;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSavePath;
        private DevComponents.DotNetBar.ButtonX btnGenerate;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.ToolStripMenuItem viewTransiogramsToolStripMenuItem;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.ButtonX btnView;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboFittingMethod;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX btnSelectFolder;
        private System.Windows.Forms.Label labelFileName;
        public DevComponents.DotNetBar.Controls.ListViewEx listViewExcelFile;
        private System.Windows.Forms.Label label1;
        private DevComponents.Editors.IntegerInput integerInputNumPixels;
        private DevComponents.Editors.IntegerInput integerInputPixelSize;
        public DevComponents.Editors.IntegerInput intInputMaxH;
        public DevComponents.Editors.IntegerInput intInputDeltaH;
        private System.Windows.Forms.ToolStripMenuItem generateFinalResultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tGRAMHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem referencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem styleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interfaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blueMoodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tabControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blackCoolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silverLightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vS2005DockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vS2005ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simulatedThemeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem office2003ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem office2007DockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem office2007DocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vistaGlassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addShapefileToolStripMenuItem1;
        private SharpMap.Forms.ToolBar.MapZoomToolStrip mapZoomToolStrip1;
        public SharpMap.Forms.MapBox mapBox1;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cboLayer;
        private DevComponents.DotNetBar.LabelX labelX10;
    }
}
