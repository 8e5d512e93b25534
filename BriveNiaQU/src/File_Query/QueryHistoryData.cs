/*
 * Saves a query as text (description, file name, one delimiter character, then the query lines)
 * and reads it back. SaveToFile writes a new file named by the current time under queryHistDir,
 * and the constructor parses that layout, taking RunDate from the file's creation time.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    public class QueryHistoryData
    {
        public string Description { get; set; }
        public string FileName { get; set; }
        public string QueryText { get; set; }
        public char OutputDelimiter { get; set; }
        public DateTime RunDate { get; set; }

        public QueryHistoryData(string filePath)
        {
            var histLines = System.IO.File.ReadAllLines(filePath);
            // With fewer than three lines, every property keeps its default value.
            if (histLines.Length < 3)
                return;

            Description = histLines[0];
            FileName = histLines[1];
            // A third line whose length isn't one, such as an empty one, gives a space delimiter.
            OutputDelimiter = histLines[2].Length == 1 ? histLines[2][0] : ' ';
            RunDate = new FileInfo(filePath).CreationTime;

            StringBuilder querySB = new StringBuilder();
            for (int i = 3; i < histLines.Length; i++)
            {
                // Each query line gets a trailing newline.
                querySB.AppendLine(histLines[i]);
            }

            QueryText = querySB.ToString();
        }

        public static void SaveToFile(string description, string fileName, string queryText, char outputDelimiter)
        {
            if (!Directory.Exists(queryHistDir))
                Directory.CreateDirectory(queryHistDir);

            using (StreamWriter sw = new StreamWriter(string.Format("{0}\\Query_{1}.txt", queryHistDir, DateTime.Now.ToString("yyyyMMdd_HHmmss"))))
            {
                sw.WriteLine(description);
                sw.WriteLine(fileName);
                // This writes the delimiter alone on its line, which is the one-character form the
                // constructor expects.
                sw.WriteLine(outputDelimiter);
                sw.Write(queryText);
            }
        }

        public override string ToString()
        {
            return string.Format("{0}: {1}", RunDate.ToString("MM/dd/yyyy"), Description);
        }

        internal static string queryHistDir = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BriveNia Software\\File Query\\Query History";
    }
}
