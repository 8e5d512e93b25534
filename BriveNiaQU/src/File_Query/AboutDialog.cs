/*
 * Shows the program name and fills the version label from the running assembly's version once
 * InitializeComponent has created it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    public partial class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();

            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
