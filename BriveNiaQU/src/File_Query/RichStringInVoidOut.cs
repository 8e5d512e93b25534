/*
 * Delegate taking a RichTextBox and a string, returning nothing.
 */
using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    public delegate void RichStringInVoidOut(RichTextBox parameter1, string parameter2);
}
