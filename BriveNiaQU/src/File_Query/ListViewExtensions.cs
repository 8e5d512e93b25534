using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    public static class ListViewExtensions
    {
        /// <summary>
        /// Index of the first selected item, or -1 when none is selected.
        /// </summary>
        public static int GetSelectedIndex(this ListView listView)
        {
            return listView.SelectedIndices.Count > 0 ? listView.SelectedIndices[0] : -1;
        }
    }
}
