/*
 * Field layout kinds, with explicit values 0, 1 and 2.
 */
namespace BriveNia.QU.FileIO
{
    public enum QUFieldType
    {
        Fixed = 0,
        Delimited = 1,
        Line = 2
    }
}
