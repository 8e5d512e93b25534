/*
 * Delegate taking one string and returning nothing.
 */
namespace BriveNia.QU.File_Query {
    public delegate void StringInVoidOut(string parameter);
}
