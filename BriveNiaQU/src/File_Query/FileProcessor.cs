using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using BriveNia.QU.FileIO;

namespace BriveNia.QU.File_Query
{
    /// <summary>
    /// Reads the start of a file and guesses its layout.
    /// </summary>
    public static class FileProcessor
    {
        const int SampleLines = 1000;
        static readonly char[] delimiters = { '\t', ',', '|', ';' };

        static bool isNumber(string value)
        {
            double d;
            return double.TryParse(value.Trim().Trim('"'), out d);
        }

        static bool isName(string value)
        {
            return Regex.IsMatch(value.Trim().Trim('"'), "^[A-Za-z_][A-Za-z0-9_ .-]*$");
        }

        public static void AnalyzeFile(ref QUFileInfo fileInfo, bool defaultToUTF8)
        {
            QUFileInfo file = fileInfo;
            CustomEncoders.UseUTF8 = defaultToUTF8;
            file.Size = new FileInfo(file.Path).Length;

            var lines = new System.Collections.Generic.List<string>();
            long charsRead = 0;
            bool endOfFile;
            using (var sr = new StreamReader(file.Path, CustomEncoders.InputEncoding))
            {
                string line;
                while (lines.Count < SampleLines && (line = sr.ReadLineSafe()) != null)
                {
                    lines.Add(line);
                    charsRead += line.Length + 1;
                }
                endOfFile = sr.EndOfStream;
            }

            file.FirstLine = lines.Count > 0 ? lines[0] : "";
            file.LineCount = endOfFile ? lines.Count : 0;
            file.EstLineCount = endOfFile || charsRead == 0 ? lines.Count : file.Size * lines.Count / charsRead;

            // The delimiter is the candidate found most often in the first line and as often in every
            // sampled line, or else the one found most often in the first line.
            var sample = lines.Where(l => l.Length > 0).ToList();
            var counts = delimiters.Select(d => new { Delimiter = d, Count = file.FirstLine.Count(c => c == d) })
                .Where(d => d.Count > 0).OrderByDescending(d => d.Count).ToList();
            var found = counts.FirstOrDefault(d => sample.All(l => l.Count(c => c == d.Delimiter) == d.Count)) ?? counts.FirstOrDefault();

            if (found == null)
            {
                file.Type = QUFileType.Fixed;
                file.Quoted = false;
                file.HasHeader = false;
                file.DelimFieldCount = 0;
                return;
            }

            file.Type = QUFileType.Delimited;
            file.Delimiter = found.Delimiter;
            var firstValues = QULineInfo.SplitLine(file.FirstLine, file.Delimiter, false);
            // Quoted when a value is wrapped in quotes from one delimiter (or line end) to the next;
            // it may hold the delimiter, and "" stands for one quote.
            file.Quoted = sample.Any(l => Regex.IsMatch(l, string.Format("(^|{0})\"([^\"]|\"\")*\"({0}|$)", Regex.Escape(file.Delimiter.ToString()))));
            file.DelimFieldCount = QULineInfo.SplitLine(file.FirstLine, file.Delimiter, file.Quoted).Count;

            // A header holds names only, while the next line holds a number or a value that is not a name.
            var secondValues = sample.Count > 1 ? QULineInfo.SplitLine(sample[1], file.Delimiter, file.Quoted) : new System.Collections.Generic.List<string>();
            file.HasHeader = firstValues.All(v => !isNumber(v) && isName(v)) && secondValues.Any(v => isNumber(v) || !isName(v));
        }
    }
}
