/*
 * Checks the file library against small temporary files. The helpers write a string to a temp file
 * and open a QUFileReader with a chosen delimiter, quoting and header flag. Each test enumerates
 * lines and asserts on fields, reports or helper results. Expected report strings fix the exact
 * spacing and wording of the frequency and validation reports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BriveNia.ExtensionMethods;
using BriveNia.QU.FileIO;
using BriveNia.QU.PKV;
using Xunit;

namespace FileQuery.Tests
{
    public class FileIOTests
    {
        static string write(string text)
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        static QUFileReader reader(string text, bool header, char delimiter = ',', bool quoted = false)
        {
            return new QUFileReader(write(text), new QUFileFormat { Delimiter = delimiter, IsQuoted = quoted }, header);
        }

        [Fact]
        public void ReadsDelimitedFilesWithHeaderAndQuotes()
        {
            // CRLF, LF and a lone CR all end lines. The header supplies the titles, so data lines
            // are numbered from 2. Quoting keeps "Smith, J" as one field, and a doubled quote
            // reads as one quote.
            var lines = reader("id,name,city\r\n1,\"Smith, J\",Oslo\n2,Lee,\"Ro\"\"me\"\r", true, ',', true).ToList();
            Assert.Equal(2, lines.Count);
            Assert.Equal(new[] { 2, 3 }, lines.Select(l => l.LineNumber));
            Assert.Equal("Smith, J", lines[0][1]);
            Assert.Equal("Ro\"me", lines[1][2]);
            Assert.Equal(3, lines[0].DelimFieldCount);
            Assert.Equal("name", lines[0].FieldDefinitions[1].Title);
            Assert.Equal(new[] { "1", "Oslo" }, lines[0].AllFieldsExc(1));
            Assert.Equal("2,Lee,\"Ro\"\"me\"", lines[1].ToString());
            // ToString gives the line as read, while SetFieldValue rebuilds it with every field
            // quoted.
            Assert.Equal("\"2\",\"Lee\",\"X\"", lines[1].SetFieldValue(2, "X").ToString());

            // Without a header, numbering starts at 1. The U+001E character also ends a line here,
            // and Length is that of the raw text "e\tf", which is 3.
            var noHeader = reader("a\tb\rc\td\u001ee\tf", false, '\t').ToList();
            Assert.Equal(new[] { "a", "c", "e" }, noHeader.Select(l => l[0]));
            Assert.Equal(1, noHeader[0].LineNumber);
            Assert.Equal(new[] { "c", "d" }, noHeader[1].AllFields);
            Assert.Equal(3, noHeader[2].Length);
        }

        [Fact]
        public void ReadsFixedWidthFilesAndSetsFixedFields()
        {
            // StartInx counts from 1: A at 1 for 3 gives "abc", and B at 4 for 5 gives "12345"; on
            // the short line "xy 9" trimming gives "xy" and "9".
            var format = new QUFileFormat { FieldType = QUFieldType.Fixed, TrimFields = true, Fields = new[] { new QUField("A", 1, 3), new QUField("B", 4, 5) } };
            var file = new QUFileReader(write("abc12345\nxy 9\n"), format, false);
            var lines = file.ToList();
            Assert.Equal(new[] { "abc", "12345" }, lines[0].AllFields);
            Assert.Equal(new[] { "xy", "9" }, lines[1].AllFields);
            // The new value is padded to the field width of 5.
            Assert.Equal("abcZZ   ", lines[0].SetFixedFieldValue(1, "ZZ").ToString());

            // Fields are read afresh for each enumeration; StartInx 1 with Length 0 gives "".
            format.Fields[1].StartInx = 1; format.Fields[1].Length = 0;
            Assert.Equal("", file.First()[1]);
        }

        [Fact]
        public void FreqReportListsValuesPerFieldAndDelimited()
        {
            var file = reader("k,v\na,1\nb,1\na,22\n,3\n", true);
            // Field 0 holds a, b, a and an empty value. Percentages count all four lines, so a is
            // 2/4 = 50.00% and b is 1/4 = 25.00%; the empty value counts as missing and not as
            // distinct.
            var report = file.FreqReport(0).ToList();
            Assert.Equal(new[] { "k", "  a\t2\t50.00%", "  b\t1\t25.00%", "  Missing Values: 1", "  Distinct Values: 2", "  Min Length: 1\tMax Length: 1", "  Characters: L", "" }, report);

            var options = new FreqOptions { DelimitedOutput = true, Delimiter = "," };
            // Sorting by count, descending, with DisplayCount 1 keeps only field 1's most frequent
            // value, "1", found on 2 of 4 lines.
            options[1] = new FreqFieldOptions { SortByValue = false, SortAscending = false, DisplayCount = 1 };
            Assert.Equal(new[] { "FIELD,VALUE,COUNT,PERCENT", "v,1,2,50.00%" }, file.FreqReport(options, 1));

            var typed = new FreqOptions { AnalyzeDataType = true, ShowExtraInfo = true };
            Assert.Contains("  Data Type: TINYINT", file.FreqReport(typed, 1));
            // The precision leaves room for the longest integer part beside the scale.
            Assert.Contains("  Data Type: NUMERIC(6, 2)", reader("v\n1234\n1.5\n", true).FreqReport(typed, 0));
        }

        [Fact]
        public void ValidationReportInAllFormsWithFailAndPassFiles()
        {
            // Two lines share id 2, so both fail the unique rule; "ABC" also exceeds the limit of
            // 2 and the empty code fails the required rule, so only "1,AB" passes.
            var file = reader("id,code\n1,AB\n2,ABC\n2,\n", true);
            var options = new ValidationReportOptions(file) { FieldCount = 2, ReportType = ValidationReportType.Detailed };
            options["id"].IsUnique = true;
            options[1].IsRequired = true;
            options[1].MaxLength = 2;
            options[1].Pattern = "^[A-Z]*$";
            string failPath = Path.GetTempFileName(), passPath = Path.GetTempFileName();
            List<string> detailed;
            using (SecondaryOutput fail = new SecondaryOutput(failPath), pass = new SecondaryOutput(passPath))
            {
                detailed = file.ValidationReport(options, fail, pass).ToList();
            }
            Assert.Equal(new[] { "2,ABC", "2," }, File.ReadAllLines(failPath));
            Assert.Equal(new[] { "1,AB" }, File.ReadAllLines(passPath));
            Assert.Equal("Lines Failed: 2", detailed[2]);
            Assert.Contains("  Is Unique Faiures: 2", detailed);
            Assert.Contains("    2\t2", detailed);
            Assert.Contains("  Max Length (2) Faiures: 1", detailed);
            Assert.DoesNotContain(detailed, l => l.StartsWith("  Min Length"));

            options.ReportType = ValidationReportType.Table;
            var table = file.ValidationReport(options).ToList();
            Assert.StartsWith("Field Name\tIs Empty", table[0]);
            Assert.Equal("code\t\t1\t\t\t\t1\t\t\t0\t\t", table[2]);

            options.ReportType = ValidationReportType.Summary;
            options.ErrorOnFaiure = true;
            // With ErrorOnFaiure set, any failure makes enumerating the report throw
            // FormatException.
            Assert.Throws<FormatException>(() => file.ValidationReport(options).ToList());
        }

        [Fact]
        public void ValidationReportNamesTheLineCountOnlyWhenItDiffers()
        {
            var file = reader("a,b\n1,2\n3,4\n", true);
            // LineCount counts data lines without the header, so 2 matches this file and 3 does
            // not.
            var options = new ValidationReportOptions(file) { LineCount = 2 };
            Assert.DoesNotContain(file.ValidationReport(options), l => l.StartsWith("Invalid Line Count"));
            options.LineCount = 3;
            Assert.Contains("Invalid Line Count: Expected 3", file.ValidationReport(options));
            // A file-level failure alone raises the validation error too.
            options.ErrorOnFaiure = true;
            Assert.Throws<FormatException>(() => file.ValidationReport(options).ToList());
        }

        [Fact]
        public void ValidationReportCountsAShortLineAndReadsItsMissingValueAsEmpty()
        {
            // The last line has one field: it is a field count failure, and its missing second
            // value is read as empty, so it fails the required rule.
            var file = reader("a,b\n1,2\n3\n", true);
            var options = new ValidationReportOptions(file) { FieldCount = 2 };
            options[1].IsRequired = true;
            var report = file.ValidationReport(options).ToList();
            Assert.Contains("Field Count Failures: 1", report);
            Assert.Contains("  Is Required Faiures: 1", report);
        }

        [Fact]
        public void AsAmexSlicesEachRecordByItsType()
        {
            // Each record is padded so its type character sits at index 42. With StartInx counted
            // from 1, Age at 14 for 4 gives "0042"; Name at 20 for 9 starts at the 'o' of John,
            // giving "ohn Smith".
            var text = "HEADER\n" + "ABCDEFGHIJKLM0042 John Smith".PadRight(42) + "1\n" + "ABCDEFGHIJKLM0007 Ann Jones".PadRight(42) + "2\n";
            var file = new QUFileReader(write(text), new QUFileFormat { FieldType = QUFieldType.Fixed }, false);
            var records = file.AsAmex().ToList();
            Assert.Equal("HEADER", records[0].ToString());
            Assert.Equal(new[] { "0042", "ohn Smith" }, records[1].AllFields);
            Assert.Equal("0007", records[2][0]);
            // The parser picks its layout by the character at index 42, here "1", and must slice
            // the line as AsAmex did.
            var parser = new MultiFormatFixedLineParser(l => l.Line.Substring(42, 1), new MultiFormatTypeLayout("1", "Summary", new[] { new QUField("Age", 14, 4), new QUField("Name", 20, 9) }));
            var line = parser.GetLine(file.Skip(1).First(), file);
            Assert.Equal(new[] { "0042", "ohn Smith" }, line.AllFields);
        }

        [Fact]
        public void SequenceHelpers()
        {
            var file = reader("v\nb\na\nb\n", true);
            var values = from line in file select line[0];
            // Freq sorts by count: b appears on 2 of 3 lines (66.67%) and a on 1 of 3 (33.33%);
            // QUDistinct and Unique keep first-seen order.
            Assert.Equal(new[] { "b\t2\t66.67%", "a\t1\t33.33%" }, values.Freq().Select(f => f.ToString()));
            Assert.Equal(new[] { "b", "a" }, file.Select(l => l.Fields[0]).QUDistinct());
            Assert.Equal(new[] { "a", "b", "b" }, file.Select(l => l.Fields[0]).QUOrderBy());
            Assert.Equal(2, file.Select(l => l.Fields[0]).QUFreq().First().Count);
            Assert.Equal(new[] { "b", "b", "a" }, values.SortDesc());
            Assert.Equal(new[] { "a", "b", "b" }, values.Sort(v => v));
            Assert.Equal(new[] { "b", "a" }, values.Unique());
            Assert.Equal("b\t1", values.PairUp(new[] { 1, 2, 3 }).First().ToString());
            // A second sequence shorter than the values makes PairUp throw ArgumentException when
            // enumerated.
            Assert.Throws<ArgumentException>(() => values.PairUp(new[] { 1 }).ToList());
            Assert.Equal(3, values.Sample(100).Count());
            Assert.Empty(values.Sample(0));

            // Assert.Throws needs exactly the type Exception; these calls on whole lines or Field
            // values must be refused.
            Assert.Throws<Exception>(() => file.Freq().ToList());
            Assert.Throws<Exception>(() => file.Distinct());
            Assert.Throws<Exception>(() => file.Select(l => l.Fields[0]).Freq().ToList());
            Assert.Throws<Exception>(() => file.Select(l => l.Fields[0]).OrderBy());
            Assert.Throws<Exception>(() => file.Select(l => new object[] { l[0] }).Freq());
            Assert.Throws<Exception>(() => file.Unique());
        }

        [Fact]
        public void StringHelpersAndKeyChecks()
        {
            // IsEmpty treats spaces as empty but not a tab. SubStr takes a zero-based start and
            // clips to the string, so "abcde" from 3 gives "de", and a start past the end gives
            // "".
            Assert.True("  ".IsEmpty());
            Assert.False("\t".IsEmpty());
            Assert.Equal("de", "abcde".SubStr(3, 10));
            Assert.Equal("", "abc".SubStr(5));
            Assert.Equal("ABC", "abc".ToUpperCase());
            Assert.Equal(7, "x7".SubStr(1).ToInt(0));
            Assert.Equal(-1, "x".ToInt(-1));
            Assert.Equal(new[] { "a", "", "b" }, " a,, b".ToList());
            Assert.Equal(new DateTime(2024, 2, 1), "20240201".ToDate("yyyyMMdd"));
            Assert.True("AB12".Like("^[A-Z]+\\d+$"));
            Assert.True("ab".Like("^AB$", true));
            Assert.Equal("ac", BriveNia.QU.FileIO.StringExtensions.RemoveCharacters("abc", 'b'));
            // Overlapping matches count: "aa" occurs in "aaa" at 0 and at 1.
            Assert.Equal(2, "aaa".CountOf("aa"));
            Assert.Equal(6, new[] { 1, 2, 3 }.Fold((a, b) => a + b));

            var cyphers = new ushort[,] { { 1, 2, 3 }, { 4, 5, 6 } };
            // A 30-character key is Invalid. A 24-character body with its own checksum passes
            // CheckKeyChecksum, yet CheckKey reports it Phony against this table.
            Assert.Equal(KeyValidity.Invalid, PKValidation.CheckKey(new string('A', 30), cyphers));
            var body = new string('A', 24);
            Assert.True(PKValidation.CheckKeyChecksum(body + PKValidation.GetChecksum(body)));
            Assert.Equal(KeyValidity.Phony, PKValidation.CheckKey(body + PKValidation.GetChecksum(body), cyphers));
        }
    }
}
