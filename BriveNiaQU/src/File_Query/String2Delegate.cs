/*
 * Delegate taking two strings and returning nothing.
 */
namespace BriveNia.QU.File_Query
{
    public delegate void String2InVoidOut(string parameter1, string parameter2);
}
