/*
 * Drives each dialog of the main form through the public method its caller uses. Each test checks
 * what comes back by ref, out or return value, and what the dialog leaves in settings or on disk.
 * CloseModal runs code that shows a modal form and passes that form to the callback, which sets
 * controls and clicks buttons. With one argument, CloseModal returns the form that was shown, such
 * as a message box for MessageText. Tests that change settings, history, templates or folders undo
 * those changes in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BriveNia.QU.File_Query;
using BriveNia.QU.FileIO;
using Xunit;
using static FileQuery.Tests.FormTestHelper;
using Settings = File_Query.Properties.Settings;

namespace FileQuery.Tests
{
    /// <summary>
    /// The main form's dialogs, each through the method its caller uses; a timer fills the shown
    /// dialog and clicks its button.
    /// </summary>
    public class DialogTests
    {
        static T Ctl<T>(Form form, string name) where T : Control
        {
            // Searches the whole control tree; Single throws when no control or more than one has
            // the name, so a renamed or duplicated designer control fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Click(Form form, string button)
        {
            // Raises the button's Click event as a mouse click would.
            Ctl<Button>(form, button).PerformClick();
        }

        [Fact]
        public void DelimFieldsRenamesTheFields()
        {
            var fields = new List<string> { "Field0", "Field1", "Field2" };
            bool ok = false;
            CloseModal(() => ok = new DelimFieldsDialog().GetDelimFields(ref fields, new QUFileInfo(false) { Path = "people.csv" }), d =>
            {
                // The dialog lists the current names one per line; normalising NewLine keeps the
                // check independent of the text box's line ending.
                Assert.Equal("Field0\r\nField1\r\nField2", Ctl<TextBox>(d, "txtFields").Text.Replace(Environment.NewLine, "\r\n"));
                // The trailing line break must not add a fourth, empty name: exactly three names
                // are expected back.
                Ctl<TextBox>(d, "txtFields").Text = "ID\r\nNAME\r\nCITY\r\n";
                Click(d, "btnOK");
            });
            Assert.True(ok);
            Assert.Equal(new[] { "ID", "NAME", "CITY" }, fields);
        }

        [Fact]
        public void DelimFieldsRefusesAWrongNumberOfNames()
        {
            var fields = new List<string> { "Field0", "Field1", "Field2" };
            bool ok = true;
            string message = null;
            CloseModal(() => ok = new DelimFieldsDialog().GetDelimFields(ref fields, new QUFileInfo(false)), d =>
            {
                Ctl<TextBox>(d, "txtFields").Text = "ID\r\nNAME";
                // With two names for three fields, the inner CloseModal catches the message box
                // that OK raises, and the dialog must still be open afterwards.
                message = MessageText(CloseModal(() => Click(d, "btnOK")));
                Assert.True(d.Visible);
                Click(d, "btnCancel");
            });
            Assert.Equal("Enter one name for each of the 3 fields.", message);
            // Cancel makes the method return false and leaves the list passed by ref unchanged.
            Assert.False(ok);
            Assert.Equal(new[] { "Field0", "Field1", "Field2" }, fields);
        }

        [Fact]
        public void OutputFormatWritesTheOptionsBack()
        {
            var options = new QUFileWriterOptions { FileType = new QUFileFormat { Delimiter = ',' } };
            bool writeHeader = false, customHeader = false, ok = false;
            CloseModal(() => ok = new OutputFormatDialog().SetOutputFormat(ref options, ref writeHeader, ref customHeader), d =>
            {
                Assert.Equal(",", Ctl<TextBox>(d, "txtDelimiter").Text);
                // The letter T entered as the delimiter is expected back as a tab; TrimFields,
                // never touched, stays false.
                Ctl<TextBox>(d, "txtDelimiter").Text = "T";
                Ctl<CheckBox>(d, "chkQuoted").Checked = true;
                Ctl<CheckBox>(d, "chkUpperCase").Checked = true;
                Ctl<CheckBox>(d, "chkWriteHeader").Checked = true;
                Ctl<CheckBox>(d, "chkCustomHeader").Checked = true;
                Ctl<TextBox>(d, "txtHeader").Text = "ID\tNAME";
                Ctl<TextBox>(d, "txtFooter").Text = "END";
                Click(d, "btnOK");
            });
            Assert.True(ok);
            Assert.Equal(('\t', true, false, true, "ID\tNAME", "END", true, true),
                (options.FileType.Delimiter, options.FileType.IsQuoted, options.FileType.TrimFields, options.FileType.ToUpperCase,
                 options.Header, options.Footer, writeHeader, customHeader));
        }

        [Fact]
        public void QueryHistoryReturnsTheNewestRunWithItsAction()
        {
            // A unique description marks the entry, so the cleanup removes only this test's file
            // from the real history folder.
            string description = "fqtest " + Guid.NewGuid().ToString("N");
            QueryHistoryData.SaveToFile(description, "people.csv", "var query = inputFile.Count();", '|');
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BriveNia Software\\File Query\\Query History";
            try
            {
                QueryHistoryData data = null;
                QFRunAction action = QFRunAction.RunQuery;
                bool ok = false;
                // The run just saved is expected to show in the dialog. btnSet returns it with the
                // SetQuery action, and the query text comes back ending in a line break.
                CloseModal(() => ok = new QueryHistoryDialog().GetHistoricQuery(out data, out action), d =>
                {
                    Assert.Contains("var query = inputFile.Count();", Ctl<TextBox>(d, "txtQuery").Text);
                    Click(d, "btnSet");
                });
                Assert.True(ok);
                Assert.Equal((description, '|', "var query = inputFile.Count();" + Environment.NewLine, QFRunAction.SetQuery),
                    (data.Description, data.OutputDelimiter, data.QueryText, action));
            }
            finally
            {
                // Each history file starts with its description line, which picks out the file
                // this test made.
                foreach (string file in Directory.GetFiles(dir).Where(f => File.ReadLines(f).First() == description))
                    File.Delete(file);
            }
        }

        [Fact]
        public void FieldListToCBFormatsTheNames()
        {
            string formatted = null;
            bool ok = false;
            // Each name is wrapped in the before and after text, and the results are joined by the
            // between text.
            CloseModal(() => ok = new FieldListToCBDialog().FormatFieldList(new[] { "ID", "NAME" }, out formatted), d =>
            {
                Ctl<TextBox>(d, "txtBefore").Text = "line[\"";
                Ctl<TextBox>(d, "txtAfter").Text = "\"]";
                Ctl<TextBox>(d, "txtBetween").Text = " + ";
                Click(d, "btnOK");
            });
            Assert.True(ok);
            Assert.Equal("line[\"ID\"] + line[\"NAME\"]", formatted);
        }

        [Fact]
        public void PreferencesAreSavedOnOK()
        {
            // The current values are kept for the finally block to restore and save. Both boxes
            // are flipped, and OK must save the flipped values.
            bool utf8 = Settings.Default.DefaultToUTF8, welcome = Settings.Default.DisplayWelcomeScreenAgain;
            try
            {
                CloseModal(() => new PreferencesDialog().UpdatePreferences(), d =>
                {
                    Assert.Equal(utf8, Ctl<CheckBox>(d, "chkDefaultToUTF8").Checked);
                    Ctl<CheckBox>(d, "chkDefaultToUTF8").Checked = !utf8;
                    Ctl<CheckBox>(d, "chkDisplayWelcomeScreenAgain").Checked = !welcome;
                    Click(d, "btnOK");
                });
                Assert.Equal((!utf8, !welcome), (Settings.Default.DefaultToUTF8, Settings.Default.DisplayWelcomeScreenAgain));
            }
            finally
            {
                Settings.Default.DefaultToUTF8 = utf8;
                Settings.Default.DisplayWelcomeScreenAgain = welcome;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            string version = null;
            DialogResult result = DialogResult.None;
            CloseModal(() => result = new AboutDialog().ShowDialog(), d =>
            {
                version = Ctl<Label>(d, "lblVersion").Text;
                Click(d, "btnOK");
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("Version " + typeof(AboutDialog).Assembly.GetName().Version, version);
        }

        [Fact]
        public void WelcomeScreenCheckBoxSetsDisplayWelcomeScreenAgain()
        {
            bool welcome = Settings.Default.DisplayWelcomeScreenAgain;
            try
            {
                // Forcing the setting to false first means the assertion can pass only if checking
                // the box sets it.
                Settings.Default.DisplayWelcomeScreenAgain = false;
                CloseModal(() => new FirstTimeSplashDialog().ShowDialog(), d =>
                {
                    Ctl<CheckBox>(d, "chkShowAgain").Checked = true;
                    Click(d, "btnOK");
                });
                Assert.True(Settings.Default.DisplayWelcomeScreenAgain);
            }
            finally
            {
                Settings.Default.DisplayWelcomeScreenAgain = welcome;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void CustomTemplatesRefusesADuplicateTitle()
        {
            string template = UserTemplate("var query = 1;");
            try
            {
                Form message = null;
                CloseModal(() => new CustomTemplatesDialog().EditCustomTemplates(), templates =>
                {
                    ComboBox categories = Ctl<ComboBox>(templates, "cmbCategory");
                    categories.SelectedIndex = categories.FindStringExact(CategoryName(template));
                    // The test expects the template's category to already hold the title Test, so
                    // entering Test again must raise the duplicate message and leave the template
                    // file's code as it was.
                    Click(templates, "btnAddTemplate");
                    Ctl<TextBox>(templates, "txtTitle").Text = "Test";
                    // The message box raised by btnEnterTitle is caught here; the templates dialog
                    // is then closed directly.
                    message = CloseModal(() => Click(templates, "btnEnterTitle"));
                    templates.Close();
                });
                Assert.Equal("The title already exists in this category.", MessageText(message));
                Assert.Contains("var query = 1;", File.ReadAllText(template));
            }
            finally { RemoveUserTemplate(template); }
        }

        [Fact]
        public void CustomTemplatesRenamedByCodeEditReloadsAfterLeavingTheGroup()
        {
            string template = UserTemplate("var query = 1;");
            string renamed = Path.GetDirectoryName(template) + "\\Renamed.txt";
            try
            {
                Exception error = null;
                string code = null;
                CloseModal(() => new CustomTemplatesDialog().EditCustomTemplates(), templates =>
                {
                    ComboBox categories = Ctl<ComboBox>(templates, "cmbCategory");
                    categories.SelectedIndex = categories.FindStringExact(CategoryName(template));
                    Ctl<TextBox>(templates, "txtTitle").Text = "Renamed";
                    Ctl<RichTextBox>(templates, "txtCode").Text = "var query = 2;";
                    // The two leave handlers are called through Call in the order focus would run
                    // them: first the code box, then its group box. The test expects no exception,
                    // the new code still in the box, the old file gone, and Renamed.txt holding
                    // the title line followed by the code.
                    error = Record.Exception(() =>
                    {
                        Call(templates, "txtCode_Leave", templates, EventArgs.Empty);
                        Call(templates, "groupBox2_Leave", templates, EventArgs.Empty);
                    });
                    code = Ctl<RichTextBox>(templates, "txtCode").Text;
                    templates.Close();
                });
                Assert.Null(error);
                Assert.Equal("var query = 2;", code);
                Assert.False(File.Exists(template));
                Assert.StartsWith("Renamed" + Environment.NewLine + "var query = 2;", File.ReadAllText(renamed));
            }
            finally { RemoveUserTemplate(template); }
        }

        [Fact]
        public void HelpCategoryOfAShippedNameWithoutItsOwnTipIsListed()
        {
            string template = UserTemplate("var query = 1;");
            // A folder and a .tip file named like the test's custom category are placed among the
            // shipped help beside the executable, so the category name exists twice.
            string shipped = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Documentation", "InLineHelp", CategoryName(template));
            try
            {
                Directory.CreateDirectory(shipped);
                File.WriteAllText(shipped + ".tip", "shipped tip");
                HelpFunctions.GetHelpCategories(out List<HelpItem> categories);
                var same = categories.Where(c => c.Name == CategoryName(template)).ToList();
                // Both categories are listed, and only one carries a tooltip, read from the .tip
                // file.
                Assert.Equal(2, same.Count);
                Assert.Equal(new[] { "shipped tip" }, same.Select(c => c.ToolTip).Where(t => t != null));
            }
            finally
            {
                // The folder was created empty, so a non-recursive Delete removes it.
                Directory.Delete(shipped);
                File.Delete(shipped + ".tip");
                RemoveUserTemplate(template);
            }
        }

        [Fact]
        public void CustomTemplatesEditCategoriesAddsACategory()
        {
            string name = "fqtest" + Guid.NewGuid().ToString("N");
            string dir = HelpFunctions.CustomCategoryDir + "\\" + name;
            try
            {
                bool done = false;
                List<string> listed = null;
                // The categories dialog opens from within the templates dialog, so the CloseModal
                // calls are nested; the added name must appear in the list and as a folder under
                // CustomCategoryDir.
                CloseModal(() => done = new CustomTemplatesDialog().EditCustomTemplates(), templates =>
                {
                    CloseModal(() => Click(templates, "btnEditCategories"), categories =>
                    {
                        Ctl<TextBox>(categories, "txtCategory").Text = name;
                        Click(categories, "btnAdd");
                        listed = Ctl<ListBox>(categories, "lsbCategories").Items.Cast<string>().ToList();
                        Click(categories, "btnDone");
                    });
                    Click(templates, "btnDone");
                });
                Assert.True(done);
                Assert.Contains(name, listed);
                Assert.True(Directory.Exists(dir));
            }
            finally
            {
                // The folder exists only if btnAdd created it, hence the check before deleting.
                if (Directory.Exists(dir)) Directory.Delete(dir);
            }
        }
    }
}
