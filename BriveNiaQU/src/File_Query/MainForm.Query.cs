/*
 * Loads query text into the editor, turns it into a standalone program and runs that program on a
 * BackgroundWorker while timers and controls track the run. runQuery checks the open file and
 * output path, then calls compileExe, which builds source from the query, the field layout and the
 * output settings. Only after a successful compile does it save the query to history and start
 * bwQuery. The worker polls the process so a stop request can kill it, and the completion handler
 * restores the controls, builds the results text and adds it to the results history.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using BriveNia.QU.FileIO;

namespace BriveNia.QU.File_Query
{
    public partial class MainForm
    {
        /// <summary>
        /// Holds the source from the last compile, so runQuery can pass it to the worker when
        /// showSource is set.
        /// </summary>
        private string querySource = "";

        /// <summary>
        /// AppendQuery adds the text on a new line; every other action replaces the editor text,
        /// and RunQuery then runs it at once.
        /// </summary>
        private void loadQuery(string text, string description, char outDelimiter, QFRunAction runAction)
        {
            if (runAction == QFRunAction.AppendQuery)
            {
                txtQuery.Text += Environment.NewLine + text;
            }
            else
            {
                txtQuery.Text = text;
            }
            txtQuery.ProcessAllText();

            // set after the text, whose change marks the query as Custom
            curQueryType = description;
            outFormat.FileType.Delimiter = outDelimiter;

            if (runAction == QFRunAction.RunQuery)
            {
                runQuery();
            }
        }

        /// <summary>
        /// Builds the query program and compiles it to QueryProcessor.ExeFileName; compiler errors
        /// go to the results.
        /// </summary>
        private bool compileExe()
        {
            // Fixed-width files pass each field's name, start and length; delimited files pass
            // each field with start and length 0.
            QUField[] fields = (curFile.Type == QUFileType.Fixed
                ? fixedFields.Select(f => new QUField(f.FieldName, f.FieldStart, f.FieldLength))
                : delimFields.Select(f => new QUField(f, 0, 0))).ToArray();

            // The output path is passed only when writing to a file, and null otherwise.
            querySource = SourceCodeText.GetQuerySource(txtQuery.Text, curFile, fields, outFormat, writeHeader, customHeader,
                tsmiWriteToFile.Checked ? dlgSaveFile.FileName : null);
            List<string> errors = QueryProcessor.CompileQuery(querySource);

            if (errors.Count > 0)
            {
                // Errors are shown one per line, with the generated source after a blank line when
                // showSource is set.
                setResultsText(String.Join(Environment.NewLine, errors) + (showSource ? Environment.NewLine + Environment.NewLine + querySource : ""));
                tcBottomPane.SelectedIndex = 1;
                return false;
            }
            return true;
        }

        private void runQuery()
        {
            if (dlgOpenFile.FileName == "")
            {
                MessageBox.Show("You must have a file open before running.");
                return;
            }
            // A busy worker stops the call first, and the output path is checked before compiling,
            // so a bad path costs no compile.
            if (bwQuery.IsBusy || (tsmiWriteToFile.Checked && !canWriteToFile(dlgSaveFile.FileName)) || !compileExe())
            {
                return;
            }

            QueryHistoryData.SaveToFile(curQueryType, curFile.Path, txtQuery.Text, outFormat.FileType.Delimiter);

            setComponentEnable(false);
            tcBottomPane.SelectedIndex = 1;
            queryStartTime = DateTime.Now;
            tslRunTime.Text = "00:00:00";
            tmrRunTime.Enabled = tmrCurInputLine.Enabled = true;
            tspbRunning.Style = ProgressBarStyle.Marquee;

            // showSource is only set during this call, so the source goes with the run
            bwQuery.RunWorkerAsync(showSource ? querySource : null);
        }

        private void bwQuery_DoWork(object sender, DoWorkEventArgs e)
        {
            using (Process query = QueryProcessor.StartQuery())
            {
                // Reading stderr starts before the wait loop, so a process that fills the error
                // pipe cannot stall waiting for a reader.
                var error = query.StartInfo.RedirectStandardError ? query.StandardError.ReadToEndAsync() : null;
                // Waiting in 200 ms slices lets the loop notice a cancel request while the process
                // runs.
                while (!query.WaitForExit(200))
                {
                    if (bwQuery.CancellationPending)
                    {
                        query.Kill();
                        // Waits after Kill so the process has really exited before it is disposed.
                        query.WaitForExit();
                        e.Cancel = true;
                        return;
                    }
                }
                // Slot 0 holds the stderr text only on a non-zero exit code with stderr read; slot
                // 1 holds the source passed as the argument, or null.
                e.Result = new string[] { query.ExitCode != 0 && error != null ? error.Result : null, (string)e.Argument };
            }
        }

        private void bwQuery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The timers are stopped, then ticked once, so the run time and input line show their
            // final values.
            tmrRunTime.Enabled = tmrCurInputLine.Enabled = false;
            tmrRunTime_Tick(this, EventArgs.Empty);
            tmrCurInputLine_Tick(this, EventArgs.Empty);
            tspbRunning.Style = ProgressBarStyle.Blocks;
            setComponentEnable(true);

            string results;
            if (e.Cancelled) { results = "The query was stopped."; }
            else if (e.Error != null) { results = e.Error.Message; }
            else
            {
                string[] run = (string[])e.Result;
                // a failed query shows its error, then what it wrote to the results before it stopped
                if (run[0] != null) { results = run[0] + (File.Exists(QueryProcessor.ResultsFileName) ? File.ReadAllText(QueryProcessor.ResultsFileName, CustomEncoders.InputEncoding) : ""); }
                else if (tsmiWriteToFile.Checked) { results = "The results were written to " + new Uri(Path.GetFullPath(dlgSaveFile.FileName)).AbsoluteUri; }
                else { results = File.ReadAllText(QueryProcessor.ResultsFileName, CustomEncoders.InputEncoding); }

                if (run[1] != null) { results += Environment.NewLine + Environment.NewLine + run[1]; }
            }

            resultsHistory.Add(results);
            // The view moves to the newest entry, so forward is off and back is on only if an
            // earlier run exists; after a third run the index is 2.
            resultsHistoryIndex = resultsHistory.Count - 1;
            btnResultHistBack.Enabled = (resultsHistoryIndex > 0);
            btnResultHistForward.Enabled = false;

            setResultsText(results);
            tcBottomPane.SelectedIndex = 1;
        }

        private void testSyntax()
        {
            tsmiParseQuery_Click(this, EventArgs.Empty);
        }

        private bool canWriteToFile(string path)
        {
            // Compares the path strings as written against the path box and the open file's path.
            if (path == txtFilePath.Text || path == curFile.Path)
            {
                MessageBox.Show("The output file can not be the same as the input file.");
                return false;
            }
            // An empty path tests the empty string, which Directory.Exists rejects, so it is
            // reported as a missing folder.
            if (!Directory.Exists(path == "" ? "" : Path.GetDirectoryName(path)))
            {
                MessageBox.Show("The output folder does not exist.");
                return false;
            }
            return true;
        }

        private void setResultsText(string text)
        {
            txtResults.Text = text;
        }

        private void setComponentEnable(bool enable)
        {
            // Run-related controls follow enable, Stop does the opposite, and the editor is
            // read-only while a query runs.
            tsmiRunQuery.Enabled = tsmiRunWithSource.Enabled = tsmiParseQuery.Enabled = tsmiTest.Enabled = tsbRun.Enabled = enable;
            tsmiQuickFunctions.Enabled = tsQuickFunctions.Enabled = tsFilePath.Enabled = tsOutputPath.Enabled = enable;
            tsmiStopQuery.Enabled = !enable;
            txtQuery.ReadOnly = !enable;
        }
    }
}
