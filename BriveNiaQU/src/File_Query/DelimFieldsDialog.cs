using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using BriveNia.QU.FileIO;

namespace BriveNia.QU.File_Query
{
    public partial class DelimFieldsDialog : Form
    {
        private int fieldCount;

        public DelimFieldsDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the field names one per line; on OK the list is replaced by the edited names.
        /// </summary>
        public bool GetDelimFields(ref List<string> fields, QUFileInfo file)
        {
            this.Text = "Set Fields - " + System.IO.Path.GetFileName(file.Path);
            fieldCount = fields.Count;
            txtFields.Text = string.Join(Environment.NewLine, fields.ToArray());

            if (this.ShowDialog() == DialogResult.OK)
            {
                fields = getFieldNames();
                return true;
            }

            return false;
        }

        private List<string> getFieldNames()
        {
            return txtFields.Lines.Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Names are matched to fields by position, so each field needs exactly one name.
            if (getFieldNames().Count != fieldCount)
            {
                MessageBox.Show(string.Format("Enter one name for each of the {0} fields.", fieldCount));
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
