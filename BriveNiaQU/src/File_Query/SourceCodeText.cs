/*
 * Builds the source of a standalone C# program around a query. GetQuerySource emits a Main that
 * opens the input reader, sets the output options and a status file, inserts the query after
 * ConvertSelects has wrapped multi-value selects, and writes the variable query. The lit helpers
 * bake runtime values into literals. GetDefaultHeader names the output columns from the first
 * select of the unconverted query. GetFormatSource emits extra readers that need the main
 * program's inFileType and __encoding in scope.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BriveNia.QU.FileIO;

namespace BriveNia.QU.File_Query
{
    /// <summary>
    /// Wraps a query text into a complete C# program that reads the input file and writes `query`.
    /// </summary>
    public static class SourceCodeText
    {
        const string usings = "using System;\r\nusing System.Linq;\r\nusing System.Collections.Generic;\r\nusing System.IO;\r\nusing System.Text;\r\nusing BriveNia.QU.FileIO;\r\n";

        /// <summary>
        /// Emits a verbatim literal with each quote doubled and null taken as empty: He said "hi"
        /// becomes @"He said ""hi""".
        /// </summary>
        static string lit(string value)
        {
            return "@\"" + (value ?? "").Replace("\"", "\"\"") + "\"";
        }

        static string lit(bool value)
        {
            return value ? "true" : "false";
        }

        /// <summary>
        /// A cast of the character code is valid source for any character: a tab becomes (char)9.
        /// </summary>
        static string lit(char value)
        {
            return "(char)" + (int)value;
        }

        static string encodingSource()
        {
            // The generated reader and writer share this encoding: UTF-8 without a byte order mark
            // when UseUTF8 is set, otherwise the default code page.
            return CustomEncoders.UseUTF8 ? "new UTF8Encoding(false)" : "Encoding.Default";
        }

        static string fileTypeSource(string name, QUFileInfo file, IEnumerable<QUField> fields)
        {
            var sb = new StringBuilder();
            sb.AppendLine(string.Format("var {0} = new QUFileFormat();", name));
            // Any file type other than Fixed is written as Delimited.
            sb.AppendLine(string.Format("{0}.FieldType = QUFieldType.{1};", name, file.Type == QUFileType.Fixed ? "Fixed" : "Delimited"));
            sb.AppendLine(string.Format("{0}.Delimiter = {1}; {0}.IsQuoted = {2}; {0}.TrimFields = {3}; {0}.ToUpperCase = {4};",
                name, lit(file.Delimiter), lit(file.Quoted), lit(file.TrimFields), lit(file.UpperCase)));
            sb.AppendLine(string.Format("{0}.Fields = new QUField[] {{ {1} }};", name,
                string.Join(", ", fields.Select(f => string.Format("new QUField({0}, {1}, {2})", lit(f.Title), f.StartInx, f.Length)).ToArray())));
            return sb.ToString();
        }

        /// <summary>
        /// Finds each select clause: from "select" to the ")" or ";" that closes it, at depth 0.
        /// </summary>
        static IEnumerable<Match> selectClauses(string query)
        {
            return Regex.Matches(query, @"\bselect\s+").Cast<Match>();
        }

        static int clauseEnd(string query, int start)
        {
            // Returns the index of the first ';' at depth zero, or of a closer that would take
            // depth below zero, skipping text inside double quotes; if neither is found it returns
            // the query's length. Scanning from after "select " in "(select l[0], 1)", the ']'
            // pairs with its '[' and the final ')' is returned.
            int depth = 0;
            bool inString = false;
            for (int i = start; i < query.Length; i++)
            {
                char ch = query[i];
                if (ch == '"') { inString = !inString; }
                else if (inString) { }
                else if (ch == '(' || ch == '[' || ch == '{') { depth++; }
                else if (ch == ')' || ch == ']' || ch == '}') { if (depth-- == 0) { return i; } }
                else if (ch == ';' && depth == 0) { return i; }
            }
            return query.Length;
        }

        static List<string> splitTopLevel(string clause)
        {
            // Splits at commas outside brackets and quotes and trims each item: "a, f(b, c)" gives
            // two items, and an empty clause gives one empty item.
            var items = new List<string>();
            int depth = 0, start = 0;
            bool inString = false;
            for (int i = 0; i < clause.Length; i++)
            {
                char ch = clause[i];
                if (ch == '"') { inString = !inString; }
                else if (inString) { }
                else if (ch == '(' || ch == '[' || ch == '{') { depth++; }
                else if (ch == ')' || ch == ']' || ch == '}') { depth--; }
                else if (ch == ',' && depth == 0) { items.Add(clause.Substring(start, i - start).Trim()); start = i + 1; }
            }
            items.Add(clause.Substring(start).Trim());
            return items;
        }

        /// <summary>
        /// Turns "select a, b" into "select new object[] { a, b }".
        /// </summary>
        public static string ConvertSelects(string query)
        {
            // Working from the last match backwards keeps the indices of earlier matches valid
            // after each insertion. Only clauses with several top-level items are wrapped: "select
            // a, b;" becomes "select new object[] { a, b };", while "select a;" is kept as it is.
            foreach (var m in selectClauses(query).Reverse())
            {
                int start = m.Index + m.Length;
                int end = clauseEnd(query, start);
                // The whitespace trimmed here stays after the closing brace, together with the ')'
                // or ';' that follows it.
                string clause = query.Substring(start, end - start).TrimEnd();
                if (splitTopLevel(clause).Count > 1)
                {
                    query = query.Substring(0, start) + "new object[] { " + clause + " }" + query.Substring(start + clause.Length);
                }
            }
            return query;
        }

        /// <summary>
        /// One title per selected value, joined by the output delimiter; whole lines take the
        /// file's header line.
        /// </summary>
        public static string GetDefaultHeader(string query, QUFileInfo inFile, QUField[] fields, char outDelimiter)
        {
            var m = selectClauses(query).FirstOrDefault();
            if (m == null) { return ""; }
            int start = m.Index + m.Length;
            var items = splitTopLevel(query.Substring(start, clauseEnd(query, start) - start).Trim());
            // A lone "line" selects the whole input line, so the header is the file's own first
            // line, or empty when the file has none.
            if (items.Count == 1 && items[0] == "line")
            {
                return inFile.HasHeader ? inFile.FirstLine : "";
            }
            return string.Join(outDelimiter.ToString(), items.Select(item =>
            {
                // An item starting with line[n], with n below the field count, takes that field's
                // title, and line.LineNumber becomes LINE_NUMBER; any other item stays as written.
                // With titles ID and NAME and ',' as the delimiter, "select line[1],
                // line.LineNumber, x" gives "NAME,LINE_NUMBER,x".
                var field = Regex.Match(item, @"^line\[(\d+)\]");
                if (field.Success && int.Parse(field.Groups[1].Value) < fields.Length) { return fields[int.Parse(field.Groups[1].Value)].Title; }
                return item == "line.LineNumber" ? "LINE_NUMBER" : item;
            }).ToArray());
        }

        public static string GetQuerySource(string queryText, QUFileInfo inFile, QUField[] fields, QUFileWriterOptions outOptions,
            bool writeHeader, bool customHeader, string outputPath)
        {
            var outType = outOptions.FileType;
            string header = !writeHeader ? "" : customHeader ? outOptions.Header : GetDefaultHeader(queryText, inFile, fields, outType.Delimiter);
            var sb = new StringBuilder(usings);
            // Main returns 0 on success; any exception prints its message to standard error and
            // returns 1.
            sb.AppendLine("public static class QueryProgram\r\n{\r\npublic static int Main()\r\n{\r\ntry\r\n{");
            sb.AppendLine("Encoding __encoding = " + encodingSource() + ";");
            sb.AppendLine("string inputPath = " + lit(inFile.Path) + ";");
            sb.AppendLine("string FirstLineInFile = " + lit(inFile.FirstLine) + ";");
            sb.Append(fileTypeSource("inFileType", inFile, fields));
            sb.AppendLine(string.Format("var inputFile = new QUFileReader(inputPath, inFileType, {0}, {1}, __encoding);", lit(inFile.HasHeader), lit(inFile.MultiEol)));
            sb.AppendLine("var outOptions = new QUFileWriterOptions();\r\nvar outFileType = outOptions.FileType;");
            sb.AppendLine(string.Format("outFileType.Delimiter = {0}; outFileType.IsQuoted = {1}; outFileType.TrimFields = {2}; outFileType.ToUpperCase = {3};",
                lit(outType.Delimiter), lit(outType.IsQuoted), lit(outType.TrimFields), lit(outType.ToUpperCase)));
            sb.AppendLine(string.Format("outOptions.Header = {0};\r\noutOptions.Footer = {1};", lit(header), lit(outOptions.Footer)));
            sb.AppendLine("using (var __status = new FileStream(" + lit(QueryProcessor.StatusFileName) + ", FileMode.Create, FileAccess.Write, FileShare.ReadWrite))\r\n{");
            sb.AppendLine("var __last = DateTime.MinValue;\r\nint __line = 0;");
            // Each __write puts the current line number and CRLF at the start of the status file.
            // LineRead records every line number but writes at most once per 200 ms.
            sb.AppendLine("Action __write = () => { var __b = Encoding.ASCII.GetBytes(__line + \"\\r\\n\"); __status.Position = 0; __status.Write(__b, 0, __b.Length); __status.Flush(); };");
            sb.AppendLine("inputFile.LineRead = __n => { __line = __n; if ((DateTime.Now - __last).TotalMilliseconds < 200) return; __last = DateTime.Now; __write(); };");
            // Compiler messages for the query count lines from the query's first line; #line
            // default restores normal numbering afterwards.
            sb.AppendLine("#line 1");
            sb.AppendLine(ConvertSelects(queryText));
            sb.AppendLine("#line default");
            // The query must declare a variable named query. Output goes to outputPath, or to
            // ResultsFileName when that is null, and appending is only possible with an explicit
            // path. The last __write records the final line number.
            sb.AppendLine(string.Format("using (var __writer = new QUFileWriter({0}, {1}, outOptions, __encoding))\r\n{{\r\n__writer.WriteQuery(query);\r\n}}\r\n__write();",
                lit(outputPath ?? QueryProcessor.ResultsFileName), lit(outputPath != null && inFile.Append)));
            sb.AppendLine("}\r\nreturn 0;\r\n}\r\ncatch (Exception __ex)\r\n{\r\nConsole.Error.WriteLine(__ex.Message);\r\nreturn 1;\r\n}\r\n}\r\n}");
            return sb.ToString();
        }

        /// <summary>
        /// Declares the reader in[varName] for an appended file, read with the main file's fields;
        /// varName is made a valid identifier.
        /// </summary>
        public static string GetFormatSource(QUFileInfo appended, QUFileInfo main, ref string varName)
        {
            // Every non-word character becomes an underscore, so "sales-q1" becomes "sales_q1";
            // the ref hands the cleaned name back so the caller can use in{varName}.
            varName = Regex.Replace(varName, @"\W", "_");
            var sb = new StringBuilder();
            // Delimiter, quoting, trimming and header come from the appended file; field type,
            // field list and upper-casing come from the main file.
            sb.AppendLine(string.Format("var in{0}Type = new QUFileFormat() {{ FieldType = inFileType.FieldType, Delimiter = {1}, IsQuoted = {2}, TrimFields = {3}, ToUpperCase = {4} }};",
                varName, lit(appended.Delimiter), lit(appended.Quoted), lit(appended.TrimFields), lit(main.UpperCase)));
            sb.AppendLine(string.Format("in{0}Type.Fields = inFileType.Fields;", varName));
            sb.AppendLine(string.Format("var in{0} = new QUFileReader({1}, in{0}Type, {2}, {3}, __encoding);",
                varName, lit(appended.Path), lit(appended.HasHeader), lit(appended.MultiEol)));
            return sb.ToString();
        }
    }
}
