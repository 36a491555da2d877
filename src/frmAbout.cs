/*
 * An about dialog whose label shows the version number of the running assembly.
 */
using System;
using System.Reflection;
using DevComponents.DotNetBar;

namespace TGRAM
{
    public partial class frmAbout : DevComponents.DotNetBar.Office2007Form
    {
        public frmAbout()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
