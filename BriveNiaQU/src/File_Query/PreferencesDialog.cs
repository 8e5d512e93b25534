/*
 * Lets the user edit two stored settings, the UTF-8 default and the welcome-screen choice, as
 * check boxes; UpdatePreferences writes them back and saves only when the dialog returns OK.
 */
using System;
using System.Windows.Forms;

using Properties = File_Query.Properties;

namespace BriveNia.QU.File_Query
{
    public partial class PreferencesDialog : Form
    {
        public PreferencesDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the user settings; they are saved only on OK.
        /// </summary>
        public void UpdatePreferences()
        {
            chkDefaultToUTF8.Checked = Properties.Settings.Default.DefaultToUTF8;
            chkDisplayWelcomeScreenAgain.Checked = Properties.Settings.Default.DisplayWelcomeScreenAgain;

            if (this.ShowDialog() == DialogResult.OK)
            {
                Properties.Settings.Default.DefaultToUTF8 = chkDefaultToUTF8.Checked;
                Properties.Settings.Default.DisplayWelcomeScreenAgain = chkDisplayWelcomeScreenAgain.Checked;
                // Save persists the values for later sessions; Cancel leaves the settings as
                // loaded.
                Properties.Settings.Default.Save();
            }
        }
    }
}
