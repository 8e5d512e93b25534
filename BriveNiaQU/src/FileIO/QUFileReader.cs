using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace BriveNia.QU.FileIO
{
    /// <summary>
    /// Reads a text file as QULineInfo lines, numbered from 1; a header line is not yielded. Each
    /// enumeration reads the file again, and FileType.Fields is read afresh for every line.
    /// </summary>
    public class QUFileReader : IEnumerable<QULineInfo>
    {
        private string path;
        private bool hasHeader;
        private bool multiEol;
        private Encoding encoding;

        public QUFileFormat FileType { get; set; }
        /// <summary>
        /// Called with the number of each line read.
        /// </summary>
        public IntInVoidOut LineRead;

        public QUFileReader(string path, QUFileFormat fileType, bool hasHeader)
            : this(path, fileType, hasHeader, true, Encoding.Default)
        {
        }

        public QUFileReader(string path, QUFileFormat fileType, bool hasHeader, bool multiEol, Encoding encoding)
        {
            this.path = path;
            this.FileType = fileType;
            this.hasHeader = hasHeader;
            this.multiEol = multiEol;
            this.encoding = encoding;
        }

        public IEnumerator<QULineInfo> GetEnumerator()
        {
            using (var sr = new StreamReader(path, encoding))
            {
                string line;
                int lineNumber = 0;
                while ((line = multiEol ? sr.ReadLineSafe() : sr.ReadLine()) != null)
                {
                    lineNumber++;
                    if (LineRead != null) { LineRead(lineNumber); }

                    // Delimited files with no field definitions are named from the header or numbered.
                    if (FileType.FieldType == QUFieldType.Delimited && FileType.Fields.Length == 0)
                    {
                        var values = QULineInfo.SplitLine(line, FileType.Delimiter, FileType.IsQuoted);
                        FileType.Fields = values.Select((v, i) => new QUField(hasHeader ? v : "FIELD" + i, 0, 0)).ToArray();
                    }

                    if (lineNumber == 1 && hasHeader)
                    {
                        continue;
                    }

                    yield return new QULineInfo(line, lineNumber, FileType);
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
