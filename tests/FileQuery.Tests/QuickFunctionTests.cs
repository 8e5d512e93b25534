/*
 * Tests the quick functions two ways. Directly, Build shows a QuickFunctionDialog through one of
 * its Get...Query methods while a WinForms timer fills the controls and clicks Done, and Run
 * compiles and executes the returned query text against a temporary CSV. Through the main form,
 * FromMenu opens a file, clicks a menu item, fills the dialog, and pumps messages until the
 * background query worker finishes; Results then reads the form's output box. The static message
 * field carries the text of the last modal box Build closed, so assertions on it must follow the
 * Build call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BriveNia.QU.File_Query;
using BriveNia.QU.FileIO;
using Xunit;

namespace FileQuery.Tests
{
    /// <summary>
    /// Each quick function: fill its dialog, take the query it builds and run it on a small file.
    /// </summary>
    public class QuickFunctionTests
    {
        /// <summary>
        /// A header plus four records: Ann/Oslo appears on records 1 and 3, Bob/Rome once, and only
        /// R2D2 mixes digits into NAME. The assertions below depend on these counts.
        /// </summary>
        const string Data = "ID,NAME,CITY\n1,Ann,Oslo\n2,Bob,Rome\n3,Ann,Oslo\n4,R2D2,Rome\n";
        /// <summary>
        /// Header fields in file order, passed to each dialog builder. The SelectedIndex values in
        /// the tests are positions in each dialog's own combo list, so they are not indexes into
        /// this list.
        /// </summary>
        static readonly List<string> Names = new List<string> { "ID", "NAME", "CITY" };

        /// <summary>
        /// Matches the dialog's Get...Query methods once the lambdas discard their extra out
        /// arguments. It returns false when the dialog refuses the input.
        /// </summary>
        delegate bool Builder(QuickFunctionDialog d, out string query);
        /// <summary>
        /// Text of the last modal form closed by Build's timer. Run uses it as the failure text
        /// when no query was built.
        /// </summary>
        static string message;

        /// <summary>
        /// Shows the dialog through the builder; a timer fills the controls and clicks Done, and
        /// closes any message box the builder shows afterwards. Null when the builder refuses.
        /// </summary>
        static string Build(Builder build, Action<QuickFunctionDialog> fill = null)
        {
            // Reset so a box closed during an earlier Build cannot satisfy the message assertion
            // of a later test.
            message = null;
            using (var d = new QuickFunctionDialog())
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Ensures the fill and the Done click happen on one tick only. Later ticks just
                // close any message box shown after Done.
                bool done = false;
                timer.Tick += (s, e) =>
                {
                    // The ToList snapshot is needed because Close removes the form from OpenForms
                    // during the loop. Excluding d keeps the dialog itself, which is also modal,
                    // from being treated as a message.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != d && f.Modal).ToList())
                    {
                        message = FormTestHelper.MessageText(f);
                        f.Close();
                    }
                    // Visible turns true only once the dialog is on screen. The timer, owned by
                    // this thread, ticks inside the dialog's modal loop while build is blocked
                    // below.
                    if (!done && d.Visible)
                    {
                        done = true;
                        fill?.Invoke(d);
                        Ctl<Button>(d, "btnDone").PerformClick();
                    }
                };
                timer.Start();
                // Blocks until the dialog closes; the query is returned only when the builder
                // accepts the input.
                return build(d, out string query) ? query : null;
            }
        }

        static T Ctl<T>(Form d, string name) where T : Control
        {
            // Searching all children reaches controls inside nested containers. A missing name
            // throws on [0] and fails the test.
            return (T)d.Controls.Find(name, true)[0];
        }

        static string WriteFile(string content = Data)
        {
            // A fresh folder per file lets each test use data.csv and sibling names such as
            // out.csv or data_1.csv without colliding.
            var dir = Path.Combine(Path.GetTempPath(), "qf_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, "data.csv");
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>
        /// Runs query text through the engine on a delimited file with a header; returns the results
        /// file's text (or outPath's, when given).
        /// </summary>
        static string Run(string query, string path, string outPath = null, QUFileWriterOptions options = null)
        {
            // A null query means the builder refused, and the closed box's text explains why.
            Assert.True(query != null, message);
            var file = new QUFileInfo(true) { Path = path };
            // The file info is analyzed in place through ref before it feeds query source
            // generation.
            FileProcessor.AnalyzeFile(ref file, false);
            var fields = Names.Select(n => new QUField(n, 0, 0)).ToArray();
            // With outPath null the engine writes to QueryProcessor.ResultsFileName, which is the
            // file read at the end.
            var source = SourceCodeText.GetQuerySource(query, file, fields, options ?? new QUFileWriterOptions(), true, false, outPath);
            var errors = QueryProcessor.CompileQuery(source);
            // Compiler errors are reported together with the query text that produced them.
            Assert.True(errors.Count == 0, string.Join("\n", errors) + "\n" + query);
            using (var process = QueryProcessor.StartQuery())
            {
                // Draining standard error before WaitForExit keeps a full redirected pipe from
                // stalling the child process.
                var error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, error + "\n" + query);
            }
            // Stripping \r lets the expected strings use \n whatever line ending the engine
            // writes.
            return File.ReadAllText(outPath ?? QueryProcessor.ResultsFileName).Replace("\r", "");
        }

        [Fact]
        public void LineCount()
        {
            var q = Build((QuickFunctionDialog d, out string s) => d.GetLineCountQuery(out s, out _));
            // The last non-empty line holds the count: four records, header not included.
            Assert.Equal("4", Run(q, WriteFile()).Split('\n').Last(l => l != ""));
        }

        [Fact]
        public void ViewSection()
        {
            var q = Build((QuickFunctionDialog d, out string s) => d.GetViewSectionQuery(out s, out _, true), d =>
            {
                Ctl<TextBox>(d, "txtVSStartLine").Text = "2";
                Ctl<TextBox>(d, "txtVSReadCount").Text = "2";
            });
            var result = Run(q, WriteFile());
            Assert.Contains("2,Bob,Rome\n3,Ann,Oslo", result);
            Assert.DoesNotContain("1,Ann", result);
            Assert.DoesNotContain("R2D2", result);
        }

        [Fact]
        public void DistinctValues()
        {
            var q = Build((QuickFunctionDialog d, out string s) => d.GetFreqOfFieldQuery(out s, out _, Names), d =>
                Ctl<ComboBox>(d, "cmbFFFieldInx1").SelectedIndex = 1);
            var result = Run(q, WriteFile());
            // Ann occurs on records 1 and 3, giving a count of 2, followed by a tab and a further
            // column.
            Assert.StartsWith("Ann\t2\t", result.Split('\n').First(l => l.StartsWith("Ann")));
            Assert.Contains("Bob\t1\t", result);
        }

        [Fact]
        public void FrequencyReport()
        {
            var q = Build((QuickFunctionDialog d, out string s) => d.GetFreqReportQuery(out s, out _, Names), d =>
                Ctl<TextBox>(d, "txtFRTrackLimit").Text = "100");
            var result = Run(q, WriteFile());
            Assert.Contains("Ann", result);
            Assert.Contains("Oslo", result);
        }

        [Fact]
        public void FrequencyReportRefusesEmptyTrackLimit()
        {
            // With an empty track limit the builder shows a message and returns false, so Build
            // yields null.
            var q = Build((QuickFunctionDialog d, out string s) => d.GetFreqReportQuery(out s, out _, Names), d =>
                Ctl<TextBox>(d, "txtFRTrackLimit").Text = "");
            Assert.Null(q);
            Assert.Contains("limit", message);
        }

        [Fact]
        public void FindLinesWhere()
        {
            var q = Build((QuickFunctionDialog d, out string s) => d.GetFindLinesWhereQuery(out s, out _, Names, true), d =>
            {
                Ctl<ComboBox>(d, "cmbFVFFieldInx1").SelectedIndex = 2;
                Ctl<TextBox>(d, "txtFVFParameter1").Text = "Ann";
            });
            var result = Run(q, WriteFile());
            // Records 1 and 3 are adjacent in the output because record 2 is filtered out.
            Assert.Contains("1,Ann,Oslo\n3,Ann,Oslo", result);
            Assert.DoesNotContain("Bob", result);
        }

        [Fact]
        public void FindCharacterType()
        {
            var q = Build((QuickFunctionDialog d, out string s) => d.GetFindCharacterTypeQuery(out s, out _, Names), d =>
            {
                Ctl<ComboBox>(d, "cmbFCTField").SelectedIndex = 2;
                Ctl<ComboBox>(d, "cmbFCTCharType").SelectedIndex = 1;
            });
            var result = Run(q, WriteFile());
            // Only record 4 matches the chosen character type, so no Ann record appears.
            Assert.Contains("4,R2D2,Rome", result);
            Assert.DoesNotContain("Ann", result);
        }

        [Fact]
        public void FieldLength()
        {
            var q = Build((QuickFunctionDialog d, out string s) => d.GetFieldLengthQuery(out s, out _, Names), d =>
            {
                Ctl<ComboBox>(d, "cmbFLType").SelectedIndex = 1;
                Ctl<ComboBox>(d, "cmbFLField").SelectedIndex = 2;
            });
            Assert.Equal("4", Run(q, WriteFile()).Split('\n').Last(l => l != ""));
        }

        [Fact]
        public void DuplicateValues()
        {
            var options = new QUFileWriterOptions();
            // Options pass by ref so the dialog can set the writer options; the same object then
            // goes to Run.
            var q = Build((QuickFunctionDialog d, out string s) => d.GetDuplicateValuesQuery(out s, out _, Names, ref options, true), d =>
            {
                Ctl<ComboBox>(d, "cmbDVField1").SelectedIndex = 1;
                Ctl<ComboBox>(d, "cmbDVField2").SelectedIndex = 3;
            });
            var result = Run(q, WriteFile(), null, options);
            // The Ann and Oslo pair occurs twice and is reported with count 2; the Bob and Rome
            // pair occurs once and is left out.
            Assert.Contains("Ann-Oslo,2", result);
            Assert.DoesNotContain("Bob", result);
        }

        [Fact]
        public void ModifyLayout()
        {
            var path = WriteFile();
            var outPath = path.Replace("data.csv", "out.csv");
            var options = new QUFileWriterOptions();
            bool header = true, custom = false, toFile = true, append = false;
            string outName = outPath;
            Exception dragOver = null;
            // The flags and output name pass by ref; the dialog may change outName, which Run then
            // uses as the output path.
            var q = Build((QuickFunctionDialog d, out string s) => d.GetModifyLayoutQuery(out s, out _, Names, ref options, ref header, ref custom, ref toFile, ref append, ref outName), d =>
            {
                var list = Ctl<ListView>(d, "lsbMLFields");
                // something dragged in from outside while no field is selected
                list.SelectedIndices.Clear();
                dragOver = Record.Exception(() => FormTestHelper.Call(d, "lsbMLFields_DragOver", list,
                    new DragEventArgs(new DataObject("x"), 0, 10, 10, DragDropEffects.Move, DragDropEffects.Move)));
                // Removing the third list entry drops CITY, leaving ID,NAME in the written file.
                list.Items[2].Selected = true;
                Ctl<Button>(d, "btnMLRemoveField").PerformClick();
            });
            Run(q, path, outName, options);
            Assert.Equal("ID,NAME\n1,Ann\n2,Bob\n3,Ann\n4,R2D2\n", File.ReadAllText(outPath).Replace("\r", ""));
            Assert.Null(dragOver);
        }

        [Fact]
        public void UpdateFields()
        {
            bool header = true, toFile = false, append = false;
            string outName = "";
            // toFile is false, so the updated lines go to the results file that Run reads.
            var q = Build((QuickFunctionDialog d, out string s) => d.GetUpdateFieldQuery(out s, out _, Names, false, ref header, "ID,NAME,CITY", ref toFile, ref append, ref outName), d =>
            {
                Ctl<ComboBox>(d, "cmbUFField1").SelectedIndex = 2;
                Ctl<TextBox>(d, "txtUFUpdateValue1").Text = "X";
            });
            var result = Run(q, WriteFile());
            Assert.Contains("1,Ann,X\n2,Bob,X", result);
            Assert.DoesNotContain("Oslo", result);
        }

        [Fact]
        public void ValidateFieldCount()
        {
            var q = Build((QuickFunctionDialog d, out string s) => d.GetValidateFieldCountQuery(out s, out _, 3, ','));
            var result = Run(q, WriteFile(Data + "5,Eve\n"));
            Assert.Equal("6,2", result.Split('\n').Last(l => l != ""));
        }

        [Fact]
        public void ValidateLineLength()
        {
            var q = Build((QuickFunctionDialog d, out string s) => d.GetValidateLineLengthQuery(out s, out _, 10, false, ','));
            var result = Run(q, WriteFile());
            Assert.Equal("5,11", result.Split('\n').Last(l => l != ""));
        }

        // through the main form's menu ///////////////////////////////////////////////////////////

        /// <summary>
        /// Opens the file in the main form (a new one unless given; no path keeps the open file and
        /// the dialog's choices), picks the quick function from its menu, fills the dialog, clicks
        /// Done and waits for the run; returns the form.
        /// </summary>
        static MainForm FromMenu(string path, string menuItem, Action<QuickFunctionDialog> fill, MainForm form = null)
        {
            // A new form unless one is given; reusing a form keeps its open file and the dialog's
            // earlier choices.
            form = form ?? FormTestHelper.NewMainForm();
            if (path != null)
            {
                FormTestHelper.Get<ToolStripTextBox>(form, "txtFilePath").Text = path;
                // Simulates Enter in the path box, which opens the file.
                FormTestHelper.Call(form, "txtFilePath_KeyPress", form, new KeyPressEventArgs('\r'));
            }
            // The menu click shows the dialog modally; the callback fills it and clicks Done
            // before the modal call returns.
            FormTestHelper.CloseModal(() => FormTestHelper.Get<ToolStripMenuItem>(form, menuItem).PerformClick(), d =>
            {
                fill?.Invoke((QuickFunctionDialog)d);
                Ctl<Button>(d, "btnDone").PerformClick();
            });
            // The query runs on bwQuery, so messages are pumped until it finishes before anything
            // reads the results.
            FormTestHelper.PumpUntil(() => !FormTestHelper.Get<BackgroundWorker>(form, "bwQuery").IsBusy);
            return form;
        }

        static string Results(MainForm form)
        {
            return FormTestHelper.Get<RichTextBox>(form, "txtResults").Text;
        }

        [Fact]
        public void ViewEndOfFileShowsEveryLineOfASmallFile()
        {
            // Headerless, pipe-delimited and short enough that the end view shows it whole. The
            // second call on the same form checks that the header file is shown whole too.
            const string noHeader = "10|apple|red\n20|pear|green\n30|plum|purple\n";
            using (var form = FromMenu(WriteFile(noHeader), "tsmiQFViewEndOfFile", null))
            {
                Assert.Equal(noHeader, Results(form));
                FromMenu(WriteFile(), "tsmiQFViewEndOfFile", null, form);
                Assert.Equal(Data, Results(form));
            }
        }

        [Fact]
        public void ViewSectionHeaderOfOneFieldAndLineNumber()
        {
            using (var form = FromMenu(WriteFile(), "tsmiQFViewSection", d =>
            {
                Ctl<TextBox>(d, "txtVSStartLine").Text = "2";
                Ctl<TextBox>(d, "txtVSReadCount").Text = "2";
                // Selecting field 1 with line numbers should give a header of LINE_NUMBER followed
                // by NAME.
                Ctl<RadioButton>(d, "rdoVSFields").Checked = true;
                Ctl<TextBox>(d, "txtVSFields").Text = "1";
                Ctl<CheckBox>(d, "chkVSIncLineNum").Checked = true;
            }))
            {
                Assert.StartsWith("LINE_NUMBER,NAME\n", Results(form));
            }
        }

        [Fact]
        public void ModifyLayoutAndUpdateFieldsWriteTheFileNamedInTheirDialog()
        {
            var path = WriteFile();
            var dir = Path.GetDirectoryName(path);
            using (var form = FromMenu(path, "tsmiQFModifyLayout", d =>
            {
                // A bare file name is written beside the opened data file, in dir.
                FormTestHelper.Get<ToolStripButton>(d, "tsbMLWriteToFile").Checked = true;
                Ctl<TextBox>(d, "txtMLFileName").Text = "layout.csv";
            }))
            {
                Assert.Equal(Data, File.ReadAllText(Path.Combine(dir, "layout.csv")));
                Assert.Contains("layout.csv", Results(form));
                FromMenu(path, "tsmiQFUpdateFields", d =>
                {
                    Ctl<ComboBox>(d, "cmbUFField1").SelectedIndex = 2;
                    Ctl<TextBox>(d, "txtUFUpdateValue1").Text = "X";
                    Ctl<TextBox>(d, "txtUFFileName").Text = "updated.csv";
                }, form);
                Assert.Contains("1,Ann,X\n", File.ReadAllText(Path.Combine(dir, "updated.csv")));
                // The update writes only its own named file: layout.csv keeps its content and no
                // default data_out.csv appears.
                Assert.Equal(Data, File.ReadAllText(Path.Combine(dir, "layout.csv")));
                Assert.False(File.Exists(Path.Combine(dir, "data_out.csv")));
            }
        }

        [Fact]
        public void QuotedWhereValuesWorkWithLikeAndWhenConfirmedAgain()
        {
            // NAME holds a double quote, which the generated query text must carry intact.
            var path = WriteFile("ID,NAME,CITY\n1,O\"Neil,Oslo\n2,Bob,Rome\n");
            Action<ComboBox> like = c => c.SelectedIndex = c.FindStringExact("Like");
            using (var form = FromMenu(path, "tsmiQFFindLinesWhere", d =>
            {
                Ctl<ComboBox>(d, "cmbFVFFieldInx1").SelectedIndex = 2;
                Ctl<TextBox>(d, "txtFVFParameter1").Text = "O\"Neil";
            }))
            {
                Assert.Contains("1,O\"Neil,Oslo", Results(form));
                // With no path and no fill, the dialog opens with its remembered choices and is
                // confirmed again unchanged.
                FromMenu(null, "tsmiQFFindLinesWhere", null, form);
                Assert.Contains("1,O\"Neil,Oslo", Results(form));
                FromMenu(null, "tsmiQFFindLinesWhere", d => like(Ctl<ComboBox>(d, "cmbFVFComparison1")), form);
                Assert.Contains("1,O\"Neil,Oslo", Results(form));

                FromMenu(path, "tsmiQFUpdateFields", d =>
                {
                    Ctl<RadioButton>(d, "rdoUFUpdateWhere").Checked = true;
                    Ctl<ComboBox>(d, "cmbUFWhereField").SelectedIndex = 2;
                    like(Ctl<ComboBox>(d, "cmbUFWhereComparison"));
                    // A Like pattern that itself contains the quote must still match O"Neil.
                    Ctl<TextBox>(d, "txtUFWhereValue").Text = "O\"N";
                    Ctl<ComboBox>(d, "cmbUFField1").SelectedIndex = 2;
                    Ctl<TextBox>(d, "txtUFUpdateValue1").Text = "X";
                }, form);
                Assert.Contains("1,O\"Neil,X\n2,Bob,Rome", Results(form));
                FromMenu(null, "tsmiQFUpdateFields", null, form);
                Assert.Contains("1,O\"Neil,X\n2,Bob,Rome", Results(form));
            }
        }

        [Fact]
        public void SplitFileByRecordCountMakesNoHeaderOnlyFile()
        {
            var path = WriteFile();
            // Splitting four records by 2 gives two files, each with the header; a third,
            // header-only file must not be created or listed.
            using (var form = FromMenu(path, "tsmiQFSplitFile", d => Ctl<TextBox>(d, "txtSFSplitCount").Text = "2"))
            {
                Assert.Equal("ID,NAME,CITY\n1,Ann,Oslo\n2,Bob,Rome\n", File.ReadAllText(path.Replace(".csv", "_1.csv")));
                Assert.Equal("ID,NAME,CITY\n3,Ann,Oslo\n4,R2D2,Rome\n", File.ReadAllText(path.Replace(".csv", "_2.csv")));
                Assert.False(File.Exists(path.Replace(".csv", "_3.csv")));
                Assert.DoesNotContain("data_3", Results(form));
            }
        }
    }
}
