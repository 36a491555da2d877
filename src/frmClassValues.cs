/*
 * A dialog listing, one per line, the class values held by frmMain.m_CurrentWin, with their count.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TGRAM
{
    public partial class frmClassValues : DevComponents.DotNetBar.Office2007Form
    {
        public frmClassValues()
        {
            InitializeComponent();
            string[] strValues = frmMain.m_CurrentWin.m_strFieldValues;
            lblCount.Text = "Number of classes: " + strValues.Length;
            txtClassValues.Lines = strValues;
        }
    }
}
