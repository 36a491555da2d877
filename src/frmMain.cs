/*
 * Estimates experimental transiograms from a classified point shapefile, fills each one by linear
 * interpolation or from its reverse transiogram, and gathers them into one result workbook.
 * StartMap.ini loads a themed point layer at startup, and the layer and class-field combos fill
 * m_ds and m_strFieldValues. btnGenerate_Click counts class-pair transitions per lag bin and
 * writes one workbook per pair plus a FileInfo.ini index; btnSelectFolder_Click reloads that index
 * into excelFileInfo and the list view, btnView_Click fills or views single transiograms, and the
 * final-result handler stacks row 10 of every workbook into a new file. All workbook access goes
 * through Excel automation, with a new Excel instance for each open, and every reader indexes into
 * the fixed cell layout written by NewExcelFileWithContents and WriteModelResultToExcel.
 * labelFileName.Text doubles as the current result folder, so a folder must be selected before
 * viewing, fitting or building the final result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GeoAPI.Geometries;
using SharpMap.Data;
using SharpMap.Data.Providers;
using SharpMap.Layers;
using SharpMap.Rendering.Thematics;
using SharpMap.Styles;

using SD=System.Drawing;

namespace TGRAM
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {

        /// <summary>
        /// Assigned in the constructor right after InitializeComponent, so it is non-null from then
        /// on; frmMain_Load reaches mapBox1 through it.
        /// </summary>
        public static frmMain m_CurrentWin = null;            // 当前窗体的静态实例   
        /// <summary>
        /// Set when a layer is picked in cboLayer; the counting code works from m_vlayer and m_ds
        /// instead.
        /// </summary>
        VectorLayer m_pLayer;
        /// <summary>
        /// Extent of the chosen layer, copied in btnRecommend_Click just before the lag-setting
        /// dialog opens.
        /// </summary>
        public GeoAPI.Geometries.Envelope m_pEnvelope;
        /// <summary>
        /// Sorted distinct values of the class field, built by cboClassField_SelectedIndexChanged.
        /// Their order fixes the order of the P(from,to) rows and of the generated files, and
        /// btnGenerate_Click needs it to be set.
        /// </summary>
        public string[] m_strFieldValues;
        /// <summary>
        /// One row per class: [0] the class value, [1] its share of all sample points as text, [2]
        /// "maxSill" for the first class with the largest share, else null. It is filled in
        /// btnGenerate_Click and read by NewExcelFileWithContents.
        /// </summary>
        string[,] m_strClassProbability;
        /// <summary>
        /// Full path of the workbook picked in the list view, with .xls or .xlsx resolved by
        /// listViewExcelFile_ItemSelectionChanged.
        /// </summary>
        public string strExcelFileFullName;
        /// <summary>
        /// Lower-case color word (blue, black, silver or glass) as read from or written to
        /// InterfaceColor.ini.
        /// </summary>
        public string strInterfaceColorValue;

        /// <summary>
        /// One line of FileInfo.ini, with the fields in the file's order separated by ';'.
        /// FittedOrNot is "yes" or "no"; ModelName is what the list view shows and what the
        /// final-result check looks for.
        /// </summary>
        public class ExcelFileInfo //建立结构体用于存储base lag文件信息
        {
            public string FromClass;
            public string ToClass;
            public string MethodOfModel;
            public string FittedOrNot;
            public string ModelName;
            public string FileName;
            public string FilePath;
        }
        /// <summary>
        /// Rows of FileInfo.ini for the folder shown in labelFileName, loaded by
        /// btnSelectFolder_Click; null until a folder has been selected.
        /// </summary>
        public List<ExcelFileInfo> excelFileInfo;
        /// <summary>
        /// Point colors for the startup theme, reused cyclically: class index i takes entry i
        /// modulo 20, so the 21st class gets red again.
        /// </summary>
        public Color[] pointColor = { Color.Red, Color.Blue, Color.Orange, Color.Green, Color.Brown, Color.Aqua, Color.DarkRed, Color.Black, Color.Yellow, Color.Purple, Color.Silver, Color.Tomato, Color.Violet, Color.YellowGreen, Color.Plum, Color.Orchid, Color.Maroon, Color.Lime, Color.LightBlue, Color.IndianRed };
        /// <summary>
        /// Layer whose features are in m_ds; its DataSource is cast to ShapeFile when coordinates
        /// are read for the pair counting.
        /// </summary>
        VectorLayer m_vlayer;
        /// <summary>
        /// All features of m_vlayer within its envelope. Table 0 supplies the field names, the
        /// class values and the point order that btnGenerate_Click pairs with feature IDs.
        /// </summary>
        FeatureDataSet m_ds;

        /// <summary>
        /// Builds the controls, publishes this instance, then reapplies the saved appearance. The
        /// first line of InterfaceColor.ini is compared trimmed and lower-cased; the first line of
        /// TabCtrlStyle.ini is compared exactly. Both files must exist in the startup folder, and
        /// an empty file reads null and leaves the designer defaults.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            m_CurrentWin = this;

            StreamReader srInterfaceColor = new StreamReader(Application.StartupPath + "\\InterfaceColor.ini");
            strInterfaceColorValue = srInterfaceColor.ReadLine();
            if (strInterfaceColorValue != null)
            {
                // The colors are applied before the menu item is checked; an unrecognised word
                // changes neither.
                SetInterfaceColor(strInterfaceColorValue);
                if (strInterfaceColorValue.Trim().ToLower() == "blue")
                {
                    this.blueMoodToolStripMenuItem.Checked = true;
                }
                else if (strInterfaceColorValue.Trim().ToLower() == "black")
                {
                    this.blackCoolToolStripMenuItem.Checked = true;
                }
                else if (strInterfaceColorValue.Trim().ToLower() == "silver")
                {
                    this.silverLightToolStripMenuItem.Checked = true;
                }
                else if (strInterfaceColorValue.Trim().ToLower() == "glass")
                {
                    this.vistaGlassToolStripMenuItem.Checked = true;
                }
            }
            // The reader is closed only after the color is applied, and the tab style file is
            // opened separately below.
            srInterfaceColor.Close();


            StreamReader sr = new StreamReader(Application.StartupPath + "\\TabCtrlStyle.ini");
            string strTabCtrlStyle = sr.ReadLine();
            if (strTabCtrlStyle != null)
            {
                // Names must match the strings WriteTabCtrlStyleFile writes, case included; any
                // other line keeps the designer's VS2005Dock style with no item checked.
                if (strTabCtrlStyle == "VS2005Dock")
                {
                    this.vS2005DockToolStripMenuItem.Checked = true;
                    this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Dock;
                }
                else if (strTabCtrlStyle == "VS2005")
                {
                    this.vS2005ToolStripMenuItem.Checked = true;
                    this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005;
                }
                else if (strTabCtrlStyle == "SimulatedTheme")
                {
                    this.simulatedThemeToolStripMenuItem.Checked = true;
                    this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.SimulatedTheme;
                }
                else if (strTabCtrlStyle == "Office2003")
                {
                    this.office2003ToolStripMenuItem.Checked = true;
                    this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2003;
                }
                else if (strTabCtrlStyle == "Office2007Dock")
                {
                    this.office2007DockToolStripMenuItem.Checked = true;
                    this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
                }
                else if (strTabCtrlStyle == "Office2007Document")
                {
                    this.office2007DocumentToolStripMenuItem.Checked = true;
                    this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
                }
            }
            sr.Close();

        }

        /// <summary>
        /// Applies one of four palettes: the same background to the form, status strip, menu strip
        /// and map zoom bar, a menu text color, and the matching DotNetBar Office 2007 color table.
        /// Any other value, or null, leaves the current look untouched. Example: "Black " trims and
        /// lower-cases to "black" and gives gray 125,125,125 with light menu text.
        /// </summary>
        private void SetInterfaceColor(string strColorValue)
        {
            if (strColorValue != null)
            {
                if (strColorValue.Trim().ToLower() == "black")
                {
                    System.Drawing.Color colorBlackCool = Color.FromArgb(125, 125, 125);

                    this.BackColor = colorBlackCool;
                    statusStrip1.BackColor = colorBlackCool;
                    menuStrip1.BackColor = colorBlackCool;
                    mapZoomToolStrip1.BackColor = colorBlackCool;


                    // Light text only for the dark palette; the other three palettes use black
                    // menu text.
                    menuStrip1.ForeColor = Color.FromArgb(235, 235, 235);
                    RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black);
                }
                else if (strColorValue.Trim().ToLower() == "silver")
                {
                    System.Drawing.Color colorSilverLight = Color.FromArgb(244, 242, 242);
                    this.BackColor = colorSilverLight;
                    statusStrip1.BackColor = colorSilverLight;
                    menuStrip1.BackColor = colorSilverLight;
                    mapZoomToolStrip1.BackColor = colorSilverLight;


                    menuStrip1.ForeColor = Color.FromArgb(0, 0, 0);
                    RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Silver);
                }
                else if (strColorValue.Trim().ToLower() == "blue")
                {
                    System.Drawing.Color colorBlueMood = Color.FromArgb(194, 217, 247);
                    this.BackColor = colorBlueMood;
                    statusStrip1.BackColor = colorBlueMood;
                    menuStrip1.BackColor = colorBlueMood;
                    mapZoomToolStrip1.BackColor = colorBlueMood;


                    menuStrip1.ForeColor = Color.FromArgb(0, 0, 0);
                    RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Blue);
                }
                else if (strColorValue.Trim().ToLower() == "glass")
                {
                    System.Drawing.Color colorJadeGreen = Color.FromArgb(238, 243, 250);

                    this.BackColor = colorJadeGreen;
                    statusStrip1.BackColor = colorJadeGreen;
                    menuStrip1.BackColor = colorJadeGreen;
                    mapZoomToolStrip1.BackColor = colorJadeGreen;


                    menuStrip1.ForeColor = Color.FromArgb(0, 0, 0);
                    RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.VistaGlass);
                }
            }
        }
        /// <summary>
        /// Shows the same modal shapefile dialog as the Open Shapefile menu item.
        /// </summary>
        private void openMxdFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOpenShapefile frm = new frmOpenShapefile();
            frm.ShowDialog();
        }

        /// <summary>
        /// Reloads the default map from StartMap.ini: the shapefile path, then the field used for
        /// the theme, then a class count N followed by N class values. Each value gets its own
        /// 5-point style, and values not in the list fall back to the first class's style. An empty
        /// file (see clearDefaultMapToolStripMenuItem_Click) or a missing shapefile skips the map
        /// and only prepares the first tab.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            StreamReader sr = new StreamReader(Application.StartupPath + "\\StartMap.ini");
            string strShapefilePath = sr.ReadLine();
            if (strShapefilePath != null)
            {
                if (File.Exists(strShapefilePath))
                {
                    string strCaption = sr.ReadLine();
                    // The count line must parse as an integer; it decides how many of the
                    // following lines are taken as class values.
                    int ClassNum = int.Parse(sr.ReadLine());
                    ArrayList strList = new ArrayList();
                    for (int i = 0; i < ClassNum; i++)
                    {
                        strList.Add(sr.ReadLine());
                    }
                    VectorStyle[] myStyle = new VectorStyle[strList.Count];
                    for (int i = 0; i < strList.Count; i++)
                    {
                        // Colors follow the position of each class line in the file, so reordering
                        // the lines changes the map colors.
                        myStyle[i] = new VectorStyle();
                        myStyle[i].PointSize = 5.0F;
                        ((SolidBrush)myStyle[i].PointColor).Color = pointColor[i % pointColor.Length];
                    }
                    Dictionary<string, IStyle> dict = new Dictionary<string, IStyle>();
                    for (int j = 0; j < strList.Count; j++)
                    {
                        // Dictionary.Add rejects a repeated key, so the class values in the file
                        // must be distinct.
                        dict.Add(strList[j].ToString(), myStyle[j]);
                    }
                    if (strShapefilePath == "") return;
                    // The layer name is the file name after the last slash or backslash; cboLayer
                    // and cboLayer_SelectedIndexChanged match layers by this name.
                    int index = strShapefilePath.LastIndexOfAny(new char[] { '\\', '/' });
                    string strFileName = strShapefilePath.Substring(index + 1);
                    VectorLayer layVector = new VectorLayer(strFileName);
                    layVector.DataSource = new ShapeFile(strShapefilePath, true);
                    layVector.Theme = new UniqueValuesTheme<string>(strCaption, dict, myStyle[0]);

                    // Replaces whatever layers the map had, so the combo filled below lists only
                    // this layer.
                    m_CurrentWin.mapBox1.Map.Layers.Clear();
                    m_CurrentWin.mapBox1.Map.Layers.Add(layVector);
                    m_CurrentWin.mapBox1.Map.ZoomToExtents();
                    m_CurrentWin.mapBox1.Refresh();

                    this.cboLayer.Items.Clear();
                    for (int j = 0; j < m_CurrentWin.mapBox1.Map.Layers.Count; j++)
                    {
                        this.cboLayer.Items.Add(mapBox1.Map.Layers[j].LayerName);
                    }
                    // The title shows the loaded shapefile; it stays at the designer text when no
                    // map is loaded.
                    this.Text = System.IO.Path.GetFileName(strShapefilePath) + " - TGRAM Studio";
                }
            }
            sr.Close();

            // Runs whether or not a map was loaded, so the fitting-method choices are always
            // present.
            InitialProcessTabItem2();

            toolTip1.SetToolTip(this.integerInputPixelSize, "Pixel size of simulation for Markov chain random field");
            toolTip1.SetToolTip(this.integerInputNumPixels, "Number of output lag values which need to be generated for Markov chain random field");
            toolTip1.SetToolTip(this.tabControlPanel2, "Estimate Experimental Transiograms");
            toolTip1.SetToolTip(this.tabControlPanel3, "View/Fit Experimental Transiograms");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.ShowDialog();
        }

        private void saveMxdFileAsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Truncates StartMap.ini to nothing; frmMain_Load then reads null on its first line and
        /// starts without a map.
        /// </summary>
        private void clearDefaultMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string curFileName = Application.StartupPath + "\\StartMap.ini";
            StreamWriter sw = new StreamWriter(curFileName);
            sw.Flush();
            sw.Close();
            MessageBoxEx.Show("Default Shapefile cleared.");
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switching tabs also raises tabControl1_SelectedTabChanged, which refills the same
        /// combos; the explicit call covers the case where this tab is already selected.
        /// </summary>
        private void transiogramModelingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = this.tabItem2;
            InitialProcessTabItem2();
        }

        /// <summary>
        /// Refills cboLayer from the map's layer names and cboFittingMethod with its two fixed
        /// entries. Those exact strings are compared later ("Linear interpolation" in
        /// btnGenerate_Click and btnView_Click, "Mathematical models" in
        /// generateFinalResultToolStripMenuItem_Click), so they must change together. Clearing the
        /// items drops any earlier selection.
        /// </summary>
        private void InitialProcessTabItem2()
        {
            this.cboLayer.Items.Clear();
            for (int j = 0; j < m_CurrentWin.mapBox1.Map.Layers.Count; j++)
            {
                this.cboLayer.Items.Add(mapBox1.Map.Layers[j].LayerName);
            }
            this.cboFittingMethod.Items.Clear();
            this.cboFittingMethod.Items.Add("Linear interpolation");
            this.cboFittingMethod.Items.Add("Mathematical models");
        }

        /// <summary>
        /// Refreshes the first tab's combos each time it becomes selected, which picks up layers
        /// added while the other tab was shown.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (this.tabControl1.SelectedTab == this.tabItem2)
            {
                InitialProcessTabItem2();
            }
        }

        /// <summary>
        /// Matches the combo text to a layer name, loads every feature inside that layer's envelope
        /// into m_ds and offers the attribute columns as class fields. The direct cast requires a
        /// VectorLayer. On success only btnRecommend is enabled; btnViewClassValues waits for a
        /// class field.
        /// </summary>
        private void cboLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int j = 0; j < m_CurrentWin.mapBox1.Map.Layers.Count; j++)
            {
                if (this.cboLayer.Text == mapBox1.Map.Layers[j].LayerName)
                {
                    m_pLayer = (VectorLayer)mapBox1.Map.Layers[j];
                    if (m_pLayer == null)
                    {  
                        MessageBoxEx.Show("Please select a point layer.");
                        this.cboLayer.SelectedIndex = -1;
                        this.cboClassField.SelectedIndex = -1;
                        this.cboClassField.Items.Clear();
                        this.btnViewClassValues.Enabled = false;
                        this.btnRecommend.Enabled = false;
                        return;
                    }


                    // Second search by name; with repeated names it ends on the last matching
                    // layer, which is the one m_vlayer and m_ds come from.
                    int index = -1;
                    for (int i = 0; i < mapBox1.Map.Layers.Count; i++)
                    {
                        if (mapBox1.Map.Layers[i].LayerName == cboLayer.Text)
                        {
                            index = i;
                        }
                    }
                    m_vlayer = (VectorLayer)mapBox1.Map.Layers[index];
                    m_ds = new FeatureDataSet();
                    // Queries the layer's full envelope, so m_ds holds all features of the layer
                    // in the data source's order.
                    m_vlayer.DataSource.ExecuteIntersectionQuery(m_vlayer.Envelope, m_ds);
                    this.cboClassField.Items.Clear();
                    for (int i = 0; i < m_ds.Tables[0].Columns.Count; i++)
                    {
                        cboClassField.Items.Add(m_ds.Tables[0].Columns[i].ColumnName);
                    }

                    // The class field combo now lists columns of the new layer, so a field must be
                    // chosen again before m_strFieldValues matches it.
                    btnRecommend.Enabled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Turns the chosen field into the sorted distinct value list that drives the rest of the
        /// process; it depends on m_ds from the layer selection. Example: field values 3,1,3,2 give
        /// {"1","2","3"}.
        /// </summary>
        private void cboClassField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboLayer.Text.Trim() != "")
            {
                m_strFieldValues = null;
                ArrayList strList = GetUniqueValue(m_ds, this.cboClassField.Text);
                m_strFieldValues = new string[strList.Count];
                for (int i = 0; i < strList.Count; i++)
                {
                    m_strFieldValues[i] = strList[i].ToString();
                }
                this.btnViewClassValues.Enabled = true;
            }
        }

        /// <summary>
        /// 是否整数
        /// </summary>
        /// <param name="value">数据</param>
        /// <returns>true or false</returns>
        public bool IsInteger(string value)
        {
            // At least one digit 1-9 and nothing but digits: "007" passes, while "0", "" and "-5"
            // do not.
            string pattern = @"^[0-9]*[1-9][0-9]*$";
            return Regex.IsMatch(value, pattern);
        }
        /// 判断是否是数字
        /// 要判断的字符串
        public bool IsNumber(string strNumber)
        {
            // Four checks must all pass: only digits, '.' and '-'; not two dots; not two minus
            // signs; and a real or integer shape.
            Regex objNotNumberPattern = new Regex("[^0-9.-]");
            Regex objTwoDotPattern = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
            Regex objTwoMinusPattern = new Regex("[0-9]*[-][0-9]*[-][0-9]*");
            String strValidRealPattern = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            String strValidIntegerPattern = @"^([-]|[0-9])[0-9]*$";
            Regex objNumberPattern =
             new Regex("(" + strValidRealPattern + ")|(" + strValidIntegerPattern + ")");

            // Examples: "-1.5" and ".5" pass; "1-2" fails the shape check; "5." fails because the
            // real shape must end in a digit; "1.2.3" fails the two-dot check.
            return !objNotNumberPattern.IsMatch(strNumber) &&
              !objTwoDotPattern.IsMatch(strNumber) &&
              !objTwoMinusPattern.IsMatch(strNumber) &&
              objNumberPattern.IsMatch(strNumber);
        }

        /// <summary>
        /// Collects each distinct value of the field as text, comparing by string, then sorts. The
        /// duplicate search is linear for each row, so the time grows with rows times distinct
        /// values.
        /// </summary>
        public static ArrayList GetUniqueValue(FeatureDataSet ds, string strFieldName) 
        {
            ArrayList strList = new ArrayList();
            string strValue;
            bool isExist;
            foreach (FeatureDataRow dr in ds.Tables[0])
            {
                strValue = dr[strFieldName].ToString();
                isExist = false;
                for (int i = 0; i < strList.Count; i++)
                {
                    if (strList[i].ToString() == strValue)
                    {
                        isExist = true;
                        break;
                    }
                }
                if (!isExist)
                {
                    strList.Add(strValue);
                }
            }
            // ArrayList.Sort uses the default string comparer, so numeric-looking values sort as
            // text: "10" comes before "2".
            strList.Sort();
            return strList;
        }

        /// <summary>
        /// Opens the class values dialog modally; the button is enabled only after a class field
        /// has been chosen.
        /// </summary>
        private void btnViewClassValues_Click(object sender, EventArgs e)
        {
            frmClassValues frm = new frmClassValues();
            frm.ShowDialog();
        }

        private void btnRecommend_Click(object sender, EventArgs e)
        {
            // Refreshed from the chosen layer every time, just before the modal dialog opens.
            m_pEnvelope = m_vlayer.Envelope;
            frmLagSetting frm = new frmLagSetting();
            frm.ShowDialog();

        }

        /// <summary>
        /// Only fills txtSavePath; btnGenerate_Click later checks that the folder exists and is
        /// empty.
        /// </summary>
        private void btnPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog saveFile = new FolderBrowserDialog();
            saveFile.SelectedPath = Application.StartupPath + "\\Results";
            DialogResult result = saveFile.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                txtSavePath.Text = saveFile.SelectedPath;
            }
        }

        /// <summary>
        /// Counts, for every ordered pair of sample points, which class follows which in each lag
        /// bin, and turns the counts into conditional probabilities per from-class. It then writes
        /// one workbook per class pair plus FileInfo.ini into an empty folder. Each check below
        /// stops at the first missing input, and the handler needs m_ds, m_vlayer and
        /// m_strFieldValues from the layer and field combos.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            if (this.cboLayer.Text.Trim() == "")
            {
                MessageBoxEx.Show("Please set the layer name of the sample point layer.");
            }
            else if (this.cboClassField.Text.Trim() == "")
            {
                MessageBoxEx.Show("Please set the class field of the sample point layer.");
            }
            else if (intInputMaxH.Text.Trim() == "")
            {
                MessageBoxEx.Show("Please set the maximum lag distance.");
            }
            else if (intInputDeltaH.Text.Trim() == "")
            {
                MessageBoxEx.Show("Please set the lag interval.");
            }
            else if (txtSavePath.Text.Trim() == "")
            {
                MessageBoxEx.Show("Please select the save path of the Transiogram data.");
            }
            else if (integerInputPixelSize.Text.Trim() == "")
            {
                MessageBoxEx.Show("Please set the output pixel size of the Markov chain random field.");
            }
            else if (integerInputNumPixels.Text.Trim() == "")
            {
                MessageBoxEx.Show("Please set the number of output lag values of the Markov chain random field.");
            }
            else if (cboFittingMethod.Text.Trim() == "")
            {
                MessageBoxEx.Show("Please select a fitting method.");
            }
            else if (integerInputPixelSize.Text != "" && integerInputNumPixels.Text != "" && intInputMaxH.Text != "" && int.Parse(integerInputPixelSize.Text) * int.Parse(integerInputNumPixels.Text) > int.Parse(intInputMaxH.Text))
            {
                // Rejects outputs that reach past the maximum lag: with max_h 100, pSize 5 and 25
                // lags, 5*25 = 125 > 100 is refused, while 20 lags (exactly 100) passes.
                MessageBoxEx.Show("The value of (Output pixel size)*(Number of output lag values) should not greater than (Maximum lag distance), " + "please change the value.");
            }
            else
            {
                // The folder must exist and hold no files, because FileInfo.ini and one workbook
                // per class pair are created there by name.
                DirectoryInfo ThePath = new DirectoryInfo(txtSavePath.Text);
                if (!ThePath.Exists)
                {
                    MessageBoxEx.Show("The save path does not existed, please check it.");
                    return;
                }
                else
                {
                    FileInfo[] TheFiles = ThePath.GetFiles();
                    // Only files are counted; subfolders do not block generation.
                    if (TheFiles.Length != 0)
                    {
                        MessageBoxEx.Show("Please confirm the folder of the save path is empty (no file in the folder).");
                        return;
                    }
                }

                // Excel is started and quit once per workbook below, so the user confirms before
                // that begins.
                DialogResult result = MessageBoxEx.Show("The generation procedure may close excel files."+"\n"
                    + "If there are opened excel files, please save and close them first."+ "\n" 
                    +"Are you sure to generate the transiograms now?", "Select", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    return;
                }

                //计算迟滞距离
                int[] arrLagIntervals;
                // Integer division: max_h 105 and Δh 10 give 10 lags, 10 to 100, and the remainder
                // is dropped.
                int maxH = int.Parse(intInputMaxH.Text);
                int deltaH = int.Parse(intInputDeltaH.Text);
                int num = maxH / deltaH;
                arrLagIntervals = new int[num];
                for (int i = 0; i < num; i++)
                {
                    arrLagIntervals[i] = deltaH * (i + 1);
                }

                string[, ,] strBase;
                // Three classes give 3*3+1 = 10 rows, one header row and nine pair rows.
                int iNumOfRows = m_strFieldValues.Length * m_strFieldValues.Length + 1; //For the excel file to be generated, the column number.
                // Lag 0 plus num lags. The third index of strBase holds [0] a label, [1] a pair
                // count and [2] a probability, all as text.
                int iNumOfLags = num + 1;
                strBase = new string[iNumOfRows, iNumOfLags, 3];
                string[] strFieldValue_FromTo = new string[m_strFieldValues.Length * m_strFieldValues.Length];

                // Pair labels are from-class major: classes a and b give P(a,a), P(a,b), P(b,a),
                // P(b,b), which is also the order of the generated files and FileInfo.ini lines.
                int l = 0;
                for (int iFrom = 0; iFrom < m_strFieldValues.Length; iFrom++)
                {
                    for (int iTo = 0; iTo < m_strFieldValues.Length; iTo++)
                    {
                        strFieldValue_FromTo[l] = "P(" + m_strFieldValues[iFrom] + "," + m_strFieldValues[iTo] + ")";
                        l++;
                    }
                }

                // The first pass only lays out the labels and sets counts and probabilities to
                // "0".
                this.progressBar.Minimum = 0;
                this.progressBar.Maximum = iNumOfRows - 1;
                this.progressBar.Value = 0;
                this.progressBar.Visible = true;
                for (int i = 0; i < iNumOfRows; i++)
                {
                    for (int j = 0; j < iNumOfLags; j++)
                    {
                        //第一列
                        if (i == 0)
                        {
                            // Bin labels for Δh 10: "0-5" at lag 0, then "5-15", "15-25" and so
                            // on, each centred on its lag.
                            if (j == 0)
                            {
                                strBase[0, 0, 0] = "0-" + ((float)deltaH / 2).ToString();
                            }
                            else
                            {
                                strBase[0, j, 0] = (deltaH * j - deltaH * 0.5f).ToString() + "-" + (deltaH * j + deltaH * 0.5f).ToString();
                            }
                        }
                        else
                        {
                            // Every cell of a pair row carries the same P(from,to) label, so any
                            // lag column can be searched by it.
                            strBase[i, j, 0] = strFieldValue_FromTo[i - 1];
                        }
                        //第二列
                        strBase[i, j, 1] = "0";
                        //第三列
                        strBase[i, j, 2] = "0";
                    }
                    this.progressBar.Value = i;
                }

                // The class value and the coordinates of every point are copied as text, one row
                // per record.
                long numRecord = m_ds.Tables[0].Rows.Count;
                string[,] arrShpFieldValues = new string[numRecord, 3];//records 1:class value 2:x 3:y
                ShapeFile shp = (ShapeFile)m_vlayer.DataSource;
                int jj = 0;
                // Feature IDs are taken as 0,1,2,... in the order rows come from m_ds, so row k is
                // paired with the geometry of feature k.
                uint IDNum = 0;
                foreach (FeatureDataRow dr in m_ds.Tables[0])
                {
                    arrShpFieldValues[jj, 0] = dr[this.cboClassField.Text].ToString();
                    // InteriorPoint of a point geometry is the point itself; both coordinates are
                    // stored as strings and parsed again in the pair loop.
                    arrShpFieldValues[jj, 1] = shp.GetFeature(IDNum).Geometry.InteriorPoint.X.ToString();
                    arrShpFieldValues[jj, 2] = shp.GetFeature(IDNum).Geometry.InteriorPoint.Y.ToString();
                    jj++;
                    IDNum++;
                }

                // Share of each class among all points. Example: 6 points with 3 of class a give
                // "0.5" for a.
                m_strClassProbability = new string[m_strFieldValues.Length, 3];
                float maxP = 0;
                for (int i = 0; i < m_strFieldValues.Length; i++)
                {
                    m_strClassProbability[i, 0] = m_strFieldValues[i];
                    int numRecord1 = 0;
                    for (int j = 0; j < arrShpFieldValues.GetLength(0); j++)
                    {
                        if (arrShpFieldValues[j, 0] == m_strFieldValues[i])
                        {
                            numRecord1++;
                        }
                    }
                    m_strClassProbability[i, 1] = ((float)numRecord1 / arrShpFieldValues.GetLength(0)).ToString();
                    // Compared after parsing the stored text back, so the value found here is the
                    // same one the matching loop below compares.
                    if (float.Parse(m_strClassProbability[i, 1]) > maxP)
                    {
                        maxP = float.Parse(m_strClassProbability[i, 1]);
                    }
                }
                // The break keeps the marker on the first class with the top share when several
                // classes tie.
                for (int i = 0; i < m_strFieldValues.Length; i++)
                {
                    if (float.Parse(m_strClassProbability[i, 1]) == maxP)
                    {
                        m_strClassProbability[i, 2] = "maxSill";
                        break;
                    }
                }


                // Second pass over all ordered pairs (i, j), including i = j. Each distinct pair
                // is therefore counted twice, once as P(ci,cj) and once as P(cj,ci), and the work
                // grows with the square of the point count.
                this.progressBar.Minimum = 0;
                this.progressBar.Maximum = 100;
                this.progressBar.Value = 0;
                this.progressBar.Visible = true;
                int Hindex = -1;
                for (long i = 0; i < numRecord; i++)
                {
                    for (long j = 0; j < numRecord; j++)
                    {
                        double distance;
                        if (i == j)
                        {
                            distance = 0.0;
                        }
                        else
                        {
                            distance = Math.Sqrt(Math.Pow(double.Parse(arrShpFieldValues[i, 1]) - double.Parse(arrShpFieldValues[j, 1]), 2) + Math.Pow(double.Parse(arrShpFieldValues[i, 2]) - double.Parse(arrShpFieldValues[j, 2]), 2));

                        }

                        // Bin choice for Δh 10: distance 0 goes to lag 0, which counts each point
                        // with itself; (0,5] is skipped; (5,15] goes to lag 1 and (15,25] to lag
                        // 2; anything beyond max_h + 5 is skipped. A distance of 12 stops at iLag
                        // 1 with Hindex 1. If no branch matches, Hindex stays -1 and the pair is
                        // not counted.
                        Hindex = -1;
                        for (int iLag = 1; iLag <= num; iLag++)
                        {
                            if (distance == 0.0)
                            {
                                Hindex = 0;
                                break;
                            }

                            else if (distance > 0.0 && distance <= 0.5 * deltaH)
                            {
                                Hindex = -1;
                                break;
                            }

                            else if (distance > deltaH * iLag - 0.5 * deltaH && distance <= deltaH * iLag + 0.5 * deltaH)
                            {
                                Hindex = iLag;
                                break;
                            }

                            else if (distance > maxH + 0.5 * deltaH)
                            {
                                Hindex = -1;
                                break;
                            }
                        }
                        // Adds one to the matching pair row in the chosen lag column; the label
                        // search is linear over all pair rows.
                        if (Hindex != -1)
                        {
                            string strMatch = "P(" + arrShpFieldValues[i, 0] + "," + arrShpFieldValues[j, 0] + ")";

                            for (int iRow = 1; iRow < iNumOfRows; iRow++)
                            {
                                if (strMatch == strBase[iRow, Hindex, 0])
                                {
                                    long numMatch = long.Parse(strBase[iRow, Hindex, 1]);
                                    numMatch = numMatch + 1;
                                    strBase[iRow, Hindex, 1] = numMatch.ToString();
                                    break;
                                }
                            }
                        }
                    }
                    // Progress is the percentage of outer points finished.
                    this.progressBar.Value = (int)(i* 1.0 / numRecord * 100.0);
                }

                // For each lag, sums the counts of all pairs that start at each from-class, with
                // rows keyed by the prefix "P(a,".
                int iNumOfFromRows = m_strFieldValues.Length + 1;
                string[, ,] strTransioBaseArray = new string[iNumOfFromRows, iNumOfLags, 2];
                for (int iFromRow = 0; iFromRow < iNumOfFromRows; iFromRow++)
                {
                    for (int iLag = 0; iLag < iNumOfLags; iLag++)
                    {
                        if (iFromRow == 0)
                        {
                            strTransioBaseArray[iFromRow, iLag, 0] = strBase[iFromRow, iLag, 0];
                        }
                        else
                        {
                            strTransioBaseArray[iFromRow, iLag, 0] = "P(" + m_strFieldValues[iFromRow - 1] + ",";
                            long numRecord1 = 0;
                            for (int iRow = 1; iRow < iNumOfRows; iRow++)
                            {
                                // Prefix test: for the key "P(a,", rows P(a,a) and P(a,b) match
                                // while P(b,a) does not.
                                if (strBase[iRow, iLag, 0].Substring(0, strTransioBaseArray[iFromRow, iLag, 0].Length) == strTransioBaseArray[iFromRow, iLag, 0])
                                {
                                    numRecord1 = numRecord1 + long.Parse(strBase[iRow, iLag, 1]);
                                }
                            }
                            strTransioBaseArray[iFromRow, iLag, 1] = numRecord1.ToString();
                        }
                    }
                }
                // Divides each pair count by its from-class total at the same lag. Example at lag
                // 1: P(a,a) 3 and P(a,b) 1 give 0.75 and 0.25. A from-class with no pairs at a lag
                // divides 0 by 0, which float arithmetic yields as NaN.
                for (int iRow = 1; iRow < iNumOfRows; iRow++)
                {
                    for (int iLag = 0; iLag < iNumOfLags; iLag++)
                    {
                        string strKey = strBase[iRow, iLag, 0].Substring(0, strBase[iRow, iLag, 0].IndexOf(",") + 1);
                        for (int iFromRow = 1; iFromRow < iNumOfFromRows; iFromRow++)
                        {
                            if (strKey == strTransioBaseArray[iFromRow, iLag, 0])
                            {
                                strBase[iRow, iLag, 2] = (float.Parse(strBase[iRow, iLag, 1]) / float.Parse(strTransioBaseArray[iFromRow, iLag, 1])).ToString();
                            }
                        }
                    }
                }
                this.progressBar.Minimum = 0;
                this.progressBar.Maximum = iNumOfRows - 1;
                this.progressBar.Value = 0;
                this.progressBar.Visible = true;
                // OpenOrCreate makes sure the file exists; the StreamWriter below then overwrites
                // it.
                FileStream fs = new FileStream((txtSavePath.Text + "\\FileInfo.ini"), FileMode.OpenOrCreate, FileAccess.ReadWrite);
                fs.Close();
                fs = null;
                StreamWriter sw = new StreamWriter(txtSavePath.Text + "\\FileInfo.ini");
                string strLine = "";
                // btnSelectFolder_Click skips this header line when it reads the file back; the
                // fields follow ExcelFileInfo.
                strLine = "FromClass;ToClass;MethodOfModel;FittedOrNot;ModelName;FileName;FilePath";
                sw.WriteLine(strLine);
                try
                {
                    for (int iRow = 1; iRow < iNumOfRows; iRow++)
                    {
                        // The workbook name is the pair label, for example P(a,b), and Excel
                        // chooses the extension, which is why the readers probe both .xls and
                        // .xlsx.
                        NewExcelFileWithContents(txtSavePath.Text, strBase[iRow, 0, 0], ref strBase,
                            iRow, arrLagIntervals, int.Parse(integerInputPixelSize.Text), int.Parse(integerInputNumPixels.Text), cboFittingMethod.Text);
                        // Splits "P(a,b)" into "a" (after "P(" up to the first comma) and "b"
                        // (between the first comma and the first ')').
                        string strFromClass = strBase[iRow, 0, 0].Substring(2, (strBase[iRow, 0, 0].IndexOf(",") - 2));
                        string strToClass = strBase[iRow, 0, 0].Substring(strBase[iRow, 0, 0].IndexOf(",") + 1, (strBase[iRow, 0, 0].IndexOf(")") - strBase[iRow, 0, 0].IndexOf(",") - 1));
                        // Linear interpolation rows get that name as ModelName, which
                        // btnView_Click uses to offer interpolating all files. The other method
                        // leaves ModelName empty, which opens the Pij-from-Pji branch.
                        if (cboFittingMethod.Text == "Linear interpolation")
                        {
                            sw.WriteLine(strFromClass + ";" + strToClass + ";" + cboFittingMethod.Text + ";no;"
                                + cboFittingMethod.Text + ";" + strBase[iRow, 0, 0] + ";" + txtSavePath.Text);
                        }
                        else
                        {
                            sw.WriteLine(strFromClass + ";" + strToClass + ";" + cboFittingMethod.Text + ";no;;"
                                + strBase[iRow, 0, 0] + ";" + txtSavePath.Text);
                        }
                        this.progressBar.Value = iRow;
                    }
                }
                finally
                {
                    // Closes the index even when a workbook step throws, so the lines written so
                    // far reach disk.
                    sw.Close();
                }
                sw = null;
                // Later steps find files by these exact names through FileInfo.ini, hence the
                // warning against renaming or editing them.
                MessageBoxEx.Show("Excel files for Transiogram data generated in folder: " + "\n" + txtSavePath.Text
                    + "\n" + "Please confirm that the file names and contents in this folder will not be modified manually!"+"\n"+"Meanwhile, confirm that the files will not be deleted manually!");
                this.progressBar.Visible = false;
            }
        }

        /// <summary>
        /// Writes one pair's workbook in a fixed layout that is read back by index elsewhere. Row 1
        /// holds the from/to classes, the column count (F1), the to-class share (H1) with an
        /// optional maxSill in I1, the pixel size (K1) and the pixel count (M1). Row 3 holds the
        /// bin labels, row 4 the lags starting at 0, row 5 the probabilities and row 7 the fitting
        /// method. Moving any of these cells breaks btnView_Click, the interpolation and Pij code,
        /// and the final result.
        /// </summary>
        public void NewExcelFileWithContents(string strFilePath, string strFileName, ref string[,,] strBase,
            int iRowNumber, int[] arrLagIntervals, int iPixelSize, int iNumOfPixels, string strMethodOfFitting)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook excelBook = null;
            Microsoft.Office.Interop.Excel.Worksheet excelSheet = null;
            object missing = System.Reflection.Missing.Value;

            excelBook = excelApp.Workbooks.Add(missing);
            // With Before and After omitted, the new sheet goes before the active one and becomes
            // sheet 1, the sheet the readers open.
            excelSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelBook.Worksheets.Add(missing, missing, 1, missing);
            string strFromClass = strBase[iRowNumber, 0, 0].Substring(2, (strBase[iRowNumber, 0, 0].IndexOf(",") - 2));
            string strToClass = strBase[iRowNumber, 0, 0].Substring(strBase[iRowNumber, 0, 0].IndexOf(",") + 1, (strBase[iRowNumber, 0, 0].IndexOf(")") - strBase[iRowNumber, 0, 0].IndexOf(",") - 1));
            excelSheet.Cells[1, 1] = "From Class";
            excelSheet.Cells[1, 2] = strFromClass;
            excelSheet.Cells[1, 3] = "To Class";
            excelSheet.Cells[1, 4] = strToClass;
            excelSheet.Cells[1, 5] = "Number of Columns";
            // num + 1 columns; btnView_Click reads the last lag from row 4 at this index.
            excelSheet.Cells[1, 6] = arrLagIntervals.Length + 1;
            excelSheet.Cells[1, 7] = "P(" + strToClass + ")";
            // Looks up the to-class share; I1 is written only for the class marked maxSill.
            for (int i = 0; i < m_strClassProbability.GetLength(0); i++)
            {
                if (m_strClassProbability[i, 0] == strToClass)
                {
                    excelSheet.Cells[1, 8] = m_strClassProbability[i, 1];
                    if (m_strClassProbability[i, 2] == "maxSill")
                    {
                        excelSheet.Cells[1, 9] = m_strClassProbability[i, 2];
                        break;
                    }
                    break;
                }
            }
            excelSheet.Cells[1, 10] = "Pixel Size";
            excelSheet.Cells[1, 11] = iPixelSize;
            excelSheet.Cells[1, 12] = "Number of Pixels";
            excelSheet.Cells[1, 13] = iNumOfPixels;

            excelSheet.Cells[3, 1] = "Lag Interval";
            excelSheet.Cells[4, 1] = "Lag (h)";
            // A5 names the transiogram; WriteModelResultToExcel reuses it as the label of row 10.
            excelSheet.Cells[5, 1] = "P(" + strFromClass + ", " + strToClass + ")";
            for (int i = 0; i < strBase.GetLength(1); i++)
            {
                excelSheet.Cells[3, i + 2] = strBase[0, i, 0];
            }
            // Lag 0 is written as text and the later lags as numbers.
            excelSheet.Cells[4, 2] = "0";
            for (int i = 0; i < arrLagIntervals.Length; i++)
            {
                excelSheet.Cells[4, i + 3] = arrLagIntervals[i];
            }
            for (int i = 0; i < strBase.GetLength(1); i++)
            {
                excelSheet.Cells[5, i + 2] = strBase[iRowNumber, i, 2];
            }

            excelSheet.Cells[7, 1] = "Method of Fitting";
            excelSheet.Cells[7, 2] = strMethodOfFitting;

            // SaveAs gets no format, and Close then passes the same path as its file name
            // argument.
            excelSheet.SaveAs(strFilePath + "\\" + strFileName, missing, missing, missing, missing, missing, missing, missing, missing, missing);
            excelBook.Close(missing, strFilePath + "\\" + strFileName, missing);
            excelApp.Quit();
            excelApp = null;
        }

        private void viewTransiogramsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = this.tabItem3;
        }

        /// <summary>
        /// Chooses what to do with the selected workbook: interpolate every listed transiogram,
        /// derive Pij from an already fitted reverse Pji, or just open the viewer. It needs a
        /// folder loaded by btnSelectFolder_Click, because labelFileName.Text and excelFileInfo
        /// come from there.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            if (this.strExcelFileFullName == null || listViewExcelFile.SelectedItems.Count == 0)
            {
                MessageBoxEx.Show("Please select an Excel file for viewing a transiogram.");
            }
            else if (Path.GetFileNameWithoutExtension(strExcelFileFullName).IndexOf("P(") == -1 ||
                Path.GetFileNameWithoutExtension(strExcelFileFullName).IndexOf(",") == -1 ||
                Path.GetFileNameWithoutExtension(strExcelFileFullName).IndexOf(")") == -1)
            {
                MessageBoxEx.Show("Please select a correct Excel file for viewing a transiogram.");
            }
            else
            {
                // Finds the selected file's classes and, for off-diagonal pairs, the reverse file
                // P(to,from) and whether it is fitted; for P(a,a) both values stay empty.
                string strFileName_Pji = "";
                string strFittedOrNot_Pji = "";
                string strFromClass = "";
                string strToClass = "";
                for (int i = 0; i < excelFileInfo.Count; i++)
                {
                    if (listViewExcelFile.SelectedItems[0].Text == excelFileInfo[i].FileName)
                    {
                        strFromClass = excelFileInfo[i].FromClass;
                        strToClass = excelFileInfo[i].ToClass;
                        break;
                    }
                }
                if (strToClass != strFromClass)
                {
                    for (int i = 0; i < excelFileInfo.Count; i++)
                    {
                        if (excelFileInfo[i].FromClass == strToClass && excelFileInfo[i].ToClass == strFromClass)
                        {
                            strFileName_Pji = excelFileInfo[i].FileName;
                            strFittedOrNot_Pji = excelFileInfo[i].FittedOrNot;
                            break;
                        }
                    }
                }

                // Whole used range, 0-based: [0,5] is F1, [3,n] is row 4 column n+1, [0,10] is K1
                // and [0,12] is M1.
                string[,] strTransioData = OpenExcel(strExcelFileFullName);

                // Sub-item 1 is the Fitted column and sub-item 2 the Model Name column, in the
                // order btnSelectFolder_Click creates them.
                if (listViewExcelFile.SelectedItems[0].SubItems[2].Text == "Linear interpolation" 
                    && listViewExcelFile.SelectedItems[0].SubItems[1].Text == "no")
                {
                    DialogResult result_linearInt = MessageBoxEx.Show("Using linear interpolation for all the transiograms listed? " + "\n" + "It will take several minutes. ", "Select", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result_linearInt == DialogResult.OK)
                    {
                        // The selected file's parameters are used for every listed file, since all
                        // of them come from one generation run. Example: F1 = 11 reads the last
                        // lag from the twelfth cell of row 4, and Δh from C4.
                        int iNumOfColumns = int.Parse(strTransioData[0, 5]);
                        int iMaxLag = int.Parse(strTransioData[3, iNumOfColumns]);
                        int iDeltaH = int.Parse(strTransioData[3, 2]);
                        int iPixelSize = int.Parse(strTransioData[0, 10]);
                        int iNumOfPixels = int.Parse(strTransioData[0, 12]);
                        this.progressBar.Minimum = 0;
                        this.progressBar.Maximum = listViewExcelFile.Items.Count - 1;
                        this.progressBar.Value = 0;
                        this.progressBar.Visible = true;
                        for (int i = 0; i < listViewExcelFile.Items.Count; i++)
                        {
                            // Each file path is rebuilt from the folder, the list name and the
                            // selected file's extension. The first failure hides the bar and
                            // returns before FileInfo.ini is touched.
                            if (!OpenExcelAndWriteLinearInterpolationData(this.labelFileName.Text + "\\" + listViewExcelFile.Items[i].Text + Path.GetExtension(strExcelFileFullName),
                                "Linear interpolation", iNumOfColumns, iMaxLag, iDeltaH,
                                iPixelSize, iNumOfPixels))
                            {
                                this.progressBar.Visible = false;
                                return;
                            }
                            this.progressBar.Value = i;
                        }

                        // Every entry is marked fitted and the index rewritten only after all
                        // files succeed, which keeps the file and the list in step.
                        for (int i = 0; i < excelFileInfo.Count; i++)
                        {
                            excelFileInfo[i].FittedOrNot = "yes";
                            excelFileInfo[i].ModelName = "Linear interpolation";
                        }
                        // Rewrites FileInfo.ini with the same header and field order that
                        // btnGenerate_Click uses.
                        StreamWriter sw = new StreamWriter(this.labelFileName.Text + "\\" + "FileInfo.ini");
                        sw.Flush();
                        sw.WriteLine("FromClass;ToClass;MethodOfModel;FittedOrNot;ModelName;FileName;FilePath");
                        for (int i = 0; i < excelFileInfo.Count; i++)
                        {
                            sw.WriteLine(excelFileInfo[i].FromClass + ";" + excelFileInfo[i].ToClass + ";"
                                + excelFileInfo[i].MethodOfModel + ";" + excelFileInfo[i].FittedOrNot + ";"
                                + excelFileInfo[i].ModelName + ";"
                                + excelFileInfo[i].FileName + ";" + excelFileInfo[i].FilePath);
                        }
                        sw.Close();
                        sw = null;
                        // Rebuilding the list removes the selection, but strExcelFileFullName
                        // keeps the last path.
                        this.listViewExcelFile.Items.Clear();
                        for (int i = 0; i < excelFileInfo.Count; i++)
                        {
                            ListViewItem lvItem = new ListViewItem();
                            lvItem.Text = excelFileInfo[i].FileName;
                            if (excelFileInfo[i].FittedOrNot == "yes")
                            {
                                lvItem.BackColor = Color.LightGreen;
                                lvItem.SubItems.Add(excelFileInfo[i].FittedOrNot, lvItem.ForeColor, Color.LightGreen, lvItem.Font);
                                lvItem.SubItems.Add(excelFileInfo[i].ModelName, lvItem.ForeColor, Color.LightGreen, lvItem.Font);
                            }
                            else
                            {
                                lvItem.SubItems.Add(excelFileInfo[i].FittedOrNot);
                                lvItem.SubItems.Add(excelFileInfo[i].ModelName);
                            }
                            listViewExcelFile.Items.Add(lvItem);
                        }
                        MessageBoxEx.Show("Linear interpolation has been used for all the transiograms and the results have been saved. ");
                        this.progressBar.Visible = false;
                    }
                }
                else if (listViewExcelFile.SelectedItems[0].SubItems[2].Text.Trim() == ""
                    && listViewExcelFile.SelectedItems[0].SubItems[1].Text == "no" && strFittedOrNot_Pji == "yes")
                {
                    // Offered only when this file has no model name and is unfitted while its
                    // reverse is fitted. Yes writes rows 8-10 of this file from row 10 of the
                    // reverse file.
                    DialogResult result_Pij_fitted = MessageBoxEx.Show(strFileName_Pji + 
                        " has been fitted. Calculate based on the equation: Pij(h)=(Pj/Pi)*Pji(h)?  ", "Select", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result_Pij_fitted == DialogResult.Yes)
                    {
                        // A write failure returns here, leaving FileInfo.ini and the list as they
                        // were.
                        if (!WritePijDataBaseOnPji(this.strExcelFileFullName, this.labelFileName.Text + "\\" + strFileName_Pji + Path.GetExtension(strExcelFileFullName),
                            "Pij(h)=(Pj/Pi)*Pji(h)")) return;

                        for (int i = 0; i < excelFileInfo.Count; i++)
                        {
                            if (excelFileInfo[i].FileName == Path.GetFileNameWithoutExtension(strExcelFileFullName))
                            {
                                excelFileInfo[i].FittedOrNot = "yes";
                                excelFileInfo[i].ModelName = "Pij(h)=(Pj/Pi)*Pji(h)";
                                break;
                            }

                        }
                        StreamWriter sw = new StreamWriter(this.labelFileName.Text + "\\" + "FileInfo.ini");
                        sw.Flush();
                        sw.WriteLine("FromClass;ToClass;MethodOfModel;FittedOrNot;ModelName;FileName;FilePath");
                        for (int i = 0; i < excelFileInfo.Count; i++)
                        {
                            sw.WriteLine(excelFileInfo[i].FromClass + ";" + excelFileInfo[i].ToClass + ";"
                                + excelFileInfo[i].MethodOfModel + ";" + excelFileInfo[i].FittedOrNot + ";"
                                + excelFileInfo[i].ModelName + ";"
                                + excelFileInfo[i].FileName + ";" + excelFileInfo[i].FilePath);
                        }
                        sw.Close();
                        sw = null;
                        this.listViewExcelFile.Items.Clear();
                        for (int i = 0; i < excelFileInfo.Count; i++)
                        {
                            ListViewItem lvItem = new ListViewItem();
                            lvItem.Text = excelFileInfo[i].FileName;
                            if (excelFileInfo[i].FittedOrNot == "yes")
                            {
                                lvItem.BackColor = Color.LightGreen;
                                lvItem.SubItems.Add(excelFileInfo[i].FittedOrNot, lvItem.ForeColor, Color.LightGreen, lvItem.Font);
                                lvItem.SubItems.Add(excelFileInfo[i].ModelName, lvItem.ForeColor, Color.LightGreen, lvItem.Font);
                            }
                            else
                            {
                                lvItem.SubItems.Add(excelFileInfo[i].FittedOrNot);
                                lvItem.SubItems.Add(excelFileInfo[i].ModelName);
                            }
                            listViewExcelFile.Items.Add(lvItem);
                        }
                        MessageBoxEx.Show(Path.GetFileNameWithoutExtension(strExcelFileFullName) + " has been generated by " 
                            + strFileName_Pji + ".  ");
                        // Reads the file again so the viewer gets the rows just written, not the
                        // copy read before.
                        strTransioData = OpenExcel(strExcelFileFullName);
                        frmViewTransiogram frm = new frmViewTransiogram(this.strExcelFileFullName,ref strTransioData);
                        frm.ShowDialog();
                    }
                    else
                    {
                        // Declining still opens the viewer, with the data read earlier.
                        frmViewTransiogram frm = new frmViewTransiogram(this.strExcelFileFullName,ref strTransioData);
                        frm.ShowDialog();
                    }
                }
                else
                {
                    frmViewTransiogram frm = new frmViewTransiogram(this.strExcelFileFullName, ref strTransioData);
                    frm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Loads a result folder: its FileInfo.ini fills excelFileInfo and the three-column list.
        /// The folder path is kept in labelFileName.Text, which the viewing, fitting and
        /// final-result code read as the current folder.
        /// </summary>
        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.SelectedPath = Application.StartupPath + "\\Results";
            DialogResult result = folderDialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                this.listViewExcelFile.Items.Clear();
                // A folder without FileInfo.ini empties the list but keeps the previous folder
                // path and excelFileInfo.
                if (!File.Exists(folderDialog.SelectedPath + "\\FileInfo.ini"))
                {
                    MessageBoxEx.Show("It does not exist a configuration file in this folder. Please select a valid folder.");
                    return;
                }
                this.labelFileName.Text = folderDialog.SelectedPath;
                // Clear removes the columns as well as the items, so the headers are added again
                // each time.
                this.listViewExcelFile.Clear();
                ColumnHeader c1 = new ColumnHeader();
                c1.Text = "File Name";
                c1.Width = 95;
                this.listViewExcelFile.Columns.Add(c1);
                ColumnHeader c2 = new ColumnHeader();
                c2.Text = "Fitted";
                c2.Width = 70;
                this.listViewExcelFile.Columns.Add(c2);
                ColumnHeader c3 = new ColumnHeader();
                c3.Text = "Model Name";
                c3.Width = 150;
                this.listViewExcelFile.Columns.Add(c3);

                string strFullFileName = labelFileName.Text;

                StreamReader sr = new StreamReader(strFullFileName + "\\FileInfo.ini");
                excelFileInfo = new List<ExcelFileInfo>();
                // The first ReadLine takes the header. The loop reads ahead before parsing, so the
                // header is never parsed and blank lines are skipped.
                string strLine = sr.ReadLine();
                while (strLine != null)
                {
                    strLine = sr.ReadLine();
                    if (strLine != null && strLine.Trim() != "")
                    {
                        ExcelFileInfo oneItem = new ExcelFileInfo();
                        // Fields are taken by position, semicolon-separated, in the order of
                        // ExcelFileInfo.
                        oneItem.FromClass = strLine.Split(';')[0];
                        oneItem.ToClass = strLine.Split(';')[1];
                        oneItem.MethodOfModel = strLine.Split(';')[2];
                        oneItem.FittedOrNot = strLine.Split(';')[3];
                        oneItem.ModelName = strLine.Split(';')[4];
                        oneItem.FileName = strLine.Split(';')[5];
                        oneItem.FilePath = strLine.Split(';')[6];
                        excelFileInfo.Add(oneItem);
                    }
                }
                sr.Close();
                sr = null;
                for (int i = 0; i < excelFileInfo.Count; i++)
                {
                    ListViewItem lvItem = new ListViewItem();
                    lvItem.Text = excelFileInfo[i].FileName;
                    // Fitted rows are shaded light green across all three columns.
                    if (excelFileInfo[i].FittedOrNot == "yes")
                    {
                        lvItem.BackColor = Color.LightGreen;
                        lvItem.SubItems.Add(excelFileInfo[i].FittedOrNot, lvItem.ForeColor, Color.LightGreen, lvItem.Font);
                        lvItem.SubItems.Add(excelFileInfo[i].ModelName, lvItem.ForeColor, Color.LightGreen, lvItem.Font);
                    }
                    else
                    {
                        lvItem.SubItems.Add(excelFileInfo[i].FittedOrNot);
                        lvItem.SubItems.Add(excelFileInfo[i].ModelName);
                    }
                    listViewExcelFile.Items.Add(lvItem);
                }

            }
        }

        /// <summary>
        /// Resolves the selected name to a file, trying .xls before .xlsx; if neither exists, the
        /// previous path stays.
        /// </summary>
        private void listViewExcelFile_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (listViewExcelFile.SelectedItems.Count > 0)
            {
                string strFullName = labelFileName.Text + "\\" + listViewExcelFile.SelectedItems[0].Text;
                if (File.Exists(strFullName + ".xls"))
                {
                    this.strExcelFileFullName = strFullName + ".xls";
                }
                else if (File.Exists(strFullName + ".xlsx"))
                {
                    this.strExcelFileFullName = strFullName + ".xlsx";
                }
            }
        }

        /// <summary>
        /// Builds the final workbook. Every transiogram must be fitted, and with Mathematical
        /// models each from-class must have exactly one "1.0-Others" entry. Row 10 of each file
        /// (the values at lags 0, pSize, 2*pSize, ...) then becomes one row of the result, under
        /// two header rows of lags in distance units and in pixels.
        /// </summary>
        private void generateFinalResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The folder check relies on labelFileName.Text, which holds the placeholder text
            // until a folder is selected.
            if (!File.Exists(this.labelFileName.Text + "\\" + "FileInfo.ini"))
            {
                MessageBoxEx.Show("Please select a valid folder first. Select \"Process\" → \"View/Fit Exp. Transiograms\" → \"Select the Folder\".  ");
                return;
            }

            // One unfitted entry stops the whole step.
            for (int i=0; i<excelFileInfo.Count;i++)
            {
                if (excelFileInfo[i].FittedOrNot != "yes")
                {
                    MessageBoxEx.Show("Not all the transiograms have been linear interpolated or model fitted. Please check them. ");
                    return;
                }
            }

            List<string> globalClassNames = new List<string>();
            List<int> globalClassNumbers = new List<int>();
            string strExisted = "";
            // Adds a from-class whenever it differs from the previous entry. This yields each
            // class once as long as the entries are grouped by from-class, as btnGenerate_Click
            // writes them.
            for (int i=0; i< excelFileInfo.Count; i++)
            {
                if (strExisted != excelFileInfo[i].FromClass)
                {
                    strExisted = excelFileInfo[i].FromClass;
                    globalClassNames.Add(strExisted);
                    globalClassNumbers.Add(0);
                }
            }

            // Sorted before counting; globalClassNumbers stays aligned because all its entries are
            // still 0 here.
            globalClassNames.Sort();
            for (int i=0; i< globalClassNames.Count; i++)
            {
                for (int j= 0; j < excelFileInfo.Count; j++)
                {
                    if (globalClassNames[i] == excelFileInfo[j].FromClass && excelFileInfo[j].ModelName == "1.0-Others")
                    {
                        globalClassNumbers[i] = globalClassNumbers[i] + 1;
                    }
                }
            }

            // Only the first entry's method is checked, since all entries come from one generation
            // run. Example: with classes a and b, where only P(a,b) uses 1.0-Others, the counts
            // are 1 and 0 and the message names P(b,j).
            if (excelFileInfo[0].MethodOfModel == "Mathematical models")
            {
                string strUnNormal = "";
                for (int i = 0; i < globalClassNumbers.Count; i++)
                {
                    if (globalClassNumbers[i] != 1)
                    {
                        strUnNormal = strUnNormal + "P(" + globalClassNames[i] + ",j), ";
                    }
                }
                if (strUnNormal != "")
                {
                    // The Substring drops the trailing ", " of the list.
                    MessageBoxEx.Show("Some rows did not use the model of (1.0-others) to meet the sumning-to-one constraint. " + "\n" + "Please go back to check " + strUnNormal.Substring(0, strUnNormal.Length - 2) + ". ");
                    return;
                }
            }

            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Title = "Generate Final Result";
            saveFile.Filter = "Excel 2007 File(*.xlsx)|*.xlsx|Excel File(*.xls)|*.xls";
            saveFile.AddExtension = true;
            saveFile.InitialDirectory = Application.StartupPath + "\\Final Result";
            saveFile.FileName = "Result";
            DialogResult result = saveFile.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            this.progressBar.Minimum = 0;
            this.progressBar.Maximum = excelFileInfo.Count - 1;
            this.progressBar.Value = 0;
            this.progressBar.Visible = true;

            string strFirstFile, strExtension;
            strFirstFile = this.labelFileName.Text + "\\" + excelFileInfo[0].FileName;
            strExtension = "";
            // The extension found for the first file is used for all files.
            if (File.Exists(strFirstFile + ".xls"))
            {
                strExtension = ".xls";
            }
            else if (File.Exists(strFirstFile + ".xlsx"))
            {
                strExtension = ".xlsx";
            }
            string[,] strDataArray = OpenExcel(this.labelFileName.Text + "\\" + excelFileInfo[0].FileName + strExtension);
            // The result width is the pixel count from M1 plus 2: one label column and values for
            // lags 0..M1. Example: M1 = 20 gives 22 columns.
            int ResultColumnNum = int.Parse(strDataArray[0, 12]) + 2;
            string[,] strResultArray = new string[excelFileInfo.Count + 2, ResultColumnNum];
            for (int i = 0; i < strResultArray.GetLength(1); i++)
            {
                if (i == 0)
                {
                    strResultArray[0, i] = "h (distance unit)";
                }
                else
                {
                    // Row 9 of the first file holds the lags in distance units written by
                    // WriteModelResultToExcel.
                    strResultArray[0, i] = strDataArray[8, i];
                }
                if (i == 0)
                {
                    strResultArray[1, i] = "h (pixel length)";
                }
                else
                {
                    // Lag in pixels: 0, 1, 2, ...
                    strResultArray[1, i] = (i - 1).ToString();
                }
            }
            for (int i = 0; i < excelFileInfo.Count; i++)
            {
                // Reads only row 10 from column A: the transiogram's name followed by its values.
                strDataArray = OpenExcelInSpecifiedRange(this.labelFileName.Text + "\\" + excelFileInfo[i].FileName + strExtension,
                    10, 1, 1, ResultColumnNum);
                for (int j = 0; j < strResultArray.GetLength(1); j++)
                {
                    strResultArray[i + 2, j] = strDataArray[0, j];
                }
                this.progressBar.Value = i;
            }
            // Rows of the array become columns of the sheet; see NewExcelFileAndWriteFinalResult.
            NewExcelFileAndWriteFinalResult(saveFile.FileName, strResultArray);
            MessageBoxEx.Show("The final result has been generated in: " + "\n" + saveFile.FileName);
            this.progressBar.Visible = false;
        }

        /// <summary>
        /// Writes the array transposed: element [i, j] goes to sheet row j+1, column i+1, so each
        /// transiogram becomes a column. Example: two classes give 4 transiograms plus 2 header
        /// rows, so 6 columns.
        /// </summary>
        private void NewExcelFileAndWriteFinalResult(string strFullFileName, string[,] strResultArray)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            if (excelApp == null)
            {
                MessageBoxEx.Show("Can not access excel");
                return;
            }
            Microsoft.Office.Interop.Excel.Workbook excelBook = null;
            Microsoft.Office.Interop.Excel.Worksheet excelSheet = null;
            object missing = System.Reflection.Missing.Value;
            excelBook = excelApp.Workbooks.Add(missing);
            excelSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelBook.Worksheets.Add(missing, missing, 1, missing);

            for (int i = 0; i < strResultArray.GetLength(0); i++)
            {
                for (int j = 0; j < strResultArray.GetLength(1); j++)
                {
                    excelSheet.Cells[j + 1, i + 1] = strResultArray[i, j];
                }
            }
            // Saves to the path picked in the save dialog, whose filter offers .xlsx or .xls.
            excelSheet.SaveAs(strFullFileName, missing, missing, missing, missing, missing, missing, missing, missing, missing);
            excelBook.Close(missing, strFullFileName, missing);
            excelApp.Quit();
            excelApp = null;
        }

        /// <summary>
        /// Whole used range of the first sheet from A1; the indexes are 0-based, so Excel cell B4
        /// is [3, 1].
        /// </summary>
        public string[,] OpenExcel(string strFullFileName)
        {
            return OpenExcelInSpecifiedRange(strFullFileName, 1, 1, 0, 0);
        }

        //read a block of the first sheet as text, [row, column] from 0, empty cells null; iNumRows 0 reads the whole used range
        public string[,] OpenExcelInSpecifiedRange(string strFullFileName, int iStartRow, int iStartColumn, int iNumRows, int iNumColumns)
        {
            // Each call starts its own Excel instance, which the finally block quits even when
            // reading throws.
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook excelBook = null;
            object missing = System.Reflection.Missing.Value;
            try
            {
                excelBook = excelApp.Workbooks.Open(strFullFileName);
                Microsoft.Office.Interop.Excel.Worksheet excelSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelBook.Worksheets[1];
                if (iNumRows == 0)
                {
                    iNumRows = excelSheet.UsedRange.Rows.Count;
                    iNumColumns = excelSheet.UsedRange.Columns.Count;
                }
                string[,] strDataArray = new string[iNumRows, iNumColumns];
                for (int i = 0; i < iNumRows; i++)
                {
                    for (int j = 0; j < iNumColumns; j++)
                    {
                        // Value2 returns the raw cell value without currency or date conversion,
                        // and ToString turns it into text.
                        object value = ((Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iStartRow + i, iStartColumn + j]).Value2;
                        strDataArray[i, j] = value == null ? null : value.ToString();
                    }
                }
                return strDataArray;
            }
            finally
            {
                // The workbook is closed without saving, because this path only reads.
                if (excelBook != null) excelBook.Close(false, missing, missing);
                excelApp.Quit();
            }
        }

        //write rows 8-10 of a transiogram file: the model's name (and parameters), the lags 0, pSize, 2*pSize, ..., and the transiogram's values at them
        public bool WriteModelResultToExcel(string strFullFileName, string[] strModelRow, int iPixelSize, string strTransiogramName, double[] dblValues)
        {
            // Writes into an existing workbook and saves it in place. Any exception is shown to
            // the user and turned into false, which the callers use to stop.
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            Microsoft.Office.Interop.Excel.Workbook excelBook = null;
            object missing = System.Reflection.Missing.Value;
            try
            {
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelBook = excelApp.Workbooks.Open(strFullFileName);
                Microsoft.Office.Interop.Excel.Worksheet excelSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelBook.Worksheets[1];
                excelSheet.Cells[8, 1] = "Model";
                // Always six cells, B8 to G8, padded with null, so parameters left by an earlier
                // model are cleared. Example: { "Linear interpolation" } fills B8 and blanks C8 to
                // G8.
                for (int i = 0; i < 6; i++)
                {
                    excelSheet.Cells[8, i + 2] = i < strModelRow.Length ? strModelRow[i] : null;
                }
                excelSheet.Cells[9, 1] = "Lag (h)";
                excelSheet.Cells[10, 1] = strTransiogramName;
                for (int i = 0; i < dblValues.Length; i++)
                {
                    // The lag of value i is i*pSize, so with pSize 5 the values sit at lags 0, 5,
                    // 10, ...
                    excelSheet.Cells[9, i + 2] = i * iPixelSize;
                    excelSheet.Cells[10, i + 2] = dblValues[i];
                }
                // Save keeps the file's existing name and format.
                excelBook.Save();
                return true;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("Can not write the file " + strFullFileName + ": " + ex.Message);
                return false;
            }
            finally
            {
                if (excelBook != null) excelBook.Close(false, missing, missing);
                if (excelApp != null) excelApp.Quit();
            }
        }

        /// <summary>
        /// Interpolates the experimental transiogram (lags in row 4, probabilities in row 5, spaced
        /// Δh apart from lag 0) at every pixel lag from 0 to iNumOfPixels*pSize. The result is
        /// written through WriteModelResultToExcel, and its true or false is passed back.
        /// </summary>
        public bool OpenExcelAndWriteLinearInterpolationData(string strFullFileName, string strMethod, int iNumOfColumns, int iMaxLag, int iDeltaH, int iPixelSize, int iNumOfPixels)
        {
            string[,] strDataArray = OpenExcel(strFullFileName);
            double[] dblValues = new double[iNumOfPixels + 1];
            for (int i = 0; i <= iNumOfPixels; i++)
            {
                //between the experimental points k and k+1 (lags in row 4, probabilities in row 5)
                double h = i * iPixelSize;
                // The segment index is capped at the last pair of points, so lags beyond the last
                // experimental one extend its final segment. Example: Δh 10, pSize 3 and i = 4
                // give h = 12 and k = 1, the segment between lags 10 and 20, so p = p10 + (p20 -
                // p10) * 0.2.
                int k = Math.Min((int)(h / iDeltaH), iNumOfColumns - 2);
                // Column k+1 of row 5 holds lag k*Δh, since column 1 holds lag 0.
                double p0 = double.Parse(strDataArray[4, k + 1]);
                double p1 = double.Parse(strDataArray[4, k + 2]);
                dblValues[i] = p0 + (p1 - p0) * (h - k * iDeltaH) / iDeltaH;
            }
            // strDataArray[4, 0] is A5, the transiogram's name, reused as the label of row 10.
            return WriteModelResultToExcel(strFullFileName, new string[] { strMethod }, iPixelSize, strDataArray[4, 0], dblValues);
        }

        //Pij(h)=(Pj/Pi)*Pji(h), Pj and Pi the proportions in row 1 of the two files, Pji(h) row 10 of the fitted reverse transiogram
        public bool WritePijDataBaseOnPji(string strFileIJ, string strFileJI, string strModelName)
        {
            // Both files are read whole; the reverse file must already carry its fitted values in
            // row 10.
            string[,] strIJ = OpenExcel(strFileIJ);
            string[,] strJI = OpenExcel(strFileJI);
            // H1 of each file is the share of its to-class: in P(i,j) that is Pj, and in P(j,i) it
            // is Pi. Example: Pj 0.2, Pi 0.4 and Pji(h) 0.6 give Pij(h) 0.3.
            double dblPj = double.Parse(strIJ[0, 7]);
            double dblPi = double.Parse(strJI[0, 7]);
            // One value per pixel lag, M1 + 1 in all, read from row 10 of the reverse file
            // starting at column B; that file must have been fitted with the same pixel count.
            double[] dblValues = new double[int.Parse(strIJ[0, 12]) + 1];
            for (int i = 0; i < dblValues.Length; i++)
            {
                dblValues[i] = dblPj / dblPi * double.Parse(strJI[9, i + 1]);
            }
            return WriteModelResultToExcel(strFileIJ, new string[] { strModelName }, int.Parse(strIJ[0, 10]), strIJ[4, 0], dblValues);
        }

        /// <summary>
        /// Opens the References folder under the startup directory through the shell.
        /// </summary>
        private void referencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (System.IO.Directory.Exists(Application.StartupPath + "\\References")== true)
            {
                System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "References"));
            }
            else
            {
                MessageBoxEx.Show("Can not find the folder of references.");
            }

        }

        /// <summary>
        /// Opens the help PDF through the shell's file association for PDFs.
        /// </summary>
        private void tGRAMHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strPdfFileName = Path.Combine(Application.StartupPath, "Help", "TGRAM Help.pdf");
            if (File.Exists(strPdfFileName) == true)
            {
                System.Diagnostics.Process pp = new System.Diagnostics.Process();
                pp.StartInfo.FileName = strPdfFileName;
                pp.Start();
            }
            else
            {
                MessageBoxEx.Show("Can not find the help document.");
            }

        }

        /// <summary>
        /// CheckOnClick has already toggled this item when Click runs. The others are unchecked
        /// only if it ended up checked, while the color is applied and saved either way.
        /// </summary>
        private void blueMoodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (blueMoodToolStripMenuItem.Checked == true)
            {
                blackCoolToolStripMenuItem.Checked = false;
                silverLightToolStripMenuItem.Checked = false;
                vistaGlassToolStripMenuItem.Checked = false;
            }
            strInterfaceColorValue = "blue";
            SetInterfaceColor(strInterfaceColorValue);

            WriteInterfaceColorFile(Application.StartupPath + "\\InterfaceColor.ini", "BlueInterfaceMenuItem");
        }

        /// <summary>
        /// Maps the menu token to the lower-case word the constructor compares. Any other token
        /// leaves the file empty, which the constructor reads as no saved color.
        /// </summary>
        private void WriteInterfaceColorFile(string strFileFullName, string strSelectedMenuName)
        {
            StreamWriter sw = new StreamWriter(strFileFullName);
            if (strSelectedMenuName == "BlueInterfaceMenuItem")
            {
                sw.Flush();
                sw.WriteLine("blue");
            }
            else if (strSelectedMenuName == "BlackInterfaceMenuItem")
            {
                sw.Flush();
                sw.WriteLine("black");
            }
            else if (strSelectedMenuName == "SilverInterfaceMenuItem")
            {
                sw.Flush();
                sw.WriteLine("silver");
            }
            else if (strSelectedMenuName == "GlassInterfaceMenuItem")
            {
                sw.Flush();
                sw.WriteLine("glass");
            }
            sw.Close();
        }

        /// <summary>
        /// Writes the style name exactly as the constructor compares it; an unknown name leaves the
        /// file empty.
        /// </summary>
        private void WriteTabCtrlStyleFile(string strFileFullName, string strSelectedStyleName)
        {
            StreamWriter sw = new StreamWriter(strFileFullName);
            sw.Flush();
            if (strSelectedStyleName == "VS2005")
            {
                sw.WriteLine("VS2005");
            }
            else if (strSelectedStyleName == "VS2005Dock")
            {
                sw.WriteLine("VS2005Dock");
            }
            else if (strSelectedStyleName == "SimulatedTheme")
            {
                sw.WriteLine("SimulatedTheme");
            }
            else if (strSelectedStyleName == "Office2003")
            {
                sw.WriteLine("Office2003");
            }
            else if (strSelectedStyleName == "Office2007Dock")
            {
                sw.WriteLine("Office2007Dock");
            }
            else if (strSelectedStyleName == "Office2007Document")
            {
                sw.WriteLine("Office2007Document");
            }
            sw.Close();
        }

        /// <summary>
        /// Same pattern as the blue item, for the black palette.
        /// </summary>
        private void blackCoolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (blackCoolToolStripMenuItem.Checked == true)
            {
                blueMoodToolStripMenuItem.Checked = false;
                silverLightToolStripMenuItem.Checked = false;
                vistaGlassToolStripMenuItem.Checked = false;
            }
            strInterfaceColorValue = "black";
            SetInterfaceColor(strInterfaceColorValue);
            WriteInterfaceColorFile(Application.StartupPath + "\\InterfaceColor.ini", "BlackInterfaceMenuItem");
        }

        /// <summary>
        /// Same pattern as the blue item, for the silver palette.
        /// </summary>
        private void silverLightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (silverLightToolStripMenuItem.Checked == true)
            {
                blueMoodToolStripMenuItem.Checked = false;
                blackCoolToolStripMenuItem.Checked = false;
                vistaGlassToolStripMenuItem.Checked = false;
            }
            strInterfaceColorValue = "silver";
            SetInterfaceColor(strInterfaceColorValue);
            WriteInterfaceColorFile(Application.StartupPath + "\\InterfaceColor.ini", "SilverInterfaceMenuItem");
        }

        /// <summary>
        /// Checks its own item explicitly instead of relying on CheckOnClick, so clicking the
        /// current style keeps it checked; the choice is saved for the next start.
        /// </summary>
        private void vS2005DockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Dock;
            vS2005DockToolStripMenuItem.Checked = true;
            vS2005ToolStripMenuItem.Checked = false;
            simulatedThemeToolStripMenuItem.Checked = false;
            office2003ToolStripMenuItem.Checked = false;
            office2007DockToolStripMenuItem.Checked = false;
            office2007DocumentToolStripMenuItem.Checked = false;
            WriteTabCtrlStyleFile(Application.StartupPath + "\\TabCtrlStyle.ini", "VS2005Dock");

        }

        /// <summary>
        /// Same pattern as the VS2005Dock item, for the VS2005 tab style.
        /// </summary>
        private void vS2005ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005;
            vS2005DockToolStripMenuItem.Checked = false;
            vS2005ToolStripMenuItem.Checked = true;
            simulatedThemeToolStripMenuItem.Checked = false;
            office2003ToolStripMenuItem.Checked = false;
            office2007DockToolStripMenuItem.Checked = false;
            office2007DocumentToolStripMenuItem.Checked = false;
            WriteTabCtrlStyleFile(Application.StartupPath + "\\TabCtrlStyle.ini", "VS2005");
        }

        private void simulatedThemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.SimulatedTheme;
            vS2005DockToolStripMenuItem.Checked = false;
            vS2005ToolStripMenuItem.Checked = false;
            simulatedThemeToolStripMenuItem.Checked = true;
            office2003ToolStripMenuItem.Checked = false;
            office2007DockToolStripMenuItem.Checked = false;
            office2007DocumentToolStripMenuItem.Checked = false;
            WriteTabCtrlStyleFile(Application.StartupPath + "\\TabCtrlStyle.ini", "SimulatedTheme");
        }

        private void office2003ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2003;
            vS2005DockToolStripMenuItem.Checked = false;
            vS2005ToolStripMenuItem.Checked = false;
            simulatedThemeToolStripMenuItem.Checked = false;
            office2003ToolStripMenuItem.Checked = true;
            office2007DockToolStripMenuItem.Checked = false;
            office2007DocumentToolStripMenuItem.Checked = false;
            WriteTabCtrlStyleFile(Application.StartupPath + "\\TabCtrlStyle.ini", "Office2003");
        }

        private void office2007DockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            vS2005DockToolStripMenuItem.Checked = false;
            vS2005ToolStripMenuItem.Checked = false;
            simulatedThemeToolStripMenuItem.Checked = false;
            office2003ToolStripMenuItem.Checked = false;
            office2007DockToolStripMenuItem.Checked = true;
            office2007DocumentToolStripMenuItem.Checked = false;
            WriteTabCtrlStyleFile(Application.StartupPath + "\\TabCtrlStyle.ini", "Office2007Dock");
        }

        private void office2007DocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            vS2005DockToolStripMenuItem.Checked = false;
            vS2005ToolStripMenuItem.Checked = false;
            simulatedThemeToolStripMenuItem.Checked = false;
            office2003ToolStripMenuItem.Checked = false;
            office2007DockToolStripMenuItem.Checked = false;
            office2007DocumentToolStripMenuItem.Checked = true;
            WriteTabCtrlStyleFile(Application.StartupPath + "\\TabCtrlStyle.ini", "Office2007Document");
        }

        /// <summary>
        /// Same pattern as the blue item, for the glass palette.
        /// </summary>
        private void vistaGlassToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (vistaGlassToolStripMenuItem.Checked == true)
            {
                blueMoodToolStripMenuItem.Checked = false;
                blackCoolToolStripMenuItem.Checked = false;
                silverLightToolStripMenuItem.Checked = false;
            }
            strInterfaceColorValue = "glass";
            SetInterfaceColor(strInterfaceColorValue);
            WriteInterfaceColorFile(Application.StartupPath + "\\InterfaceColor.ini", "GlassInterfaceMenuItem");

        }

        /// <summary>
        /// Opens the shapefile dialog modally from the File menu.
        /// </summary>
        private void addShapefileToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmOpenShapefile frm = new frmOpenShapefile();
            frm.ShowDialog();
        }

        private void saveDefaultMapToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
