/*
 * Parameterless delegates, one returning nothing and one returning int.
 */
namespace BriveNia.QU.File_Query {
    public delegate void ThreadFunc();
    public delegate int VoidInIntOut();
}
