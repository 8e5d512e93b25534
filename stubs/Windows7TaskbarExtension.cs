// Stand-in: the Windows 7 taskbar progress API (ITaskbarList3) is not on these machines, so the
// taskbar progress is not shown; the main form's status bar shows the query's progress.
using System.Windows.Forms;

namespace BriveNia.QU.File_Query.Library
{
    public static class Windows7TaskbarExtension
    {
        public static void SetProgressValue(Form form, ulong current, ulong maximum)
        {
        }
    }
}
