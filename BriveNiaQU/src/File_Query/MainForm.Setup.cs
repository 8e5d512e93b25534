/*
 * Prepares the main form around one input file. setupFile checks the path and lets
 * FileProcessor.AnalyzeFile fill curFile. It then copies the detected type, header, quoting and
 * delimiter into the toolbar and, unless the user has changed the output format, into outFormat.
 * Last it loads the preview, the field list, a starter query and the recent-files menu. Field
 * names come from the first line for delimited files (setupDelimFields) or from preview selections
 * for fixed-width files (setupFixedFields), and getSortedFields reads whichever list matches
 * curFile.Type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using BriveNia.QU.FileIO;
using Properties = File_Query.Properties;

namespace BriveNia.QU.File_Query
{
    /// <summary>
    /// A field of a fixed-width file; FieldStart is 1-based.
    /// </summary>
    public class FixedField
    {
        public string FieldName { get; set; }
        /// <summary>
        /// Set by setupFixedFields as the selection's offset within its line plus one, so a field
        /// that begins at the first character has FieldStart 1.
        /// </summary>
        public int FieldStart { get; set; }
        public int FieldLength { get; set; }
    }

    public partial class MainForm
    {
        private const int PREVIEW_LINES = 100;
        private const int RECENT_FILES = 10;

        private QUFileInfo curFile = new QUFileInfo(false);
        private List<string> delimFields = new List<string>();
        private List<FixedField> fixedFields = new List<FixedField>();
        private QUFileWriterOptions outFormat = new QUFileWriterOptions();
        /// <summary>
        /// While outFormatChanged is false, each setupFile copies the input's delimiter, quoting
        /// and header flag into the output settings.
        /// </summary>
        private bool outFormatChanged, writeHeader, customHeader, showSource;
        private DateTime queryStartTime;
        private TimeSpan queryRunTime;
        private int curQueryLength;
        private string curQueryType = "Custom";
        private List<string> resultsHistory = new List<string>();
        private int resultsHistoryIndex = -1;

        private QuickFunctionDialog dlgQuickFunctions;
        private QueryHistoryDialog dlgQueryHistory;
        private DelimFieldsDialog dlgDelimFields;
        private AboutDialog dlgAbout;
        private UpdateStatusDialog dlgUpdateStatus;
        private CustomTemplatesDialog dlgCustomTemplates;
        private PreferencesDialog dlgPreferences;
        private FieldListToCBDialog dlgFieldListToCB;
        private RegistrationDialog dlgRegister;
        private OutputFormatDialog dlgOutFormat;

        public MainForm()
        {
            InitializeComponent();

            // only a registered copy may open files from the File menu
            tsmiFile.Enabled = tsmiOpenFile.Enabled = RegistrationDialog.CheckStoredKey() == BriveNia.QU.PKV.KeyValidity.Good;
            tsbUseUTF8.Checked = Properties.Settings.Default.DefaultToUTF8;

            // Setting SelectedIndex to 0 on an empty combo box would throw, hence the count check.
            loadHelpCategories();
            if (cmbHelpCategory.Items.Count >= 1) { cmbHelpCategory.SelectedIndex = 0; }
            loadRecentFiles();
        }

        private void setupFile(string path)
        {
            // links in the results are file: URIs
            if (path.StartsWith("file:")) { path = new Uri(path).LocalPath; }

            // On a missing file the current file, preview and query stay as they were.
            if (!File.Exists(path))
            {
                MessageBox.Show("The file \"" + path + "\" does not exist.");
                return;
            }

            // The toolbar flags go into the new file info before analysis, which fills in type,
            // header, quoting and delimiter by reference.
            curFile = new QUFileInfo(tsbTrimFields.Checked) { Path = path, UpperCase = tsbUpperCase.Checked, MultiEol = tsbMultiEol.Checked, Append = tsmiAppend.Checked };
            FileProcessor.AnalyzeFile(ref curFile, Properties.Settings.Default.DefaultToUTF8);

            // the button handlers write back into curFile, so the analysis is read first
            QUFileType type = curFile.Type;
            bool hasHeader = curFile.HasHeader, quoted = curFile.Quoted;
            char delimiter = curFile.Delimiter;

            txtFilePath.Text = path;
            txtFilePath.Font = new Font(txtFilePath.Font, FontStyle.Regular);
            dlgOpenFile.FileName = path;
            // The default output sits beside the input with _out before the extension, so
            // data\sales.csv gives data\sales_out.csv.
            dlgSaveFile.FileName = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), Path.GetFileNameWithoutExtension(path) + "_out" + Path.GetExtension(path));
            txtOutputPath.Text = dlgSaveFile.FileName;
            txtOutputPath.Font = new Font(txtFilePath.Font, FontStyle.Regular);

            // Runs after Path is set, as refreshPreview reads curFile.Path; if the read fails the
            // old preview text stays.
            refreshPreview();

            tsbUseUTF8.Checked = CustomEncoders.UseUTF8;
            tsbFixed.Checked = (type == QUFileType.Fixed);
            tsbDelimited.Checked = !tsbFixed.Checked;
            // Selections from an earlier fixed-width file would point at the wrong columns, so
            // they are dropped.
            if (tsbFixed.Checked) { clearFixedFields(); }
            // Each detected value is assigned again after its button is set, so curFile ends with
            // the analysis result.
            tsbHeader.Checked = curFile.HasHeader = hasHeader;
            tsbQuoted.Checked = curFile.Quoted = quoted;
            txtDelimiter.Text = (delimiter == '\t' ? "T" : delimiter.ToString());
            curFile.Delimiter = delimiter;
            if (!outFormatChanged)
            {
                outFormat.FileType.Delimiter = delimiter;
                outFormat.FileType.IsQuoted = quoted;
                writeHeader = hasHeader;
            }
            // Passing true forces the names to be read again from the new first line; for
            // fixed-width files the call returns at once.
            setupDelimFields(true);
            setBoldHeaderLine(txtPreview);

            txtQuery.Text = "var query = (" + Environment.NewLine + "  from line in inputFile" + Environment.NewLine + "  select line" + Environment.NewLine + ");";
            txtQuery.ProcessAllText();

            tsbRun.Enabled = true;
            tcBottomPane.SelectedIndex = 0;
            this.Text = "File Query - " + Path.GetFileName(path);

            // the file goes to the top of the recent files
            List<string> recentFiles = Properties.Settings.Default.RecentFiles.Split('|').Where(f => f != "" && f != path).ToList();
            recentFiles.Insert(0, path);
            Properties.Settings.Default.RecentFiles = String.Join("|", recentFiles.Take(RECENT_FILES));
            Properties.Settings.Default.Save();
            loadRecentFiles();
        }

        private void loadRecentFiles()
        {
            // Removes every item between the recent-files separator and Exit by deleting the slot
            // after the separator until Exit sits right behind it.
            while (tsmiFile.DropDownItems.IndexOf(tssExit) > tsmiFile.DropDownItems.IndexOf(tssRecentFiles) + 1)
            {
                tsmiFile.DropDownItems.RemoveAt(tsmiFile.DropDownItems.IndexOf(tssRecentFiles) + 1);
            }

            string[] recentFiles = Properties.Settings.Default.RecentFiles.Split('|');
            for (int i = 0; i < recentFiles.Length; i++)
            {
                if (recentFiles[i] == "") { continue; }
                // The label number is the entry's 1-based place in the setting; Tag keeps its
                // 0-based index for recentFile_Click.
                ToolStripMenuItem item = new ToolStripMenuItem((i + 1).ToString() + " " + recentFiles[i]);
                item.Tag = i;
                item.Click += new EventHandler(recentFile_Click);
                tsmiFile.DropDownItems.Insert(tsmiFile.DropDownItems.IndexOf(tssExit), item);
            }
        }

        /// <summary>
        /// Reads the field names from the first line. The names are kept (e.g. names set in the
        /// fields dialog) unless resetNames is set or the field count has changed.
        /// </summary>
        private void setupDelimFields(bool resetNames)
        {
            if (curFile.Type != QUFileType.Delimited) { return; }

            List<string> values = QULineInfo.SplitLine(curFile.FirstLine ?? "", curFile.Delimiter, curFile.Quoted);
            if (resetNames || values.Count != delimFields.Count)
            {
                // With a header the first line's values are the names, trimmed when TrimFields is
                // on; without one the names are positional, so a line a,b gives FIELD0, FIELD1.
                delimFields = values.Select((v, i) => curFile.HasHeader ? (curFile.TrimFields ? v.Trim() : v) : "FIELD" + i).ToList();
                if (dlgQuickFunctions != null) { dlgQuickFunctions.ResetInterface(); }
            }
            curFile.DelimFieldCount = delimFields.Count;

            // Running the handler of the checked view button redisplays the fields in that order.
            if (tsbFieldViewAlpha.Checked) { tsbFieldViewAlpha_Click(this, EventArgs.Empty); }
            else { tsbFieldViewNum_Click(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Adds the text selected on one line of the preview as the next fixed field.
        /// </summary>
        private void setupFixedFields()
        {
            int line = txtPreview.GetLineFromCharIndex(txtPreview.SelectionStart);
            // Rejects an empty selection or one whose last character lies on another line.
            if (txtPreview.SelectionLength == 0 || line != txtPreview.GetLineFromCharIndex(txtPreview.SelectionStart + txtPreview.SelectionLength - 1))
            {
                MessageBox.Show("Select the characters of the field on one line of the preview, then click Set Fields.");
                return;
            }

            // FieldStart is 1-based within the line: with the line starting at index 40 and a
            // 3-character selection at 44, the field gets start 5, length 3.
            fixedFields.Add(new FixedField
            {
                FieldName = "FIELD" + fixedFields.Count,
                FieldStart = txtPreview.SelectionStart - txtPreview.GetFirstCharIndexFromLine(line) + 1,
                FieldLength = txtPreview.SelectionLength
            });

            tsbFieldViewNum_Click(this, EventArgs.Empty);
            if (dlgQuickFunctions != null) { dlgQuickFunctions.ResetInterface(); }
        }

        private void clearFixedFields()
        {
            fixedFields.Clear();
            lsbFieldNames.Items.Clear();
        }

        private void refreshPreview()
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                using (StreamReader sr = new StreamReader(curFile.Path, CustomEncoders.InputEncoding))
                {
                    string line;
                    // The count test comes first, so no line past the limit is read.
                    for (int i = 0; i < PREVIEW_LINES && (line = sr.ReadLine()) != null; i++)
                    {
                        sb.AppendLine(line);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any read error the message is shown and the preview keeps its previous text.
                MessageBox.Show(ex.Message);
                return;
            }

            txtPreview.Text = sb.ToString();
        }

        private void setBoldHeaderLine(RichTextBox textBox)
        {
            // The preview follows the input's header flag, any other box the output's writeHeader.
            bool bold = (textBox == txtPreview ? curFile.HasHeader : writeHeader);
            // The caret and selection are saved because SelectAll and Select move them; they are
            // put back at the end.
            int selStart = textBox.SelectionStart, selLength = textBox.SelectionLength;

            textBox.SelectAll();
            textBox.SelectionFont = new Font(textBox.Font, FontStyle.Regular);
            if (bold && textBox.Lines.Length > 0)
            {
                textBox.Select(0, textBox.Lines[0].Length);
                textBox.SelectionFont = new Font(textBox.Font, FontStyle.Bold);
            }
            textBox.Select(selStart, selLength);
        }

        /// <summary>
        /// Pads the delimited fields of the shown text box so the columns line up.
        /// </summary>
        private void normalizeTextBox()
        {
            // Tab 0 of the bottom pane shows the preview, any other tab the results.
            RichTextBox textBox = (tcBottomPane.SelectedIndex == 0 ? txtPreview : txtResults);
            char delimiter = (textBox == txtPreview ? curFile.Delimiter : outFormat.FileType.Delimiter);

            List<string[]> lines = textBox.Lines.Select(l => l.Split(delimiter)).ToList();
            // One width per column up to the longest row; an empty box gets none, since Max throws
            // on an empty list.
            int[] widths = new int[lines.Count == 0 ? 0 : lines.Max(l => l.Length)];
            foreach (string[] fields in lines)
            {
                for (int i = 0; i < fields.Length; i++) { widths[i] = Math.Max(widths[i], fields[i].Length); }
            }

            // Each field is padded to its column's width: rows a,bb and ccc,d become "a  ,bb" and
            // "ccc,d ".
            textBox.Text = String.Join("\n", lines.Select(fields => String.Join(delimiter.ToString(), fields.Select((f, i) => f.PadRight(widths[i])))));
        }

        private void updateStatusBar()
        {
            int line = txtPreview.GetLineFromCharIndex(txtPreview.SelectionStart);
            // Line and column are 1-based: the caret at index 44 on a line starting at 40 shows
            // Col 5.
            tslCursorPos.Text = String.Format("Ln {0}, Col {1}, Sel {2}", line + 1, txtPreview.SelectionStart - txtPreview.GetFirstCharIndexFromLine(line) + 1, txtPreview.SelectionLength);
        }

        private IEnumerable<string> getSortedFields()
        {
            IEnumerable<string> fields = (curFile.Type == QUFileType.Delimited ? delimFields : fixedFields.Select(f => f.FieldName));
            return tsbFieldViewAlpha.Checked ? fields.OrderBy(f => f) : fields;
        }

        private void loadHelpCategories()
        {
            List<HelpItem> categories;
            HelpFunctions.GetHelpCategories(out categories);

            cmbHelpCategory.Items.Clear();
            cmbHelpItem.Items.Clear();
            foreach (HelpItem category in categories)
            {
                cmbHelpCategory.Items.Add(category);
            }
        }

        private void cmbHelpCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbHelpItem.Items.Clear();
            if (cmbHelpCategory.SelectedIndex < 0) { return; }

            HelpItem category = (HelpItem)cmbHelpCategory.SelectedItem;
            cmbHelpCategory.ToolTipText = category.ToolTip;

            List<HelpItem> items;
            HelpFunctions.GetHelpItems(category, out items);
            foreach (HelpItem item in items)
            {
                cmbHelpItem.Items.Add(item);
            }
            if (cmbHelpItem.Items.Count >= 1) { cmbHelpItem.SelectedIndex = 0; }
        }

        private void cmbHelpItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbHelpItem.SelectedIndex >= 0) { cmbHelpItem.ToolTipText = ((HelpItem)cmbHelpItem.SelectedItem).ToolTip; }
        }
    }
}
