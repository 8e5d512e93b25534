using System;

namespace BriveNia.QU.FileIO
{
    public class QUFileWriterOptions
    {
        public QUFileFormat FileType = new QUFileFormat();
        /// <summary>
        /// An empty header or footer writes no line.
        /// </summary>
        public string Header { get; set; } = "";
        public string Footer { get; set; } = "";

        public string EolStr
        {
            get { return Environment.NewLine; }
        }
    }
}
