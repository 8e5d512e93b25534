/*
 * Enumerates line terminator kinds: CR, LF, CRLF and RS.
 */
namespace BriveNia.QU.FileIO
{
    public enum CRLF_Type
    {
        CR,
        LF,
        CRLF,
        RS
    }
}
