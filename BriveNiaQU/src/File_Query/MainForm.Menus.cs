/*
 * Handles the main form's menu clicks: opening the bundled PDF documentation, registration, output
 * settings, running, stopping and testing queries, saving results, and the quick-function menu.
 * Each dialog is created on first use and kept in a field, so later clicks reuse the same
 * instance. Every quick function asks the shared QuickFunctionDialog to build a query text and a
 * run action. Only when that call returns true are they passed to loadQuery along with a title and
 * a delimiter. Some quick functions also pass output settings by ref so the dialog can change
 * them, then copy the results back into the menu check states and the output path box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using BriveNia.QU.FileIO;

namespace BriveNia.QU.File_Query
{
    public partial class MainForm : Form
    {
        #region Button events

        private void tsmiQuickStartGuide_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is taken from the executable's folder, and the PDF opens in whatever
                // program the shell associates with it. A missing file or missing viewer ends up
                // in the catch below.
                Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + "\\Documentation\\File Query Quick Start Guide.pdf");
            }
            catch (System.Exception)
            {
                MessageBox.Show("There was an error opening the Quick Start Guide.  You may not have a default PDF viewer setup.");
            }
        }

        private void tsmiUserManual_Click(object sender, EventArgs e)
        {
            try
            {
                // Works like the quick start guide handler. A bad path or a missing PDF viewer
                // shows a message instead of throwing.
                Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + "\\Documentation\\File Query 2 User Manual.pdf");
            }
            catch (System.Exception)
            {
                MessageBox.Show("There was an error opening the user manual.  You may not have a default PDF viewer setup.");
            }
        }

        private void tsmiRegister_Click(object sender, EventArgs e)
        {
            // The dialog is built once and the same instance is reused on later clicks.
            if (dlgRegister == null)
            {
                dlgRegister = new RegistrationDialog();
            }

            // The file menus are enabled only when RegisterProgram returns true. Otherwise nothing
            // on the form changes.
            if (dlgRegister.RegisterProgram())
            {
                tsmiFile.Enabled = true;
                tsmiOpenFile.Enabled = true;
                MessageBox.Show("Thank you for registering.");
            }
        }

        private void tsmiSetOutputFormat_Click(object sender, EventArgs e)
        {
            if (dlgOutFormat == null)
            {
                dlgOutFormat = new OutputFormatDialog();
            }

            // The three settings are passed by ref so the dialog can overwrite them.
            // outFormatChanged is set only on a true return, and nothing here sets it back to
            // false.
            if (dlgOutFormat.SetOutputFormat(ref outFormat, ref this.writeHeader, ref this.customHeader))
            {
                outFormatChanged = true;
            }
        }

        private void tsmiRunQuery_Click(object sender, EventArgs e)
        {
            runQuery();
        }

        private void tsmiRunWithSource_Click(object sender, System.EventArgs e)
        {
            // showSource is true only while runQuery is called from this handler and is reset
            // right after, including when the query is skipped.
            showSource = true;
            // When Write to File is checked, the target must pass canWriteToFile before the query
            // runs. tsmiRunQuery_Click makes no such check itself.
            if (!tsmiWriteToFile.Checked || canWriteToFile(dlgSaveFile.FileName))
            {
                runQuery();
            }
            showSource = false;
        }

        private void tsmiStopQuery_Click(object sender, EventArgs e)
        {
            // Controls are re-enabled even when no query is running.
            setComponentEnable(true);
            if (bwQuery.IsBusy)
            {
                // CancelAsync only requests cancellation, and the worker has to notice the
                // request. The IsBusy check skips the request when no work is in progress.
                bwQuery.CancelAsync();
            }
            // Switching back to Blocks ends the running-style progress display, and disabling the
            // timer stops run-time updates.
            tspbRunning.Style = ProgressBarStyle.Blocks;
            tmrRunTime.Enabled = false;
        }

        private void tsmiSaveResultsToFile_Click(object sender, EventArgs e)
        {
            if (canWriteToFile(dlgSaveFile.FileName))
            {
                try
                {
                    // WriteAllText replaces any existing file with the whole results box. Errors
                    // such as a locked file or a bad path are shown as a message.
                    System.IO.File.WriteAllText(dlgSaveFile.FileName, this.txtResults.Text);
                    MessageBox.Show("The results were written out to " + dlgSaveFile.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void tsmiTest_Click(object sender, EventArgs e)
        {
            testSyntax();
        }

        private void tsmiQPaste_Click(object sender, EventArgs e)
        {
            // Only the plain-text clipboard format is pasted. ProcessAllText then runs over the
            // whole query box, not just the pasted part.
            txtQuery.Paste(DataFormats.GetFormat(DataFormats.Text));
            txtQuery.ProcessAllText();

        }

        private void tsmiQSelectAll_Click(object sender, EventArgs e)
        {
            txtQuery.SelectAll();
        }

        #endregion

        #region Quick Functions

        private void tsmiQFLineCount_Click(object sender, EventArgs e)
        {
            if (dlgQuickFunctions == null)
            {
                dlgQuickFunctions = new QuickFunctionDialog();
            }

            string query;
            QFRunAction runAction;

            if (dlgQuickFunctions.GetLineCountQuery(out query, out runAction))
            {
                // Quick-function queries load with the current file's delimiter, so a query is
                // built for the open file's layout.
                loadQuery(query,"Line Count", this.curFile.Delimiter, runAction);
            }
        }

        private void tsmiQFViewSection_Click(object sender, EventArgs e)
        {
            if (dlgQuickFunctions == null)
            {
                dlgQuickFunctions = new QuickFunctionDialog();
            }

            string query;
            QFRunAction runAction;

            if (dlgQuickFunctions.GetViewSectionQuery(out query, out runAction, this.writeHeader ))
            {
                loadQuery(query, "View Section", this.curFile.Delimiter, runAction);
            }
        }

        private void tsmiQFSplitFile_Click(object sender, EventArgs e)
        {
            if (dlgQuickFunctions == null)
            {
                dlgQuickFunctions = new QuickFunctionDialog();
            }

            string query;
            QFRunAction runAction;
            // Delimited files supply their field names from delimFields. Any other type takes the
            // names from fixedFields in their existing order.
            List<string > fieldList = this.curFile.Type == QUFileType.Delimited ? delimFields : this.fixedFields.Select(f => f.FieldName).ToList();

            if (dlgQuickFunctions.GetSplitFileQuery(out query, out runAction, fieldList, this.txtFilePath.Text, this.writeHeader))
            {
                loadQuery(query, "Split File", this.curFile.Delimiter, runAction);
            }
        }

        private void tsmiQFViewEndOfFile_Click(object sender, EventArgs e)
        {
            if (dlgQuickFunctions == null)
            {
                dlgQuickFunctions = new QuickFunctionDialog();
            }

            string query;
            QFRunAction runAction;

            if (dlgQuickFunctions.GetViewEndOfFileQuery(out query, out runAction, this.writeHeader))
            {
                loadQuery(query, "View End of File", this.curFile.Delimiter, runAction);
            }
        }

        private void tsmiQFModifyLayout_Click(object sender, EventArgs e)
        {
            if (dlgQuickFunctions == null)
            {
                dlgQuickFunctions = new QuickFunctionDialog();
            }

            string query;
            QFRunAction runAction;
            // Checked properties can't be passed by ref, so they are copied into locals and
            // written back only after the dialog returns true.
            bool writeToFile = this.tsmiWriteToFile.Checked;
            bool append = this.tsmiAppend.Checked;
            // Only the file name part goes to the dialog. The folder of the current save path is
            // reattached afterwards.
            string fileName = System.IO.Path.GetFileName(this.dlgSaveFile.FileName);
            List<string> fieldList = this.curFile.Type == QUFileType.Delimited ? delimFields : this.fixedFields.Select(f => f.FieldName).ToList(); 

            if (dlgQuickFunctions.GetModifyLayoutQuery(out query, out runAction, fieldList,
                ref this.outFormat, ref this.writeHeader, ref this.customHeader, ref writeToFile, ref append, ref fileName))
            {
                outFormatChanged = true;
                // For example, with a save path of C:\out\a.txt and a dialog result of b.txt, this
                // becomes C:\out\b.txt, and is applied to dlgSaveFile.FileName as leaving the box does.
                this.txtOutputPath.Text = System.IO.Path.GetDirectoryName(this.dlgSaveFile.FileName) + "\\" + fileName;
                txtOutputPath_Leave(this, EventArgs.Empty);
                this.tsmiWriteToFile.Checked = writeToFile;
                this.tsmiAppend.Checked = append;
                // The upper-case button is synced to the possibly changed output format so the
                // toolbar matches what the dialog chose.
                this.tsbUpperCase.Checked = this.outFormat.FileType.ToUpperCase;
                // Unlike the other quick functions, this one loads the query with the output
                // delimiter rather than the current file's delimiter.
                loadQuery(query, "Modify Layout", this.outFormat.FileType.Delimiter, runAction);
            }
            
        }

        private void tsmiQFValidateFieldCount_Click(object sender, EventArgs e)
        {
            if (dlgQuickFunctions == null)
            {
                dlgQuickFunctions = new QuickFunctionDialog();
            }

            string query;
            QFRunAction runAction;

            // The dialog gets the current file's field count together with the output delimiter.
            if (dlgQuickFunctions.GetValidateFieldCountQuery(out query, out runAction, this.curFile.DelimFieldCount, this.outFormat.FileType.Delimiter))
            {
                loadQuery(query, "Validate Field Count", this.curFile.Delimiter, runAction);
            }
        }

        private void tsmiQFValidateLineLength_Click(object sender, EventArgs e)
        {
            if (dlgQuickFunctions == null)
            {
                dlgQuickFunctions = new QuickFunctionDialog();
            }

            string query;
            QFRunAction runAction;

            // The first line's length serves as the reference length. tsbFixed tells the dialog
            // whether the layout is fixed width.
            if (dlgQuickFunctions.GetValidateLineLengthQuery(out query, out runAction, this.curFile.FirstLine.Length, this.tsbFixed.Checked, this.outFormat.FileType.Delimiter))
            {
                loadQuery(query, "Validate Line Length", this.curFile.Delimiter, runAction);
            }
        }

        private void tsmiQFUpdateFields_Click(object sender, EventArgs e)
        {
            if (dlgQuickFunctions == null)
            {
                dlgQuickFunctions = new QuickFunctionDialog();
            }

            string query;
            QFRunAction runAction;
            bool writeToFile = this.tsmiWriteToFile.Checked;
            bool append = this.tsmiAppend.Checked;
            string fileName = System.IO.Path.GetFileName(this.dlgSaveFile.FileName);
            // isFixed is worked out from the file type, while the validate-length handler reads
            // the toolbar state instead.
            bool isFixed = (this.curFile.Type == QUFileType.Fixed);
            List<string> fieldList = this.curFile.Type == QUFileType.Delimited ? delimFields : this.fixedFields.Select(f => f.FieldName).ToList(); 

            // writeHeader is passed by ref, but unlike Modify Layout, a true return here leaves
            // outFormatChanged and the upper-case button as they are.
            if (dlgQuickFunctions.GetUpdateFieldQuery(out query, out runAction, fieldList, isFixed, ref this.writeHeader, this.curFile.FirstLine,
                ref writeToFile, ref append, ref fileName))
            {
                // The new file name is joined to the old save folder and applied through the Leave
                // handler, as Modify Layout does.
                this.txtOutputPath.Text = System.IO.Path.GetDirectoryName(this.dlgSaveFile.FileName) + "\\" + fileName;
                txtOutputPath_Leave(this, EventArgs.Empty);
                this.tsmiWriteToFile.Checked = writeToFile;
                this.tsmiAppend.Checked = append;
                loadQuery(query, "Update Fields", this.curFile.Delimiter, runAction);
            }
        }
        #endregion

        /// <summary>
        /// Components are disposed only on an explicit dispose, not when called from finalization.
        /// The base call always runs so the form releases its own handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
