/*
 * Writes a query result to a text file: an optional header line, one line per item or one line for
 * a single value, then an optional footer. WriteQuery sends each item through formatItem, which
 * keeps a QULineInfo as its line, joins a sequence's elements with the delimiter, or writes a
 * plain value. formatValue applies the trimming, upper-casing and quoting set in options.FileType.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;

namespace BriveNia.QU.FileIO
{
    /// <summary>
    /// Writes a query's result, one item a line, in the output format: header first when it is not
    /// empty, footer last.
    /// </summary>
    public class QUFileWriter : IDisposable
    {
        private StreamWriter writer;
        private QUFileWriterOptions options;

        public QUFileWriter(string path, bool append, QUFileWriterOptions options, Encoding encoding)
        {
            this.options = options;
            // UTF-8 output is written without a byte-order mark.
            writer = new StreamWriter(path, append, encoding is UTF8Encoding ? new UTF8Encoding(false) : encoding) { NewLine = options.EolStr };
        }

        /// <summary>
        /// Null becomes empty text; with quoting on, the value is wrapped and inner quotes doubled,
        /// e.g. a"b becomes "a""b".
        /// </summary>
        private string formatValue(object value, bool quote)
        {
            var text = value == null ? "" : value.ToString();
            if (options.FileType.TrimFields) { text = text.Trim(); }
            if (options.FileType.ToUpperCase) { text = text.ToUpper(); }
            return quote && options.FileType.IsQuoted ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }

        private string formatItem(object item)
        {
            if (item is QULineInfo)
            {
                // A line is written as it was read, so trimming and quoting are not applied to it,
                // only upper-casing.
                return options.FileType.ToUpperCase ? item.ToString().ToUpper() : item.ToString();
            }
            if (item is IEnumerable && !(item is string))
            {
                var delimiter = options.FileType.Delimiter.ToString();
                return string.Join(delimiter, ((IEnumerable)item).Cast<object>().Select(v => formatValue(v, true)).ToArray());
            }
            return formatValue(item, false);
        }

        public void WriteQuery(object query)
        {
            if (options.Header != "") { writer.WriteLine(options.Header); }
            // A string is excluded because it is an IEnumerable of chars and would otherwise be
            // written one character per line.
            if (query is IEnumerable && !(query is string))
            {
                foreach (var item in (IEnumerable)query)
                {
                    writer.WriteLine(formatItem(item));
                }
            }
            else
            {
                writer.WriteLine(formatItem(query));
            }
            if (options.Footer != "") { writer.WriteLine(options.Footer); }
        }

        public void Dispose()
        {
            writer.Dispose();
        }
    }
}
