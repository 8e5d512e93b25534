using System;
using System.Linq;
using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    public partial class FieldListToCBDialog : Form
    {
        public FieldListToCBDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Formats the field names with the text the user puts before, after and between them.
        /// </summary>
        public bool FormatFieldList(string[] fields, out string formatted)
        {
            formatted = "";

            if (this.ShowDialog() != DialogResult.OK)
                return false;

            formatted = string.Join(txtBetween.Text, fields.Select(f => txtBefore.Text + f + txtAfter.Text).ToArray());
            return true;
        }
    }
}
