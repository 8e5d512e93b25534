namespace BriveNia.QU.FileIO
{
    /// <summary>
    /// What is known of an input file; LineCount is 0 until an exact count is known.
    /// </summary>
    public class QUFileInfo
    {
        public bool TrimFields, Append, Quoted, HasHeader, MultiEol, UpperCase;
        public string Path = "", FirstLine = "";
        public QUFileType Type = QUFileType.Delimited;
        public long Size, EstLineCount, LineCount;
        public char Delimiter = ',';
        public int DelimFieldCount;

        public QUFileInfo(bool trimFields)
        {
            this.TrimFields = trimFields;
        }
    }
}
