using System;
using System.Windows.Forms;

using Properties = File_Query.Properties;

namespace BriveNia.QU.File_Query
{
    public partial class FirstTimeSplashDialog : Form
    {
        public FirstTimeSplashDialog()
        {
            InitializeComponent();
        }

        private void FirstTimeSplashDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The check box is bound to DisplayWelcomeScreenAgain; its value is kept however the dialog closes.
            Properties.Settings.Default.Save();
        }
    }
}
