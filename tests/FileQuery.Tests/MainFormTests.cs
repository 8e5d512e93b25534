/*
 * Drives a real MainForm through its private controls and handlers, which the shared reflection
 * helpers reach by field name, and checks what a user would see. xUnit builds a new instance for
 * each test, so every test gets its own temporary CSV input and output path. Dispose closes
 * whatever form Open created and deletes those files along with any user template. Open creates
 * the form on first use and then feeds paths through the path box's Enter handler. Run clicks a
 * menu item and pumps messages until the query worker is idle.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BriveNia.QU.File_Query;
using Xunit;
using static FileQuery.Tests.FormTestHelper;

namespace FileQuery.Tests
{
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// A plain select-every-line query, used to put the query box back into a known state after
        /// earlier runs.
        /// </summary>
        const string DefaultQuery = "var query = (\n  from line in inputFile\n  select line\n);";
        /// <summary>
        /// A header plus three data rows with CRLF endings; the assertions below expect the boxes
        /// to show it with bare \n line ends.
        /// </summary>
        readonly string input = TempFile("id,name,city\r\n1,Smith,Oslo\r\n2,Lee,Rome\r\n3,Brown,Paris\r\n");
        /// <summary>
        /// Only a name: nothing creates this file until a test writes output, and File.Delete in
        /// Dispose does nothing if it never appeared.
        /// </summary>
        readonly string output = Path.Combine(Path.GetTempPath(), "fqtest_" + Guid.NewGuid().ToString("N") + ".txt");
        MainForm form;
        string template;

        /// <summary>
        /// Runs after every test; form and template stay null in tests that never opened a file or
        /// made a user template, hence the checks.
        /// </summary>
        public void Dispose()
        {
            if (form != null) { form.Close(); form.Dispose(); }
            File.Delete(input);
            File.Delete(output);
            if (template != null) { RemoveUserTemplate(template); }
        }

        /// <summary>
        /// Reads a private field of the current form by name, so a renamed control breaks these
        /// tests when they run, not when they build.
        /// </summary>
        T C<T>(string name) { return Get<T>(form, name); }
        string Results { get { return C<RichTextBox>("txtResults").Text; } }
        /// <summary>
        /// Items as displayed, in the form "index: name", for example "0: id".
        /// </summary>
        string[] Fields { get { return C<ListBox>("lsbFieldNames").Items.Cast<object>().Select(i => i.ToString()).ToArray(); } }

        /// <summary>
        /// Typing a path and pressing Enter is mimicked by calling the private key handler with a
        /// carriage return. Later calls reuse the same form, which is how tests open a second file
        /// or a missing one.
        /// </summary>
        void Open(string path)
        {
            if (form == null) { form = NewMainForm(); }
            C<ToolStripTextBox>("txtFilePath").Text = path;
            Call(form, "txtFilePath_KeyPress", form, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Pumping lets the worker's completion, posted back through this thread's Windows Forms
        /// synchronization context, run here; the wait fails the test after 60 seconds.
        /// </summary>
        void Run(string menuItem = "tsmiRunQuery")
        {
            C<ToolStripMenuItem>(menuItem).PerformClick();
            PumpUntil(() => !C<BackgroundWorker>("bwQuery").IsBusy);
        }

        void SetQuery(string text) { C<RichTextBox>("txtQuery").Text = text; }

        // start, files, fields and help templates ////////////////////////////////////////////////

        [Fact]
        public void StartShowsWelcomeOnceAndFileMenuNeedsRegistration()
        {
            // Marking the program as never opened makes the new form show the welcome dialog,
            // which CloseModal catches and closes. The form is assigned inside the action so that
            // Dispose can close it.
            global::File_Query.Properties.Settings.Default.HasProgramBeenOpened = false;
            Form welcome = CloseModal(() => form = Show(new MainForm()));
            Assert.IsType<FirstTimeSplashDialog>(welcome);
            // The form sets the flag itself once the dialog has been shown.
            Assert.True(global::File_Query.Properties.Settings.Default.HasProgramBeenOpened);
            // The File menu starts disabled while the path box stays usable, so a file can still
            // be opened by typing its path.
            Assert.False(C<ToolStripMenuItem>("tsmiFile").Enabled);
            Assert.True(C<ToolStripTextBox>("txtFilePath").Enabled);
        }

        [Fact]
        public void PathBoxOpensFileOrRefusesMissingOne()
        {
            Open(input);
            RichTextBox preview = C<RichTextBox>("txtPreview");
            // The preview repeats the file with bare \n line ends, and its first two characters,
            // the header's "id", are bold.
            Assert.StartsWith("id,name,city\n1,Smith,Oslo", preview.Text);
            preview.Select(0, 2);
            Assert.True(preview.SelectionFont.Bold);
            Assert.Equal(new[] { "0: id", "1: name", "2: city" }, Fields);
            Assert.Equal(",", C<ToolStripTextBox>("txtDelimiter").Text);
            Assert.True(C<ToolStripButton>("tsbHeader").Checked && C<ToolStripButton>("tsbDelimited").Checked);
            Assert.Contains("from line in inputFile", C<RichTextBox>("txtQuery").Text);

            // A missing path brings up a message box instead of loading. MessageText reads the
            // text from Mono's private field or falls back to the title.
            Form message = CloseModal(() => Open("/no/such/file.csv"));
            Assert.Contains("does not exist", MessageText(message));
        }

        [Fact]
        public void QuotedFileIsRecognisedOnOpening()
        {
            // The commas inside quotes must not split fields: three fields are still found, and
            // the quoted flag is set without being asked for.
            Open(TempFile("id,name,city\n1,\"Smith, John\",Paris\n2,\"Doe, Jane\",Rome\n"));
            Assert.True(C<ToolStripButton>("tsbQuoted").Checked);
            Assert.Equal(new[] { "0: id", "1: name", "2: city" }, Fields);
            SetQuery("var query = (\n  from line in inputFile\n  select line[1]\n);");
            Run();
            // Field 1 comes back without its quotes but with its comma, and the header name leads
            // the output.
            Assert.Equal("name\nSmith, John\nDoe, Jane\n", Results);
        }

        [Fact]
        public void FilePropertyButtonsRereadFields()
        {
            Open(input);
            // Turning the header off names the fields by position, FIELD0 to FIELD2.
            C<ToolStripButton>("tsbHeader").PerformClick();
            Assert.Equal(new[] { "0: FIELD0", "1: FIELD1", "2: FIELD2" }, Fields);
            // The text change alone rebuilds the field list; with no ";" in the file, each line is
            // a single field.
            C<ToolStripTextBox>("txtDelimiter").Text = ";";
            Assert.Equal(new[] { "0: FIELD0" }, Fields);

            // Switching to fixed width empties the field list until ranges are marked, and turns
            // off delimited mode and its delimiter box.
            C<ToolStripButton>("tsbFixed").PerformClick();
            Assert.Empty(Fields);
            Assert.False(C<ToolStripButton>("tsbDelimited").Checked || C<ToolStripTextBox>("txtDelimiter").Enabled);
            C<RichTextBox>("txtPreview").Select(15, 5);
            C<ToolStripButton>("tsbSetFields").PerformClick();
            Assert.Equal(new[] { "0: FIELD0 (3:5)" }, Fields);
        }

        [Fact]
        public void FieldListSortsAndCopies()
        {
            Open(input);
            // The alphabetical view reorders the entries but keeps each one's original index as
            // its prefix.
            C<ToolStripButton>("tsbFieldViewAlpha").PerformClick();
            Assert.Equal(new[] { "2: city", "0: id", "1: name" }, Fields);
            C<ListBox>("lsbFieldNames").SelectedIndex = 0;
            // Copy takes the selected name without its index prefix.
            C<ToolStripMenuItem>("tsmiCopyFieldName").PerformClick();
            Assert.Equal("city", Clipboard.GetText());
            // Both copy buttons follow the displayed alphabetical order, joined by commas for CSV
            // and by Environment.NewLine for the list.
            C<ToolStripButton>("tsbFieldCBCSV").PerformClick();
            Assert.Equal("city,id,name", Clipboard.GetText());
            C<ToolStripButton>("tsbFieldCBList").PerformClick();
            Assert.Equal("city" + Environment.NewLine + "id" + Environment.NewLine + "name", Clipboard.GetText());
        }

        [Fact]
        public void HelpTemplatePastesIntoQuery()
        {
            // categories are looked up beside the running exe (here the test host), so the
            // shipped category beside the tests is added as the exe would find it
            Open(input);
            ToolStripComboBox categories = C<ToolStripComboBox>("cmbHelpCategory"), items = C<ToolStripComboBox>("cmbHelpItem");
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documentation", "InLineHelp", "Basic Queries");
            // Selecting the added entry fills the item list that the next line searches by name.
            categories.SelectedIndex = categories.Items.Add(new HelpItem { FullPath = shipped, Name = "Basic Queries" });
            items.SelectedItem = items.Items.Cast<HelpItem>().First(i => i.Name == "Count the lines");
            SetQuery("");
            C<ToolStripButton>("tsbPasteHelpItem").PerformClick();
            // Pasting fills the emptied query box with the template's code, including its
            // outOptions.Header line.
            Assert.Equal("var query = (\n  from line in inputFile\n  select line\n).Count();\n\noutOptions.Header = \"LINE_COUNT\";", C<RichTextBox>("txtQuery").Text);
        }

        /// <summary>
        /// Opens the input and pastes a new per-user template, chosen in the help lists.
        /// </summary>
        void PasteUserTemplate()
        {
            // Made before Open, so the category folder exists when the form is first created; the
            // lookup below expects exactly one matching category. The file holds the name, this
            // code and a help line, and only the code is pasted.
            template = UserTemplate("var query = 1;");
            Open(input);
            ToolStripComboBox categories = C<ToolStripComboBox>("cmbHelpCategory");
            categories.SelectedItem = categories.Items.Cast<HelpItem>().Single(c => c.Name == CategoryName(template));
            C<ToolStripComboBox>("cmbHelpItem").SelectedIndex = 0;
            SetQuery("");
            C<ToolStripButton>("tsbPasteHelpItem").PerformClick();
        }

        [Fact]
        public void UserTemplateCategoryShowsAndItsTemplatePastes()
        {
            PasteUserTemplate();
            Assert.Equal("var query = 1;", C<RichTextBox>("txtQuery").Text);
        }

        [Fact]
        public void PastedTemplateCanBeSavedInTheEditor()
        {
            PasteUserTemplate();
            Form message = null;
            CloseModal(() => C<ToolStripMenuItem>("tsmiEditCustomTemplates").PerformClick(), editor =>
            {
                // The editor is a modal dialog of its own, and this callback fills it in while it
                // is open.
                ComboBox categories = (ComboBox)editor.Controls.Find("cmbCategory", true)[0];
                categories.SelectedIndex = categories.FindStringExact(CategoryName(template));
                editor.Controls.Find("txtCode", true)[0].Text = "var query = 2;";
                // Leaving the code box saves the template. The inner CloseModal catches any
                // message box the save raises, and counts only forms newer than the editor.
                message = CloseModal(() => Call(editor, "txtCode_Leave", editor, EventArgs.Empty));
                editor.Close();
            });
            // No message box means the save went through without complaint.
            Assert.Null(message);
            // The template is rewritten with bare \n separators and no trailing line break,
            // keeping its name and help lines around the new code.
            Assert.Equal("Test\nvar query = 2;\n~help", File.ReadAllText(template));
        }

        [Fact]
        public void PreviewNormalizesAndRefreshesAndRecentFilesReopen()
        {
            Open(input);
            RichTextBox preview = C<RichTextBox>("txtPreview");
            // Normalize pads every column to its widest value: "id" and "1" give width 2, "name"
            // and "Smith" give 5, and "city" and "Paris" give 5. That produces "1 " and "name ".
            C<Button>("btnNormalize").PerformClick();
            Assert.StartsWith("id,name ,city \n1 ,Smith,Oslo \n", preview.Text);
            // Refresh rereads the file and undoes the padding.
            C<Button>("btnRefresh").PerformClick();
            Assert.StartsWith("id,name,city\n", preview.Text);

            string other = TempFile("a|b\n1|2\n");
            Open(other);
            // Opening a second file puts the first one in the File menu's recent list, where its
            // entry ends with the path; clicking it reopens that file.
            ToolStripItem recent = C<ToolStripMenuItem>("tsmiFile").DropDownItems.Cast<ToolStripItem>().First(i => i.Text.EndsWith(input));
            recent.PerformClick();
            Assert.Equal(input, C<ToolStripTextBox>("txtFilePath").Text);
            File.Delete(other);
        }

        // running queries ////////////////////////////////////////////////////////////////////////

        [Fact]
        public void RunShowsResultsAndStatus()
        {
            Open(input);
            Run();
            Assert.Equal("id,name,city\n1,Smith,Oslo\n2,Lee,Rome\n3,Brown,Paris\n", Results);
            // The current-line counter has moved off zero by the end of the run.
            Assert.NotEqual("0", C<ToolStripStatusLabel>("tslCurInputLine").Text);
            // The run time is shown as hh:mm:ss.
            Assert.Matches(@"^\d\d:\d\d:\d\d$", C<ToolStripStatusLabel>("tslRunTime").Text);
            Assert.True(C<ToolStripMenuItem>("tsmiRunQuery").Enabled);
        }

        [Fact]
        public void RunWithSourceShowsProgram()
        {
            Open(input);
            // The results start with the output, and the generated program's text, with its
            // QueryProgram class, also appears in them.
            Run("tsmiRunWithSource");
            Assert.StartsWith("id,name,city\n", Results);
            Assert.Contains("class QueryProgram", Results);
        }

        [Fact]
        public void ParseAndTestReportCompilerResult()
        {
            Open(input);
            // Parse and Test finish before PerformClick returns, so no pumping is needed. An
            // unknown identifier gives an error starting with its line number.
            C<ToolStripMenuItem>("tsmiParseQuery").PerformClick();
            Assert.Equal("Compiles Successfully", Results);
            SetQuery("var query = nonsense;");
            C<ToolStripMenuItem>("tsmiTest").PerformClick();
            Assert.StartsWith("Line 1:", Results);
        }

        [Fact]
        public void WritesAndAppendsToOutputFileButNotToInput()
        {
            Open(input);
            ToolStripTextBox outPath = C<ToolStripTextBox>("txtOutputPath");
            outPath.Text = input;
            // Pressing Enter in the output box with the input's own path brings up a refusal and
            // leaves writing to file switched off.
            Form refused = CloseModal(() => Call(form, "txtOutputPath_KeyPress", form, new KeyPressEventArgs('\r')));
            Assert.Contains("same as the input", MessageText(refused));
            Assert.False(C<ToolStripMenuItem>("tsmiWriteToFile").Checked);

            outPath.Text = output;
            Call(form, "txtOutputPath_KeyPress", form, new KeyPressEventArgs('\r'));
            Run();
            Assert.Equal(4, File.ReadAllLines(output).Length);
            Assert.Contains("file://", Results);
            C<ToolStripMenuItem>("tsmiAppend").PerformClick();
            Run();
            // Append mode adds only the three rows and no header: 4 + 3 = 7 lines.
            Assert.Equal(7, File.ReadAllLines(output).Length);
        }

        [Fact]
        public void ResultsSaveAppendHistoryAndNormalize()
        {
            Open(input);
            Run();
            SetQuery("var query = (\n  from line in inputFile\n  select line[1]\n);");
            Run();
            Assert.Equal("name\nSmith\nLee\nBrown\n", Results);
            // History back shows the first run's whole-line results, and forward brings back the
            // field-1 results.
            C<Button>("btnResultHistBack").PerformClick();
            Assert.StartsWith("id,name,city\n", Results);
            C<Button>("btnResultHistForward").PerformClick();
            Assert.StartsWith("name\n", Results);

            // The save dialog gets the path in advance, and CloseModal closes whatever modal form
            // appears during save and during append; the file then holds the results twice.
            Get<SaveFileDialog>(form, "dlgSaveFile").FileName = output;
            CloseModal(() => C<ToolStripMenuItem>("tsmiSaveResultsToFile").PerformClick());
            CloseModal(() => C<ToolStripMenuItem>("tsmiAppendResultsToFile").PerformClick());
            Assert.Equal(Results + Results, File.ReadAllText(output));

            // With the bottom pane's second tab chosen, Normalize pads the results instead of the
            // preview, as the last assertion shows.
            C<TabControl>("tcBottomPane").SelectedIndex = 1;
            SetQuery(DefaultQuery);
            Run();
            C<Button>("btnNormalize").PerformClick();
            Assert.StartsWith("id,name ,city \n1 ,Smith,Oslo \n", Results);
        }

        [Fact]
        public void ValidationErrorShowsTheReportBeforeIt()
        {
            Open(input);
            // MaxLength 3 on field 1 fails Smith and Brown but not Lee, giving 2 failed lines.
            // ErrorOnFaiure turns this into an error whose message comes before the report.
            SetQuery("var options = new ValidationReportOptions(inputFile) { ErrorOnFaiure = true };\noptions[1].MaxLength = 3;\nvar query = inputFile.ValidationReport(options);");
            Run();
            Assert.StartsWith("There was a validation error within the file.", Results);
            Assert.Contains("Lines Failed: 2", Results);
        }

        [Fact]
        public void StopEndsLongQuery()
        {
            Open(input);
            // The sleep keeps the query running far past the 10-second wait below, so only Stop
            // can end it in time.
            SetQuery("System.Threading.Thread.Sleep(60000);\n" + DefaultQuery);
            C<ToolStripMenuItem>("tsmiRunQuery").PerformClick();
            // Run stays disabled while the worker is busy.
            Assert.False(C<ToolStripMenuItem>("tsmiRunQuery").Enabled);
            DateTime started = DateTime.Now;
            // A second of pumping lets the query get going before it is stopped.
            PumpUntil(() => DateTime.Now > started.AddSeconds(1));
            C<ToolStripMenuItem>("tsmiStopQuery").PerformClick();
            PumpUntil(() => !C<BackgroundWorker>("bwQuery").IsBusy, 10000);
            Assert.Equal("The query was stopped.", Results);
            Assert.True(C<ToolStripMenuItem>("tsmiRunQuery").Enabled);
        }

        [Fact]
        public void RunIsSavedToQueryHistory()
        {
            Open(input);
            Run();
            // The history folder lives under roaming application data; the newest file by write
            // time belongs to the run just made.
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BriveNia Software\\File Query\\Query History";
            string[] saved = File.ReadAllLines(Directory.GetFiles(dir).OrderBy(f => File.GetLastWriteTime(f)).Last());
            // The first lines hold "Custom", the input path and the delimiter, and the line at
            // index 4 holds the query.
            Assert.Equal(new[] { "Custom", input, "," }, saved.Take(3));
            Assert.Contains("from line in inputFile", saved[4]);
        }
    }
}
