using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriveNia.QU.File_Query;
using Xunit;

namespace FileQuery.Tests
{
    /// <summary>
    /// Helpers for tests that drive the real forms (they need DISPLAY, e.g. Xvfb :99).
    /// </summary>
    static class FormTestHelper
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        public static string TempFile(string text, string extension = ".csv")
        {
            string path = Path.Combine(Path.GetTempPath(), "fqtest_" + Guid.NewGuid().ToString("N") + extension);
            File.WriteAllText(path, text);
            return path;
        }

        static string shippedHelp = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Documentation");
        static bool madeShippedHelp;

        /// <summary>
        /// A new per-user template category holding the template "Test" with the code; returns the
        /// template's path. Help categories are read beside the running exe first, here the test
        /// host, which has none: an empty help folder stands there until RemoveUserTemplate.
        /// </summary>
        public static string UserTemplate(string code)
        {
            if (!Directory.Exists(shippedHelp))
            {
                Directory.CreateDirectory(Path.Combine(shippedHelp, "InLineHelp"));
                madeShippedHelp = true;
            }
            string dir = HelpFunctions.CustomCategoryDir + "\\fqtest" + Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "\\Test.txt", "Test" + Environment.NewLine + code + Environment.NewLine + "~help");
            return dir + "\\Test.txt";
        }

        public static void RemoveUserTemplate(string template)
        {
            Directory.Delete(Path.GetDirectoryName(template), true);
            if (madeShippedHelp) { Directory.Delete(shippedHelp, true); }
            madeShippedHelp = false;
        }

        public static string CategoryName(string template)
        {
            return Path.GetFileName(Path.GetDirectoryName(template));
        }

        /// <summary>
        /// Shows the form on this thread with the Windows Forms synchronization context, so
        /// BackgroundWorker completions come back to it.
        /// </summary>
        public static T Show<T>(T form) where T : Form
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// A shown MainForm without the welcome dialog.
        /// </summary>
        public static MainForm NewMainForm()
        {
            global::File_Query.Properties.Settings.Default.HasProgramBeenOpened = true;
            global::File_Query.Properties.Settings.Default.DisplayWelcomeScreenAgain = false;
            return Show(new MainForm());
        }

        public static T Get<T>(object target, string member)
        {
            return (T)target.GetType().GetField(member, Any).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        public static void PumpUntil(Func<bool> done, int timeoutMs = 60000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>
        /// Runs an action that opens a modal form (dialog or message box) and hands the first new
        /// visible modal form to onShown, which by default closes it. Returns that form.
        /// </summary>
        public static Form CloseModal(Action action, Action<Form> onShown = null)
        {
            Form modal = null;
            var known = Application.OpenForms.Cast<Form>().ToList();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => !known.Contains(o) && o.Visible && o.Modal);
                if (f == null) { return; }
                timer.Stop();
                modal = f;
                (onShown ?? (x => x.Close()))(f);
            };
            timer.Start();
            action();
            timer.Dispose();
            return modal;
        }

        /// <summary>
        /// The message of a message box form (Mono keeps it in msgbox_text), else its title.
        /// </summary>
        public static string MessageText(Form messageBox)
        {
            FieldInfo text = messageBox.GetType().GetField("msgbox_text", Any);
            return text != null ? (string)text.GetValue(messageBox) : messageBox.Text;
        }
    }
}
