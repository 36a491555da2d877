/*
 * Lets the user pick a point shapefile and a class field, then loads it as the only layer of the
 * current main window. Each edit of the path rereads the file, fills m_ds and m_shp, and lists its
 * columns. OK can only go ahead once that read has succeeded. It then takes the field's class
 * values from frmMain.GetUniqueValue and gives each value its own point colour. It can also store
 * the choice in StartMap.ini.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using SharpMap.Data;
using SharpMap.Data.Providers;
using SharpMap.Layers;
using SharpMap.Rendering.Thematics;
using SharpMap.Styles;

namespace TGRAM
{
    public partial class frmOpenShapefile : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Both are set together only after a read succeeds and are reset to null on every path
        /// edit, so they always belong to the current text or are both null.
        /// </summary>
        FeatureDataSet m_ds;
        ShapeFile m_shp;

        public frmOpenShapefile()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "Shapefile(*.shp)|*.shp";
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = openFile.FileName;
            }
        }

        //列出所选shapefile的字段
        private void txtPath_TextChanged(object sender, EventArgs e)
        {
            m_ds = null;
            m_shp = null;
            cboField.Items.Clear();
            string strPath = txtPath.Text.Trim();
            // Only an existing path ending in .shp, in any case, is read; otherwise the field list
            // stays empty and m_ds stays null.
            if (!strPath.ToLower().EndsWith(".shp") || !File.Exists(strPath)) return;
            try
            {
                ShapeFile shp = new ShapeFile(strPath, true);
                FeatureDataSet ds = new FeatureDataSet();
                // Querying the file's full extent loads every feature, so the columns and later
                // the class values cover the whole file.
                shp.ExecuteIntersectionQuery(shp.GetExtents(), ds);
                for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
                {
                    cboField.Items.Add(ds.Tables[0].Columns[i].ColumnName);
                }
                m_ds = ds;
                m_shp = shp;
            }
            catch (Exception ex)
            {
                // If the read fails partway, some field names may already be listed, but m_ds is
                // still null, so OK refuses.
                MessageBoxEx.Show("Can not read the shapefile: " + ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strPath = txtPath.Text.Trim();
            if (strPath == "")
            {
                MessageBoxEx.Show("Please select a shapefile.");
                return;
            }
            if (!File.Exists(strPath))
            {
                MessageBoxEx.Show("The shapefile does not exist, please check it.");
                return;
            }
            if (m_ds == null || cboField.Text.Trim() == "")
            {
                MessageBoxEx.Show("Please select the class field.");
                return;
            }
            strPath = Path.GetFullPath(strPath);
            string strField = cboField.Text;
            // These class values become the style keys and the lines written to StartMap.ini; an
            // empty list stops here before the map is touched.
            ArrayList strList = frmMain.GetUniqueValue(m_ds, strField);
            if (strList.Count == 0)
            {
                MessageBoxEx.Show("The shapefile has no class values in this field.");
                return;
            }

            frmMain main = frmMain.m_CurrentWin;
            Dictionary<string, IStyle> dict = new Dictionary<string, IStyle>();
            for (int i = 0; i < strList.Count; i++)
            {
                VectorStyle myStyle = new VectorStyle();
                myStyle.PointSize = 5.0F;
                ((SolidBrush)myStyle.PointColor).Color = main.pointColor[i % main.pointColor.Length];
                dict.Add(strList[i].ToString(), myStyle);
            }
            VectorLayer layVector = new VectorLayer(Path.GetFileName(strPath));
            layVector.DataSource = m_shp;
            // A feature whose field text matches no key is drawn in the first class value's style.
            layVector.Theme = new UniqueValuesTheme<string>(strField, dict, dict[strList[0].ToString()]);

            // Clearing first means the map and cboLayer hold exactly this one layer afterwards.
            main.mapBox1.Map.Layers.Clear();
            main.mapBox1.Map.Layers.Add(layVector);
            main.mapBox1.Map.ZoomToExtents();
            main.mapBox1.Refresh();
            main.cboLayer.Items.Clear();
            for (int j = 0; j < main.mapBox1.Map.Layers.Count; j++)
            {
                main.cboLayer.Items.Add(main.mapBox1.Map.Layers[j].LayerName);
            }
            main.Text = Path.GetFileName(strPath) + " - TGRAM Studio";

            if (chkDefault.Checked)
            {
                // The file holds the full path, the field, the value count and then one value per
                // line. For classes 1, 2 and 3 that gives six lines ending 3, 1, 2, 3.
                using (StreamWriter sw = new StreamWriter(Path.Combine(Application.StartupPath, "StartMap.ini")))
                {
                    sw.WriteLine(strPath);
                    sw.WriteLine(strField);
                    sw.WriteLine(strList.Count);
                    foreach (object value in strList) sw.WriteLine(value.ToString());
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
