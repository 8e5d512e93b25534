/*
 * Runs the main window's event handlers, which keep a shared file description (curFile), the field
 * lists and the output settings in step with the toolbar, menus and text panes. At load it takes
 * files from the command line: it opens the first and builds query code that concatenates any
 * others onto it. Most toggles write straight into curFile and then rebuild the field list or
 * re-bold the header line of the preview. While a query runs, two timers poll a status file and
 * the start time to show progress, speed and time remaining. Quick-function and history dialogs
 * are created on first use, kept for reuse, and hand the query text they build to loadQuery.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Linq;
using System.Windows.Forms;

using BriveNia.QU.FileIO;
using BriveNia.QU.File_Query.Library;
using Properties = File_Query.Properties;

namespace BriveNia.QU.File_Query
{
    public partial class MainForm : Form
    {
        // application events //////////////////////////////////////////////////////////////////////////////////
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Assigning true before false makes the property register a change, so the false value
            // actually reaches the underlying rich text control instead of being skipped as
            // already set.
            txtPreview.AutoWordSelection = true; txtPreview.AutoWordSelection = false;
            txtResults.AutoWordSelection = true; txtResults.AutoWordSelection = false;

            // check for an open file
            string[] args = Environment.GetCommandLineArgs();

            // Command-line files are opened only when the File menu is enabled; args[0] is the
            // program path, so args[1] is the first file.
            if (args.Length > 1 && tsmiFile.Enabled)
            {
                // we'll load the first file...
                setupFile(args[1]);

                // check for appended files
                if (args.Length > 2)
                {
                    // setup the needed parameters
                    QUFileInfo appFile = new QUFileInfo(true) { TrimFields = curFile.TrimFields };
                    // One QUFileInfo is reused for every appended file; only its Path changes each
                    // pass, and it keeps the trim setting of the main file.
                    string varName;
                    StringBuilder querySource = new StringBuilder(1024);
                    // Collects "inputFile.Concat(inA).Concat(inB)..." one file at a time, where
                    // each name comes from that file's variable name.
                    StringBuilder queryAppendLine = new StringBuilder("var appendedFiles = inputFile.Concat(in");

                    for (int i = 2; i < args.Length; i++)
                    {
                        // The analysis reads from appFile.Path, so the path has to be set before
                        // AnalyzeFile runs.
                        appFile.Path = args[i];
                        // The file name without extension is the starting variable name; it is
                        // passed by ref, so the name appended below is whatever GetFormatSource
                        // leaves in it.
                        varName = Path.GetFileNameWithoutExtension(args[i]);

                        FileProcessor.AnalyzeFile(ref appFile, Properties.Settings.Default.DefaultToUTF8);

                        querySource.Append(SourceCodeText.GetFormatSource(appFile, curFile, ref varName));
                        queryAppendLine.Append(varName);
                        queryAppendLine.Append(").Concat(in");
                    }

                    // Each pass leaves a trailing ").Concat(in" of 11 characters; cutting 10 keeps
                    // its ")". For files A and B, "...Concat(inA).Concat(inB).Concat(in" becomes
                    // "...Concat(inA).Concat(inB)", and then ";" is added.
                    queryAppendLine.Length -= 10;
                    queryAppendLine.AppendLine(";");

                    querySource.AppendLine(queryAppendLine.ToString());

                    string queryHead = "//When querying multiple files at once, the Line Count, Current Line and Time Remaining values may not be correct." + Environment.NewLine;

                    // The existing query is rewritten to read from appendedFiles instead of
                    // inputFile, so it runs over every file. The declarations and the warning
                    // comment are placed in front of it.
                    txtQuery.Text = queryHead + querySource.ToString() + txtQuery.Text.Replace("inputFile", "appendedFiles");
                    txtQuery.ProcessAllText();
                }
            }

            // check for first demo
            if (!Properties.Settings.Default.HasProgramBeenOpened || Properties.Settings.Default.DisplayWelcomeScreenAgain)
            {
                // The flag is saved before the dialog opens, so the first-run check passes at the
                // next start even if the program ends while the dialog is still showing.
                Properties.Settings.Default.HasProgramBeenOpened = true;
                Properties.Settings.Default.Save();

                (new FirstTimeSplashDialog()).ShowDialog();
            }
        }

        /// <summary>
        /// Both path boxes are sized to the form width less 100 pixels, which leaves room for the
        /// other items on their tool strips. The strips then re-run their layout so the new widths
        /// take effect.
        /// </summary>
        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            // set the output path and results text width
            txtFilePath.Size = new Size(this.Width - 100, txtFilePath.Height);
            txtOutputPath.Size = new Size(this.Width - 100, txtOutputPath.Height);
            tsFilePath.PerformLayout();
            tsOutputPath.PerformLayout();
        }

        /// <summary>
        /// Gives focus to the first panel after a drag so that the splitter bar itself does not
        /// keep it.
        /// </summary>
        private void scMain_SplitterMoved(object sender, SplitterEventArgs e)
        {
            scMain.Panel1.Focus();
        }

        private void scQueryInfo_SplitterMoved(object sender, SplitterEventArgs e)
        {
            scQueryInfo.Panel1.Focus();
        }

        /// <summary>
        /// Refresh reloads the preview only, so it is enabled on the preview tab (index 0) and
        /// disabled on the results tab.
        /// </summary>
        private void tcBottomPane_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnRefresh.Enabled = tcBottomPane.SelectedIndex == 0;
        }

        /// <summary>
        /// Polls the file in which the running query writes its current input line. It turns that
        /// line into a taskbar progress value, a lines-per-hour rate and an hh:mm:ss time
        /// remaining.
        /// </summary>
        private void tmrCurInputLine_Tick(object sender, EventArgs e)
        {
            if (File.Exists(QueryProcessor.StatusFileName))
            {
                // ReadWrite sharing lets this read go ahead while the query process still has the
                // file open for writing.
                using (StreamReader sr = new StreamReader(new FileStream(QueryProcessor.StatusFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), CustomEncoders.InputEncoding))
                {
                    long curInputLine = Convert.ToInt64(sr.ReadLine());

                    // Taskbar progress is measured against the estimated line count even when an
                    // exact count is known.
                    Windows7TaskbarExtension.SetProgressValue(this, (ulong)curInputLine, (ulong)curFile.EstLineCount);

                    TimeSpan runTime = DateTime.Now - queryStartTime;
                    // Example: 50,000 lines after 60 seconds gives 60 runs per hour and so
                    // 3,000,000 lines per hour.
                    double runsPerHour = 3600.0 / runTime.TotalSeconds;
                    long inputPerHour = Convert.ToInt64(curInputLine * runsPerHour);

                    // just in case we happen to go over the estmated amount early...
                    long estLinesLeft = (curFile.LineCount > 0 ? curFile.LineCount : curFile.EstLineCount) - curInputLine;

                    // An estimate that is too low could otherwise show a negative time remaining.
                    if (estLinesLeft < 0) { estLinesLeft = 0; }

                    // With no measured rate yet, zero hours are shown rather than dividing by
                    // zero. Continuing the example, 150,000 lines left at 3,000,000 per hour is
                    // 0.05 hours, which is shown as 00:03:00.
                    double inputHoursLeft = (inputPerHour > 0) ? (double)estLinesLeft / (double)inputPerHour : 0;

                    var tsTimeRemaining = TimeSpan.FromHours(inputHoursLeft);
                    tslCurInputLine.Text = String.Format("{0:#,0}", curInputLine);
                    tslLinesPerHour.Text = String.Format("{0:#,0}", inputPerHour);
                    tslTimeRemaining.Text = String.Format("{0:00}", tsTimeRemaining.Hours) + ":" + String.Format("{0:00}", tsTimeRemaining.Minutes) +
                        ":" + String.Format("{0:00}", tsTimeRemaining.Seconds);
                }
            }
            else
            {
                // With no status file there is no running query to report, so the counters are
                // reset.
                tslCurInputLine.Text = "0";
                tslLinesPerHour.Text = "";
                tslTimeRemaining.Text = "";
            }
        }

        private void tmrRunTime_Tick(object sender, EventArgs e)
        {
            // queryRunTime is kept in a field because btnNormalize_Click uses it to decide whether
            // to ask for confirmation.
            queryRunTime = DateTime.Now - queryStartTime;
            tslRunTime.Text = String.Format("{0:00}", queryRunTime.Hours) + ":" + String.Format("{0:00}", queryRunTime.Minutes) +
                ":" + String.Format("{0:00}", queryRunTime.Seconds);
        }

        // global controls //////////////////////////////////////////////////////////////////////////////////////
        #region File Properties 
        private void tsmiAppend_CheckedChanged(object sender, EventArgs e)
        {
            curFile.Append = tsmiAppend.Checked;
        }

        /// <summary>
        /// The delimited and fixed buttons exclude each other: checking one unchecks the other, and
        /// that raises the other handler too. Trimming is switched off for delimited files.
        /// </summary>
        private void tsbDelimited_CheckedChanged(object sender, EventArgs e)
        {
            if (tsbDelimited.Checked)
            {
                tsbFixed.Checked = false;
                tsbTrimFields.Checked = false;

                curFile.Type = QUFileType.Delimited;
                tsQuickFunctions.Enabled = true;
                setupDelimFields(false);

                setBoldHeaderLine(txtPreview);
            }
            else if (!tsbFixed.Checked) // forces a file type so both can't go false
            {
                // Re-checking raises this handler again through the first branch, which restores
                // the delimited settings.
                tsbDelimited.Checked = true;
            }

            // A delimiter can be edited only for delimited files.
            txtDelimiter.Enabled = tsbDelimited.Checked;
        }

        private void tsbFixed_CheckedChanged(object sender, EventArgs e)
        {
            // Fixed-width files have no header line and no quoting, and trimming is turned on.
            // Clearing the fixed fields first makes the field list start empty for the new layout.
            if (tsbFixed.Checked)
            {
                clearFixedFields();

                tsbDelimited.Checked = false;
                tsbHeader.Checked = false;
                tsbQuoted.Checked = false;
                tsbTrimFields.Checked = true;

                curFile.Type = QUFileType.Fixed;
                curFile.Quoted = false;

                setBoldHeaderLine(txtPreview);
            }
            else if (!tsbDelimited.Checked) // forces a file type so both can't go false
            {
                tsbDelimited.Checked = true;
            }
        }

        private void tsbHeader_CheckedChanged(object sender, EventArgs e)
        {
            curFile.HasHeader = tsbHeader.Checked;

            setBoldHeaderLine(txtPreview);
        }

        private void tsbMultiEol_CheckedChanged(object sender, EventArgs e)
        {
            curFile.MultiEol = tsbMultiEol.Checked;
        }

        private void tsbQuoted_CheckedChanged(object sender, EventArgs e)
        {
            curFile.Quoted = tsbQuoted.Checked;
            // Until the user changes the output format themselves, its quoting follows the input
            // file.
            if (!outFormatChanged) { outFormat.FileType.IsQuoted = tsbQuoted.Checked; }
        }

        private void tsbTrimFields_CheckedChanged(object sender, EventArgs e)
        {
            curFile.TrimFields = tsbTrimFields.Checked;
        }

        private void tsbUpperCase_CheckedChanged(object sender, EventArgs e)
        {
            curFile.UpperCase = tsbUpperCase.Checked;
        }

        private void tsbUseUTF8_CheckedChanged(object sender, EventArgs e)
        {
            CustomEncoders.UseUTF8 = tsbUseUTF8.Checked;
            // The preview is re-read with the new encoding only when a file with content is
            // loaded; Run being enabled is used as the sign that a file is open.
            if (tsbRun.Enabled && curFile.Size > 0L) { refreshPreview(); }
        }

        private void txtDelimiter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows Enter so the one-character delimiter box does not take a line break.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void txtDelimiter_TextChanged(object sender, EventArgs e)
        {
            if (txtDelimiter.Text.Length > 0)
            {
                // A typed "T" stands for a tab, and only the first character is used: "T" gives
                // '\t' and "|x" gives '|'. An emptied box keeps the previous delimiter.
                curFile.Delimiter = txtDelimiter.Text.Replace('T', '\t')[0];
                // The output delimiter follows the input one until the output format has been
                // customised.
                if (!outFormatChanged) { outFormat.FileType.Delimiter = txtDelimiter.Text.Replace('T', '\t')[0]; }

                setupDelimFields(false);
            }
        }

        private void txtDelimiter_MouseUp(object sender, MouseEventArgs e)
        {
            txtDelimiter.SelectAll();
        }

        /// <summary>
        /// Italic marks a path that has been typed but not yet applied. The font is set on
        /// whichever ToolStripTextBox raised the event.
        /// </summary>
        private void txtFilePath_TextChanged(object sender, EventArgs e)
        {
            //italicize it
            ((ToolStripTextBox)sender).Font = new Font(txtFilePath.Font, FontStyle.Italic);
        }

        private void txtFilePath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)13))
            {
                setupFile(txtFilePath.Text);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leaving the box applies the path only if it is still italic, meaning it has been edited
        /// since it was last applied.
        /// </summary>
        private void txtFilePath_Leave(object sender, EventArgs e)
        {
            if (txtFilePath.Font.Italic)
            {
                setupFile(txtFilePath.Text);
            }
        }
        #endregion

        #region Output properties
        /// <summary>
        /// Enter applies the typed output path. It is refused if it equals the input path or its
        /// folder does not exist; if accepted, the font goes back to regular and writing to a file
        /// is turned on.
        /// </summary>
        private void txtOutputPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)13))
            {
                e.Handled = true;

                if (txtOutputPath.Text == txtFilePath.Text)
                {
                    MessageBox.Show("The output file can not be the same as the input file.");
                    return;
                }

                if (!Directory.Exists(Path.GetDirectoryName(txtOutputPath.Text)))
                {
                    MessageBox.Show("The output folder does not exist.");
                    return;
                }

                dlgSaveFile.FileName = txtOutputPath.Text;
                txtOutputPath.Font = new Font(txtFilePath.Font, FontStyle.Regular);
                tsmiWriteToFile.Checked = true;
            }
        }

        /// <summary>
        /// Runs the same checks as pressing Enter, but only for a path still shown in italics. A
        /// rejected path stays italic, so leaving the box again shows the message again.
        /// </summary>
        private void txtOutputPath_Leave(object sender, EventArgs e)
        {
            if (txtOutputPath.Font.Italic)
            {
                if (txtOutputPath.Text == txtFilePath.Text)
                {
                    MessageBox.Show("The output file can not be the same as the input file.");
                    return;
                }

                if (!Directory.Exists(Path.GetDirectoryName(txtOutputPath.Text)))
                {
                    MessageBox.Show("The output folder does not exist.");
                    return;
                }

                dlgSaveFile.FileName = txtOutputPath.Text;
                txtOutputPath.Font = new Font(txtFilePath.Font, FontStyle.Regular);
                tsmiWriteToFile.Checked = true;
            }
        }
        #endregion

        #region Various text controls
        private void txtPreview_MouseClick(object sender, MouseEventArgs e)
        {
            updateStatusBar();
        }

        private void txtPreview_KeyUp(object sender, KeyEventArgs e)
        {
            updateStatusBar();
        }

        private void txtPreview_TextChanged(object sender, EventArgs e)
        {
            setBoldHeaderLine(txtPreview);
        }

        /// <summary>
        /// Only a jump of more than 6 characters, such as a paste or a whole query being loaded,
        /// marks the query as Custom. It also resets the output delimiter to the input delimiter;
        /// ordinary typing changes the length by 1 and does neither.
        /// </summary>
        private void txtQuery_TextChanged(object sender, EventArgs e)
        {
            if (Math.Abs(txtQuery.Text.Length - curQueryLength) > 6)
            {
                curQueryType = "Custom";
                outFormat.FileType.Delimiter = curFile.Delimiter;
            }

            curQueryLength = txtQuery.Text.Length;
        }

        private void txtResults_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Links starting with "http:" or "https:" open in the default browser, and any other
            // link is treated as a file path to open.
            if (e.LinkText.StartsWith("http:") || e.LinkText.StartsWith("https:"))
            {
                System.Diagnostics.Process.Start(e.LinkText);
            }
            else
            {
                setupFile(e.LinkText);
            }
        }

        private void txtResults_TextChanged(object sender, EventArgs e)
        {
            setBoldHeaderLine(txtResults);
        }
        #endregion

        #region Bottom Pane Controls
        private void btnNormalize_Click(object sender, EventArgs e)
        {
            // Short-circuit order matters here: the preview tab normalizes at once. The results
            // tab asks for confirmation only when the last run took 60 seconds or more, since
            // results cannot be reloaded without running again.
            if (tcBottomPane.SelectedIndex == 0 || (tcBottomPane.SelectedIndex == 1 && (queryRunTime.TotalSeconds < 60 || MessageBox.Show(
                "The results window can not be refreshed.  If you want to see the original" +
                " results again, you will need to re-run the query.  Do you still want to" +
                " normalize the results?", "Normalize Results Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)))
            {
                normalizeTextBox();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            refreshPreview();
        }

        /// <summary>
        /// resultsHistoryIndex moves through resultsHistory. Back is enabled only while an earlier
        /// entry exists, and a step in one direction always makes the opposite step possible.
        /// </summary>
        private void btnResultHistBack_Click(object sender, EventArgs e)
        {
            if (resultsHistoryIndex > 0)
            {
                setResultsText(resultsHistory[--resultsHistoryIndex]);

                btnResultHistForward.Enabled = true;
                btnResultHistBack.Enabled = (resultsHistoryIndex > 0);
            }
        }

        private void btnResultHistForward_Click(object sender, EventArgs e)
        {
            if (resultsHistoryIndex < (resultsHistory.Count - 1))
            {
                setResultsText(resultsHistory[++resultsHistoryIndex]);

                btnResultHistBack.Enabled = true;
                btnResultHistForward.Enabled = (resultsHistoryIndex < (resultsHistory.Count - 1));
            }
        }
        #endregion

        #region Right Pane Controls
        /// <summary>
        /// Copies the field names from getSortedFields joined by commas. Any clipboard failure, for
        /// example the clipboard being held by another program, is shown as a message instead of
        /// being raised.
        /// </summary>
        private void tsbFieldCBCSV_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(String.Join(",", getSortedFields().ToArray()));
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error writing to the clipboard.  Please try again.");
            }
        }

        private void tsbFieldCBList_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(String.Join(Environment.NewLine, getSortedFields().ToArray()));
            }
            catch
            {
                MessageBox.Show("There was an error writing to the clipboard.  Please try again.");
            }
        }

        /// <summary>
        /// The formatting dialog is created once and reused; the clipboard is written only when the
        /// dialog reports success.
        /// </summary>
        private void tsbFieldToCBCustom_Click(object sender, EventArgs e)
        {
            if (dlgFieldListToCB == null)
            {
                dlgFieldListToCB = new FieldListToCBDialog();
            }

            string formattedFieldList;
            if (dlgFieldListToCB.FormatFieldList(getSortedFields().ToArray(), out formattedFieldList))
            {
                try
                {
                    Clipboard.SetText(formattedFieldList);
                }
                catch
                {
                    MessageBox.Show("There was an error writing to the clipboard.  Please try again.");
                }
            }
        }

        /// <summary>
        /// Lists the fields sorted by name but keeps each one's original position as its number,
        /// e.g. "2: Amount" may come before "0: Name". Fixed fields also show "(start:length)".
        /// </summary>
        private void tsbFieldViewAlpha_Click(object sender, EventArgs e)
        {
            tsbFieldViewNum.Checked = false; tsbFieldViewAlpha.Checked = true;

            string oldFieldName = null;
            if (lsbFieldNames.SelectedItem != null)
            {
                oldFieldName = lsbFieldNames.SelectedItem.ToString();
            }

            if (curFile.Type == QUFileType.Delimited)
            {
                lsbFieldNames.Items.Clear();
                foreach (var f in delimFields.Select((f, i) => new { Index = i, Title = f }).OrderBy(f => f.Title))
                {
                    lsbFieldNames.Items.Add(f.Index.ToString() + ": " + f.Title);
                }
            }
            else
            {
                lsbFieldNames.Items.Clear();
                foreach (var f in fixedFields.Select((f, i) => new { Index = i, Title = f.FieldName, Start = f.FieldStart, Length = f.FieldLength }).OrderBy(f => f.Title))
                {
                    lsbFieldNames.Items.Add(f.Index.ToString() + ": " + f.Title + " (" + f.Start.ToString() + ":" + f.Length.ToString() + ")");
                }
            }

            if (oldFieldName != null)
            {
                // Entries keep their "index: name" text in both orders, so the old text finds the
                // same field again. When nothing matches, FindString returns -1 and the selection
                // is cleared.
                lsbFieldNames.SelectedIndex = lsbFieldNames.FindString(oldFieldName);
            }
        }

        private void tsbFieldViewNum_Click(object sender, EventArgs e)
        {
            tsbFieldViewNum.Checked = true; tsbFieldViewAlpha.Checked = false;

            string oldFieldName = null;
            if (lsbFieldNames.SelectedItem != null)
            {
                oldFieldName = lsbFieldNames.SelectedItem.ToString();
            }

            if (curFile.Type == QUFileType.Delimited)
            {
                lsbFieldNames.Items.Clear();
                for (int i = 0; i < delimFields.Count; i++)
                {
                    lsbFieldNames.Items.Add(i.ToString() + ": " + delimFields[i]);
                }
            }
            else
            {
                lsbFieldNames.Items.Clear();
                for (int i = 0; i < fixedFields.Count; i++)
                {
                    lsbFieldNames.Items.Add(i.ToString() + ": " + fixedFields[i].FieldName + " (" + fixedFields[i].FieldStart + ":" + fixedFields[i].FieldLength + ")");
                }
            }

            if (oldFieldName != null)
            {
                lsbFieldNames.SelectedIndex = lsbFieldNames.FindString(oldFieldName);
            }
        }

        /// <summary>
        /// Turning the header on or off changes where delimited field names come from, so the list
        /// is rebuilt. Unless the output format is customised, header writing follows the input
        /// file.
        /// </summary>
        private void tsbHeader_Click(object sender, EventArgs e)
        {
            if (tsbDelimited.Checked)
            {
                setupDelimFields(true);
            }
            if (!outFormatChanged) { writeHeader = curFile.HasHeader; }
            setBoldHeaderLine(txtPreview);
        }

        private void tsbOpenOutput_Click(object sender, EventArgs e)
        {
            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                // Picking the input file as output is refused, and the dialog's file name is put
                // back to the current output path.
                if (dlgSaveFile.FileName == dlgOpenFile.FileName)
                {
                    dlgSaveFile.FileName = txtOutputPath.Text;
                    MessageBox.Show("The output file can not be the same as the input file.");
                    return;
                }

                txtOutputPath.Text = dlgSaveFile.FileName;
                txtOutputPath.Font = new Font(txtFilePath.Font, FontStyle.Regular);
                tsmiWriteToFile.Checked = true;
            }
        }

        private void tsbPasteHelpItem_Click(object sender, EventArgs e)
        {
            // Pastes the body of the chosen help item file at the caret, replacing any selection.
            // The first line and any line starting with '~' are dropped, while empty lines are
            // kept.
            if (cmbHelpItem.SelectedIndex >= 0)
            {
                StringBuilder sb = new StringBuilder(1024);
                StreamReader sr = new StreamReader(((HelpItem)cmbHelpItem.SelectedItem).FullPath);

                // skip the first line because it always is a MadLib line
                sr.ReadLine();

                while (!sr.EndOfStream)
                {
                    string curLine = sr.ReadLine();
                    if (curLine.Length == 0 || curLine[0] != '~')
                    {
                        sb.Append(curLine + Environment.NewLine);
                    }
                }
                sr.Close();

                // The final newline is removed so the snippet does not add a blank line after the
                // insertion point; Math.Max guards against an empty body.
                txtQuery.SelectedText = sb.ToString().Substring(0, Math.Max(0, sb.Length - Environment.NewLine.Length));
                txtQuery.ProcessAllText();
            }
            else
            {
                MessageBox.Show("No help items are selected.");
            }
        }

        private void tsbQueryHistory_Click(object sender, EventArgs e)
        {
            if (dlgQueryHistory == null)
            {
                dlgQueryHistory = new QueryHistoryDialog();
            }

            QueryHistoryData queryData;
            QFRunAction runAction;

            if (dlgQueryHistory.GetHistoricQuery(out queryData, out runAction))
            {
                loadQuery(queryData.QueryText, queryData.Description, queryData.OutputDelimiter, runAction);
            }
        }

        /// <summary>
        /// Quoting changes how a delimited header line splits into names, so the names are re-read
        /// only when a header is in use.
        /// </summary>
        private void tsbQuoted_Click(object sender, EventArgs e)
        {
            if (tsbDelimited.Checked && tsbHeader.Checked)
            {
                setupDelimFields(true);
            }
        }

        private void tsbSetFields_Click(object sender, EventArgs e)
        {
            if (tsbFixed.Checked)
            {
                setupFixedFields();
            }
            else
            {
                // Resets the list colour before the delimited fields are edited.
                lsbFieldNames.ForeColor = Color.Black; // needed for skipped fields

                if (dlgDelimFields == null)
                {
                    dlgDelimFields = new DelimFieldsDialog();
                }

                // delimFields is passed by ref and may be replaced. When the dialog is accepted,
                // the list is shown again in numeric order and the view buttons are set to match.
                if (dlgDelimFields.GetDelimFields(ref delimFields, curFile))
                {
                    tsbFieldViewNum.Checked = true;
                    tsbFieldViewAlpha.Checked = false;

                    lsbFieldNames.Items.Clear();
                    for (int i = 0; i < delimFields.Count; i++)
                    {
                        lsbFieldNames.Items.Add(i.ToString() + ": " + delimFields[i]);
                    }

                    if (dlgQuickFunctions != null)
                    {
                        // An open quick-function dialog is reset, since the field names it was
                        // built with may have changed.
                        dlgQuickFunctions.ResetInterface();
                    }
                }
            }
        }
        #endregion

        // main menus ///////////////////////////////////////////////////////////////////////////////////////////
        #region File Menu
        private void recentFile_Click(object sender, EventArgs e)
        {
            // RecentFiles is one "|"-separated setting; each menu item's Tag holds its index in
            // that split list.
            List<string> recentFiles = Properties.Settings.Default.RecentFiles.Split('|').ToList();
            int fileIndex = (int)((ToolStripItem)sender).Tag;

            setupFile(recentFiles[fileIndex]);
        }

        #region Help
        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            if (dlgAbout == null)
            {
                dlgAbout = new AboutDialog();
            }

            dlgAbout.ShowDialog();
        }

        private void tsmiFAQ_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.filetools-vendor.example/support");
        }
        #endregion
        #endregion

        #region Edit Menu
        /// <summary>
        /// Appending turns header writing off, and not appending turns it on, unless the output
        /// format has been set by hand.
        /// </summary>
        private void tsmiAppend_Click(object sender, EventArgs e)
        {
            curFile.Append = tsmiAppend.Checked;
            if (!outFormatChanged) { writeHeader = !curFile.Append; }
        }

        /// <summary>
        /// Appends the results pane text to the file chosen in the save dialog; any write error is
        /// shown in a message.
        /// </summary>
        private void tsmiAppendResultsToFile_Click(object sender, EventArgs e)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(dlgSaveFile.FileName, true))
                {
                    sw.Write(txtResults.Text);
                    MessageBox.Show("The results were appended to " + dlgSaveFile.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmiBPCopy_Click(object sender, EventArgs e)
        {
            if (tcBottomPane.SelectedIndex == 0) { txtPreview.Copy(); }
            else if (tcBottomPane.SelectedIndex == 1) { txtResults.Copy(); }
        }

        private void tsmiBPSelectAll_Click(object sender, EventArgs e)
        {
            if (tcBottomPane.SelectedIndex == 0) { txtPreview.SelectAll(); txtPreview.Focus(); }
            else if (tcBottomPane.SelectedIndex == 1) { txtResults.SelectAll(); txtResults.Focus(); }
        }

        #region File Menu
        /// <summary>
        /// When the updater reports success the main window closes. The current file path is handed
        /// to the updater.
        /// </summary>
        private void tsmiCheckForUpdates_Click(object sender, EventArgs e)
        {
            if (dlgUpdateStatus == null)
            {
                dlgUpdateStatus = new UpdateStatusDialog();
            }

            if (dlgUpdateStatus.UpdateProgram(curFile.Path))
            {
                this.Close();
            }
        }
        #endregion

        private void tsmiCopyFieldName_Click(object sender, EventArgs e)
        {
            if (lsbFieldNames.SelectedIndex >= 0)
            {
                string fieldName = lsbFieldNames.SelectedItem.ToString();
                // Removes the "index: " prefix: "3: Name" gives "Name". A fixed field keeps its
                // "(start:length)" suffix.
                fieldName = fieldName.Substring(fieldName.IndexOf(':') + 2); // val + ": "

                if (fieldName != "")
                {
                    Clipboard.SetText(fieldName);
                }
            }
        }

        private void tsmiEditCustomTemplates_Click(object sender, EventArgs e)
        {
            if (dlgCustomTemplates == null)
            {
                dlgCustomTemplates = new CustomTemplatesDialog();
            }

            // Custom templates feed the help categories, so the categories are reloaded after
            // editing and the first one is selected if any exist.
            dlgCustomTemplates.EditCustomTemplates();
            loadHelpCategories();
            if (cmbHelpCategory.Items.Count >= 1) { cmbHelpCategory.SelectedIndex = 0; }
        }

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsmiNormalize_Click(object sender, EventArgs e)
        {
            btnNormalize_Click(sender, e);
        }

        #region File Menu
        private void tsmiOpenFile_Click(object sender, EventArgs e)
        {
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                setupFile(dlgOpenFile.FileName);
            }
        }

        private void tsmiParseQuery_Click(object sender, EventArgs e)
        {
            // An empty open-dialog file name is taken to mean no file is loaded.
            if (dlgOpenFile.FileName == "")
            {
                MessageBox.Show("You must have a file open before running.");
            }
            else
            {
                // Only compiles the query. The executable is deleted after a successful build, and
                // the results tab is shown either way so any compiler output can be seen.
                if (compileExe())
                {
                    setResultsText("Compiles Successfully");
                    File.Delete(QueryProcessor.ExeFileName); // no longer needed
                }

                tcBottomPane.SelectedIndex = 1;
            }
        }
        #endregion

        private void tsmiPreferences_Click(object sender, EventArgs e)
        {
            if (dlgPreferences == null)
            {
                dlgPreferences = new PreferencesDialog();
            }

            dlgPreferences.UpdatePreferences();
        }

        private void tsmiQCopy_Click(object sender, EventArgs e)
        {
            txtQuery.Copy();
        }

        private void tsmiQCut_Click(object sender, EventArgs e)
        {
            txtQuery.Cut();
        }
        #endregion

        #region Quick Functions Menu
        /// <summary>
        /// Each quick function creates the shared dialog once, picks the field names for the
        /// current file type, and loads the query the dialog builds. Distinct values and the
        /// frequency report always output tab-separated text.
        /// </summary>
        private void tsmiQFDistinctValues_Click(object sender, EventArgs e)
        {
            if (dlgQuickFunctions == null)
            {
                dlgQuickFunctions = new QuickFunctionDialog();
            }

            string queryText;
            QFRunAction runAction;
            List<string> fieldNames = (curFile.Type == QUFileType.Delimited ? delimFields : fixedFields.Select(f => f.FieldName).ToList());

            if (dlgQuickFunctions.GetFreqOfFieldQuery(out queryText, out runAction, fieldNames))
            {
                loadQuery(queryText, "Distinct Values", '\t', runAction);
            }
        }

        private void tsmiQFDuplicateValues_Click(object sender, EventArgs e)
        {
            if (dlgQuickFunctions == null)
            {
                dlgQuickFunctions = new QuickFunctionDialog();
            }

            string queryText;
            QFRunAction runAction;
            List<string> fieldNames = (curFile.Type == QUFileType.Delimited ? delimFields : fixedFields.Select(f => f.FieldName).ToList());

            // outFormat is passed by ref so the dialog can change the output format, and its
            // delimiter is read after the call.
            if (dlgQuickFunctions.GetDuplicateValuesQuery(out queryText, out runAction, fieldNames, ref outFormat, writeHeader))
            {
                loadQuery(queryText, "Duplicate Values", outFormat.FileType.Delimiter, runAction);
            }
        }

        private void tsmiQFFieldLength_Click(object sender, EventArgs e)
        {
            if (dlgQuickFunctions == null)
            {
                dlgQuickFunctions = new QuickFunctionDialog();
            }

            string queryText;
            QFRunAction runAction;
            List<string> fieldNames = (curFile.Type == QUFileType.Delimited ? delimFields : fixedFields.Select(f => f.FieldName).ToList());

            // Field length, character type and find-lines queries write with the input file's own
            // delimiter.
            if (dlgQuickFunctions.GetFieldLengthQuery(out queryText, out runAction, fieldNames))
            {
                loadQuery(queryText, "Field Length", curFile.Delimiter, runAction);
            }
        }

        private void tsmiQFFindCharacterType_Click(object sender, EventArgs e)
        {
            if (dlgQuickFunctions == null)
            {
                dlgQuickFunctions = new QuickFunctionDialog();
            }

            string queryText;
            QFRunAction runAction;
            List<string> fieldNames = (curFile.Type == QUFileType.Delimited ? delimFields : fixedFields.Select(f => f.FieldName).ToList());

            if (dlgQuickFunctions.GetFindCharacterTypeQuery(out queryText, out runAction, fieldNames))
            {
                loadQuery(queryText, "Find Charcter Type", curFile.Delimiter, runAction);
            }
        }

        private void tsmiQFFindLinesWhere_Click(object sender, EventArgs e)
        {
            if (dlgQuickFunctions == null)
            {
                dlgQuickFunctions = new QuickFunctionDialog();
            }

            string queryText;
            QFRunAction runAction;
            List<string> fieldNames = (curFile.Type == QUFileType.Delimited ? delimFields : fixedFields.Select(f => f.FieldName).ToList());

            if (dlgQuickFunctions.GetFindLinesWhereQuery(out queryText, out runAction, fieldNames, writeHeader))
            {
                loadQuery(queryText, "Find Lines Where...", curFile.Delimiter, runAction);
            }
        }

        private void tsmiQFFreqReport_Click(object sender, EventArgs e)
        {
            if (dlgQuickFunctions == null)
            {
                dlgQuickFunctions = new QuickFunctionDialog();
            }

            string queryText;
            QFRunAction runAction;
            List<string> fieldNames = (curFile.Type == QUFileType.Delimited ? delimFields : fixedFields.Select(f => f.FieldName).ToList());

            if (dlgQuickFunctions.GetFreqReportQuery(out queryText, out runAction, fieldNames))
            {
                loadQuery(queryText, "Frequency Report", '\t', runAction);
            }
        }
        #endregion
    }
}
