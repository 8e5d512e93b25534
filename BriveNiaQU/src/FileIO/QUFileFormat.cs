namespace BriveNia.QU.FileIO
{
    /// <summary>
    /// Layout of an input or output file. Assigning Fields numbers them by position.
    /// </summary>
    public class QUFileFormat
    {
        private QUField[] fields = new QUField[0];

        public char Delimiter = ',';
        public bool IsQuoted;
        public bool TrimFields;
        public bool ToUpperCase;
        public QUFieldType FieldType = QUFieldType.Delimited;

        public QUField[] Fields
        {
            get { return fields; }
            set
            {
                fields = value ?? new QUField[0];
                for (int i = 0; i < fields.Length; i++)
                {
                    fields[i].Index = i;
                }
            }
        }
    }
}
