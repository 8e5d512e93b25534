using System;
using System.Collections.Generic;

namespace BriveNia.QU.FileIO
{
    public static class CustomLineInfoExtensions
    {
        /// <summary>
        /// Line 1 is always treated as the header, lines starting "DFTRL" as the trailer, and all
        /// others are typed by the character at offset 42. The header and trailer have layouts
        /// with no fields, so they pass through whole.
        /// </summary>
        public static IEnumerable<QULineInfo> AsAmex(this QUFileReader source)
        {
            Func<QULineInfo, string> layoutPicker = new Func<QULineInfo, string>(line =>
            {
                if (line.LineNumber == 1)
                    return "Header";
                if (line.Line.Substring(0, 5) == "DFTRL")
                    return "Trailer";
                return line.Line.Substring(42, 1);
            });
            var record1 = new MultiFormatTypeLayout("1", "Summary", new QUField[]
                    {
                        new QUField("Age",14, 4),
                        new QUField("Name",20, 9)
                    });
            var record2 = new MultiFormatTypeLayout("2", "Summary of Charge", new QUField[]
                    {
                        new QUField("Age",14, 4),
                        new QUField("Name",20, 9)
                    });
            var header = new MultiFormatTypeLayout("Header", "Header", new QUField[0]);
            var trailer = new MultiFormatTypeLayout("Trailer", "Trailer", new QUField[0]);
            var parser = new MultiFormatFixedLineParser(layoutPicker, record1, record2, header, trailer);

            // The reader's fields are reset to a one-character placeholder before each line is
            // read, so the reader does not slice with the previous line's layout.
            source.FileType.Fields = new QUField[] { new QUField("Dummy",0,1) };
            foreach (var line in source)
            {
                yield return parser.GetLine(line, source);
                source.FileType.Fields = new QUField[] { new QUField("Dummy", 0, 1) };
            }
        }
    }
}
