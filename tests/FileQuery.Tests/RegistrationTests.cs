/*
 * Tests registration and update checking. One test runs HKLMSet.exe under mono to store a value in
 * HKLM, then calls its Main directly with too few arguments. The others drive the main form's
 * Register and Check for Updates dialogs through FormTestHelper. The form field holds whichever
 * main form a test opens so Dispose can close it afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriveNia.QU.File_Query;
using Microsoft.Win32;
using Xunit;
using static FileQuery.Tests.FormTestHelper;

namespace FileQuery.Tests
{
    public class RegistrationTests : IDisposable
    {
        // 30 characters without dashes; its last six are not its checksum.
        const string BadChecksumKey = "ABCDE-FGHIJ-KLMNO-PQRST-UVWXY-Z2345";
        MainForm form;

        public void Dispose()
        {
            // Only tests that open the main form set it; the registry test leaves it null.
            if (form != null) { form.Close(); form.Dispose(); }
        }

        // registration, updates and HKLMSet ///////////////////////////////////////////////////////

        [Fact]
        public void HKLMSetStoresValueOrRefusesWrongArgumentCount()
        {
            // xunit runs a shadow copy: CodeBase is the build folder. Mono splits arguments like a
            // shell, so the key path is quoted to keep its backslash.
            string exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(RegistrationTests).Assembly.CodeBase).LocalPath), "HKLMSet.exe");
            // The exe path is quoted too, so a folder name containing spaces stays one argument.
            using (Process p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"SOFTWARE\\FileQueryTest\" RegistrationKey TEST-VALUE") { UseShellExecute = false }))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\FileQueryTest"))
            {
                Assert.Equal("TEST-VALUE", key.GetValue("RegistrationKey"));
            }
            // Deleting the key lets the test run again from a clean state.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\FileQueryTest");

            // Main is looked up as non-public and static; with two arguments instead of three it
            // must return 1.
            MethodInfo main = Assembly.LoadFrom(exe).GetType("HKLM_Set.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal(1, main.Invoke(null, new object[] { new[] { @"SOFTWARE\FileQueryTest", "RegistrationKey" } }));
        }

        /// <summary>
        /// Empty, too short, and well-formed but with a failing checksum.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("ABC-123")]
        [InlineData(BadChecksumKey)]
        public void RegisterRefusesBadKeyWithMessage(string key)
        {
            form = NewMainForm();
            Form message = null;
            Form dialog = CloseModal(() => Get<ToolStripMenuItem>(form, "tsmiRegister").PerformClick(), d =>
            {
                Get<TextBox>(d, "txtKey").Text = key;
                // The nested CloseModal captures the message box the Register click raises.
                message = CloseModal(() => Get<Button>(d, "btnRegister").PerformClick());
            });

            Assert.IsType<RegistrationDialog>(dialog);
            Assert.Contains("invalid", MessageText(message));
            // A rejected key leaves the File menu disabled.
            Assert.False(Get<ToolStripMenuItem>(form, "tsmiFile").Enabled);
        }

        [Fact]
        public void CheckForUpdatesFindsNoneAndProgramStaysOpen()
        {
            form = NewMainForm();
            Func<Form, bool> answered = d => Get<Label>(d, "lblStatus").Text.Contains("up to date");
            Form dialog = CloseModal(() => Get<ToolStripMenuItem>(form, "tsmiCheckForUpdates").PerformClick(), d =>
            {
                // Polls up to 500 times at 20 ms, about 10 seconds, pumping messages so the status
                // label can update.
                for (int i = 0; i < 500 && !answered(d); i++) { Application.DoEvents(); Thread.Sleep(20); }
                Get<Button>(d, "btnClose").PerformClick();
            });

            Assert.True(answered(dialog));
            // Closing the update dialog must leave the main form open.
            Assert.True(form.Visible && !form.IsDisposed);
        }
    }
}
