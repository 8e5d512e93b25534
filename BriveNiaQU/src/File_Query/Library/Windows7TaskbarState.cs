/*
 * Taskbar progress states; the nonzero values are distinct bits 1, 2, 4 and 8.
 */
namespace BriveNia.QU.File_Query.Library
{
    public enum Windows7TaskbarState
    {
        NoProgress = 0,
        Indeterminate = 0x1,
        Normal = 0x2,
        Error = 0x4,
        Paused = 0x8
    }
}
