/*
 * Checks a typed registration key against the program's byte cyphers, logs a Good key with a web
 * service and stores it in the registry. btnRegister_Click validates the key locally, then for a
 * Good key disables the inputs and starts an asynchronous call that carries the key as user state.
 * The completion handler closes with OK only when the call succeeded, the service returned true
 * and HKLMSet stored the key; otherwise it re-enables the inputs. GetStoredKey and CheckStoredKey
 * read the stored key back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using BriveNia.QU.PKV;
using File_Query.com.meltavan.www;

namespace BriveNia.QU.File_Query
{
    public partial class RegistrationDialog : Form
    {
        /// <summary>
        /// This path and the value name are used both to read the key and as HKLMSet's arguments,
        /// so reading and writing refer to the same value.
        /// </summary>
        internal const string RegistryKeyPath = @"SOFTWARE\BriveNia Software\File Query";
        internal const string RegistryValueName = "RegistrationKey";

        /// <summary>
        /// The program's byte cyphers: a key's bytes at 6-8 and 9-11 must match these.
        /// </summary>
        internal static readonly ushort[,] ByteCyphers = { { 7, 1, 28014 }, { 20, 2, 11867 } };

        /// <summary>
        /// Created on the first Good key and then reused, so the completion handler is attached
        /// only once.
        /// </summary>
        private Service webService;

        public RegistrationDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when a Good key was logged with the web service and stored.
        /// </summary>
        public bool RegisterProgram()
        {
            // Clears the status and re-enables the inputs left over from an earlier showing of
            // this instance.
            lblStatus.Text = "";
            setEnabled(true);
            return ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// The stored key (null when there is none).
        /// </summary>
        internal static string GetStoredKey()
        {
            using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(RegistryKeyPath))
            {
                // Reading with "as string" means a missing key, a missing value or a non-string
                // value all give null.
                return regKey == null ? null : regKey.GetValue(RegistryValueName) as string;
            }
        }

        public static KeyValidity CheckStoredKey()
        {
            string key = GetStoredKey();
            // With no stored key the result is Invalid without calling the checker.
            return key == null ? KeyValidity.Invalid : PKValidation.CheckKey(key, ByteCyphers);
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            string key = txtKey.Text.Trim();

            switch (PKValidation.CheckKey(key, ByteCyphers))
            {
                case KeyValidity.Good:
                    setEnabled(false);
                    lblStatus.Text = "Registering...";
                    if (webService == null)
                    {
                        webService = new Service();
                        webService.LogRegistrationWithUserCompleted += webService_LogRegistrationWithUserCompleted;
                    }
                    // The key is passed again as the last argument; the handler reads it back as
                    // e.UserState and stores exactly that key.
                    webService.LogRegistrationWithUserAsync(key, txtName.Text, txtEmail.Text, key);
                    // Returns without setting DialogResult, so the dialog stays open until the web
                    // call completes.
                    return;
                case KeyValidity.Blacklisted:
                    MessageBox.Show("This registration key has been blacklisted.", "Registration");
                    break;
                case KeyValidity.Phony:
                    MessageBox.Show("This registration key was not issued for File Query.", "Registration");
                    break;
                default:
                    MessageBox.Show("The registration key is invalid. Check that all 30 characters were entered correctly.", "Registration");
                    break;
            }
            // Any key that is not Good closes the dialog as cancelled once its message has been
            // shown.
            DialogResult = DialogResult.Cancel;
        }

        private void webService_LogRegistrationWithUserCompleted(object sender, LogRegistrationWithUserCompletedEventArgs e)
        {
            // Because && stops at the first false, storeKey runs only after the call succeeded,
            // was not cancelled and returned true.
            if (e.Error == null && !e.Cancelled && e.Result && storeKey((string)e.UserState))
            {
                DialogResult = DialogResult.OK;
                return;
            }

            // Clears the status and re-enables the inputs so the user can correct the key or
            // cancel.
            lblStatus.Text = "";
            setEnabled(true);
            MessageBox.Show(e.Error != null ? "The registration server could not be reached: " + e.Error.Message
                : "The registration was not accepted.", "Registration");
        }

        // Writing under HKEY_LOCAL_MACHINE needs rights this program may lack, so HKLMSet does it.
        private static bool storeKey(string key)
        {
            ProcessStartInfo psi = new ProcessStartInfo(Path.Combine(Application.StartupPath, "HKLMSet.exe"),
                "\"" + RegistryKeyPath + "\" " + RegistryValueName + " \"" + key + "\"");
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            try
            {
                using (Process p = Process.Start(psi))
                {
                    // The UI thread waits until HKLMSet exits, and an exit code of 0 is taken as
                    // success.
                    p.WaitForExit();
                    return p.ExitCode == 0;
                }
            }
            catch (Exception)
            {
                // A start failure, such as a missing HKLMSet.exe, counts as the key not being
                // stored.
                return false;
            }
        }

        private void setEnabled(bool enabled)
        {
            txtName.Enabled = enabled;
            txtEmail.Enabled = enabled;
            txtKey.Enabled = enabled;
            btnRegister.Enabled = enabled;
        }
    }
}
