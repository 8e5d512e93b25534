/*
 * Query run modes backed by int, implicitly 0, 1 and 2.
 */
namespace BriveNia.QU.File_Query
{
    public enum QFRunAction : int
    {
        RunQuery,
        SetQuery,
        AppendQuery
    }
}
