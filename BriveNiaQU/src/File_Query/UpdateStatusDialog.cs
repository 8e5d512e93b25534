/*
 * Runs a modal check-for-updates dialog. Showing it starts an asynchronous request to the web
 * service. The reply either reports an error or no update, or stores the package and turns the
 * action button into Update. Clicking Update writes the package to the temp folder, starts it, and
 * closes the dialog with OK, which UpdateProgram returns as true.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using File_Query.com.meltavan.www;

namespace BriveNia.QU.File_Query
{
    public partial class UpdateStatusDialog : Form
    {
        private UpdateState state;
        private string currentFilePath;
        private byte[] package;
        private Service webService;

        public UpdateStatusDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when an update is being applied: the caller must then close.
        /// </summary>
        public bool UpdateProgram(string currentFilePath)
        {
            this.currentFilePath = currentFilePath;
            setState(UpdateState.Check);
            // The Shown handler starts the first check; setting the state here gives the button
            // its label before the dialog appears.
            return ShowDialog() == DialogResult.OK;
        }

        private void UpdateStatusDialog_Shown(object sender, EventArgs e)
        {
            checkForUpdate();
        }

        private void btnAction_Click(object sender, EventArgs e)
        {
            // In the Check state the button repeats the check; in the Update state it installs the
            // stored package.
            if (state == UpdateState.Check)
            {
                checkForUpdate();
                return;
            }

            // The package is the setup program; it is given the open file so it can reopen it.
            string setupPath = Path.Combine(Path.GetTempPath(), "File_Query_Update.exe");
            File.WriteAllBytes(setupPath, package);
            Process.Start(setupPath, string.IsNullOrEmpty(currentFilePath) ? "" : "\"" + currentFilePath + "\"");
            // Setting DialogResult closes the modal dialog with OK; the Close button gives Cancel
            // instead.
            DialogResult = DialogResult.OK;
        }

        private void checkForUpdate()
        {
            // The client and its two handlers are made once, so repeated checks add no handlers. A
            // failed call passes its error and a null package.
            if (webService == null)
            {
                webService = new Service();
                webService.GetUpdatePackageCompleted += (s, e) => packageReceived(e.Error, e.Error == null ? e.Result : null);
                webService.GetUpdatePackageNoKeyCompleted += (s, e) => packageReceived(e.Error, e.Error == null ? e.Result : null);
            }

            // The button stays disabled until packageReceived runs, so no second request can start
            // while one is pending.
            btnAction.Enabled = false;
            lblStatus.Text = "Checking for updates...";

            string version = typeof(UpdateStatusDialog).Assembly.GetName().Version.ToString();
            string key = RegistrationDialog.GetStoredKey();
            // Without a stored key, the request uses the call that takes only the version.
            if (key == null)
            {
                webService.GetUpdatePackageNoKeyAsync(version, null);
            }
            else
            {
                webService.GetUpdatePackageAsync(key, version, null);
            }
        }

        private void packageReceived(Exception error, byte[] result)
        {
            btnAction.Enabled = true;
            if (error != null)
            {
                lblStatus.Text = "The update server could not be reached: " + error.Message;
            }
            else if (result == null || result.Length == 0)
            {
                lblStatus.Text = "File Query is up to date. No update is available.";
            }
            else
            {
                package = result;
                setState(UpdateState.Update);
                lblStatus.Text = "An update is available. Click Update to install it; File Query will close.";
            }
        }

        private void setState(UpdateState newState)
        {
            state = newState;
            btnAction.Text = newState == UpdateState.Check ? "Check Again" : "Update";
        }
    }
}
