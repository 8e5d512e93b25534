/*
 * File kinds: fixed, delimited, directory and closed.
 */
namespace BriveNia.QU.FileIO
{
    public enum QUFileType
    {
        Fixed,
        Delimited,
        Directory,
        Closed
    }
}
