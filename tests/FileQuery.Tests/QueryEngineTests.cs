/*
 * Exercises file analysis and the query pipeline without any form. analyse writes text to a fresh
 * temporary file and lets FileProcessor fill a QUFileInfo from it. run turns a query into program
 * source with SourceCodeText, compiles it and starts the resulting process. It then reads the
 * output from QueryProcessor's results file, or returns the compiler errors. Every query is built
 * with the same three field names, which match the header of people.
 */
using System.IO;
using System.Linq;
using BriveNia.QU.FileIO;
using BriveNia.QU.File_Query;
using Xunit;

namespace FileQuery.Tests
{
    public class QueryEngineTests
    {
        static QUFileInfo analyse(string text)
        {
            var info = new QUFileInfo(false) { Path = Path.GetTempFileName() };
            File.WriteAllText(info.Path, text);
            FileProcessor.AnalyzeFile(ref info, false);
            return info;
        }

        static readonly QUField[] fields = { new QUField("name", 0, 0), new QUField("age", 0, 0), new QUField("city", 0, 0) };

        /// <summary>
        /// Builds, compiles and runs a query the way the main form does; returns the output lines
        /// or the errors.
        /// </summary>
        static string[] run(QUFileInfo file, string query, QUFileWriterOptions outOptions = null, bool writeHeader = true, string outputPath = null)
        {
            // By default the output keeps the input's delimiter, so a whole-line query reproduces
            // the input.
            outOptions = outOptions ?? new QUFileWriterOptions { FileType = new QUFileFormat { Delimiter = file.Delimiter } };
            var errors = QueryProcessor.CompileQuery(SourceCodeText.GetQuerySource(query, file, fields, outOptions, writeHeader, false, outputPath));
            // On compiler errors nothing is started, and the messages are returned in place of
            // output.
            if (errors.Count > 0) { return errors.ToArray(); }
            using (var process = QueryProcessor.StartQuery())
            {
                // Standard error is drained before waiting for exit, so a full pipe cannot stall
                // the process. A non-zero exit code fails the test with that text.
                var error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, error);
            }
            Assert.True(File.Exists(QueryProcessor.StatusFileName));
            // With an output path the rows go to that file instead, so null is returned and
            // callers read the file themselves.
            return outputPath == null ? File.ReadAllLines(QueryProcessor.ResultsFileName) : null;
        }

        const string people = "name,age,city\r\nAnn,30,Oslo\r\nBob,25,Rome\r\nCid,30,Oslo\r\n";

        [Fact]
        public void AnalysesDelimitedQuotedAndFixedFiles()
        {
            var csv = analyse(people);
            // The LineCount of 4 includes the header line.
            Assert.Equal((QUFileType.Delimited, ',', true, false, 3, 4L, "name,age,city"), (csv.Type, csv.Delimiter, csv.HasHeader, csv.Quoted, csv.DelimFieldCount, csv.LineCount, csv.FirstLine));
            var tab = analyse("Ann\t30\nBob\t25\n");
            Assert.Equal((QUFileType.Delimited, '\t', false, 2, 2L), (tab.Type, tab.Delimiter, tab.HasHeader, tab.DelimFieldCount, tab.EstLineCount));
            // The pipe inside quotes does not count, so two fields are found and the delimiter is
            // still '|'.
            var quoted = analyse("\"a|b\"|\"c\"\n\"d\"|\"e\"\n");
            Assert.Equal(('|', true, 2), (quoted.Delimiter, quoted.Quoted, quoted.DelimFieldCount));
            var fixedFile = analyse("AB 123\nCD 456\n");
            Assert.Equal(QUFileType.Fixed, fixedFile.Type);
            // Of 2000 lines of 6 bytes each, the count is only estimated at 2000, and LineCount
            // stays 0.
            var large = analyse(string.Concat(Enumerable.Repeat("12345\n", 2000)));
            Assert.Equal((2000L, 0L), (large.EstLineCount, large.LineCount));
        }

        [Fact]
        public void RunsWholeLineAndMultiFieldQueries()
        {
            var file = analyse(people);
            // Whole-line output equals the input with CR removed and the final line break trimmed.
            Assert.Equal(people.Replace("\r", "").TrimEnd().Split('\n'), run(file, "var query = (\r\n  from line in inputFile\r\n  select line\r\n);"));
            Assert.Equal(new[] { "name,city", "Ann,Oslo", "Bob,Rome", "Cid,Oslo" }, run(file, "var query = (\r\n  from line in inputFile\r\n  select line[0], line[2]\r\n);"));
            // The status file's first line reads 4, the same as the number of lines in people,
            // header included.
            Assert.Equal("4", File.ReadAllLines(QueryProcessor.StatusFileName)[0]);
        }

        [Fact]
        public void RunsCountFreqAndFreqReport()
        {
            var file = analyse(people);
            // Count gives 3 because the header row is skipped, and the output's header comes from
            // outOptions.Header.
            Assert.Equal(new[] { "LINE_COUNT", "3" }, run(file, "var query = (from line in inputFile select line).Count();\r\noutOptions.Header = \"LINE_COUNT\";"));
            // Age 30 occurs in 2 of 3 rows (66.67%) and 25 in 1 (33.33%); they are listed by
            // count, with tabs between the columns.
            Assert.Equal(new[] { "30\t2\t66.67%", "25\t1\t33.33%" }, run(file, "var query = (from line in inputFile select line[1]).Freq();", writeHeader: false));
            // In the report, the value lines are indented by two spaces.
            Assert.Equal("  Oslo\t2\t66.67%", run(file, "var query = (from line in inputFile select line).FreqReport(2);", writeHeader: false)[1]);
        }

        [Fact]
        public void WritesAndAppendsAnOutputFileInTheOutputFormat()
        {
            var file = analyse(people);
            var output = Path.GetTempFileName();
            var outOptions = new QUFileWriterOptions { FileType = new QUFileFormat { Delimiter = '|', IsQuoted = true, ToUpperCase = true }, Footer = "END" };
            const string query = "var query = from line in inputFile where line[0] == \"Bob\" select line[0], line[1];";
            run(file, query, outOptions, true, output);
            file.Append = true;
            run(file, query, outOptions, false, output);
            // The header stays unquoted and in its own case, while rows are quoted and
            // upper-cased; the appending run adds only a row and the footer.
            Assert.Equal(new[] { "name|age", "\"BOB\"|\"25\"", "END", "\"BOB\"|\"25\"", "END" }, File.ReadAllLines(output));
        }

        [Fact]
        public void ReturnsCompilerErrorsAndRunsNothing()
        {
            // The exe is removed first, so its absence afterwards shows that the failed compile
            // produced nothing.
            File.Delete(QueryProcessor.ExeFileName);
            var errors = run(analyse(people), "var query = from line in inputFile selec line;");
            Assert.Contains(errors, e => e.StartsWith("Line 1:"));
            Assert.False(File.Exists(QueryProcessor.ExeFileName));
        }

        [Fact]
        public void ReadsAnAppendedFileWithTheMainOne()
        {
            var file = analyse(people);
            var appended = analyse("name,age,city\r\nDan,40,Bern\r\n");
            string varName = "more-people";
            var source = SourceCodeText.GetFormatSource(appended, file, ref varName);
            // The hyphen, which an identifier cannot hold, becomes an underscore, and the query
            // below refers to the file as "in" plus that name.
            Assert.Equal("more_people", varName);
            var query = source + "var appendedFiles = inputFile.Concat(in" + varName + ");\r\nvar query = from line in appendedFiles select line[0];";
            // The appended file's header is not repeated: Dan follows the three main rows.
            Assert.Equal(new[] { "name", "Ann", "Bob", "Cid", "Dan" }, run(file, query));
        }
    }
}
