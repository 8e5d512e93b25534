/*
 * Edits the output writer options in a modal dialog. SetOutputFormat loads the controls from
 * options and the two header flags, shows the dialog, and copies values back through its ref
 * parameters only after OK; Cancel returns false with nothing changed. btnOK_Click closes the
 * dialog only when a delimiter is entered.
 */
using System;
using System.Windows.Forms;

using BriveNia.QU.FileIO;

namespace BriveNia.QU.File_Query
{
    public partial class OutputFormatDialog : Form
    {
        public OutputFormatDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the output format; on OK the options and the two header flags are written back.
        /// </summary>
        public bool SetOutputFormat(ref QUFileWriterOptions options, ref bool writeHeader, ref bool customHeader)
        {
            // A tab is shown as T, as in the main form's delimiter box.
            txtDelimiter.Text = options.FileType.Delimiter.ToString().Replace('\t', 'T');
            chkQuoted.Checked = options.FileType.IsQuoted;
            chkTrimFields.Checked = options.FileType.TrimFields;
            chkUpperCase.Checked = options.FileType.ToUpperCase;
            chkWriteHeader.Checked = writeHeader;
            chkCustomHeader.Checked = customHeader;
            txtHeader.Text = options.Header;
            // chkCustomHeader_CheckedChanged keeps this in step afterwards.
            txtHeader.Enabled = customHeader;
            txtFooter.Text = options.Footer;

            if (this.ShowDialog() != DialogResult.OK)
                return false;

            // T becomes a tab, any other character stays; btnOK_Click guarantees one character, so
            // [0] has something to read.
            options.FileType.Delimiter = txtDelimiter.Text.Replace('T', '\t')[0];
            options.FileType.IsQuoted = chkQuoted.Checked;
            options.FileType.TrimFields = chkTrimFields.Checked;
            options.FileType.ToUpperCase = chkUpperCase.Checked;
            // With Custom header unchecked the earlier header text stays in options.
            if (chkCustomHeader.Checked) options.Header = txtHeader.Text;
            options.Footer = txtFooter.Text;
            writeHeader = chkWriteHeader.Checked;
            customHeader = chkCustomHeader.Checked;

            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtDelimiter.Text.Length == 0)
            {
                MessageBox.Show("You must enter a delimiter.");
                return;
            }

            // Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }

        private void chkCustomHeader_CheckedChanged(object sender, EventArgs e)
        {
            txtHeader.Enabled = chkCustomHeader.Checked;
        }
    }
}
