/*
 * Counts how often each value occurs in chosen fields of a line sequence and turns the counts into
 * text lines, either one delimited table or an indented block per field. RunReport is an iterator,
 * so defaults are assigned and the source is read only when the result is enumerated, and again on
 * each enumeration. One FieldFreq per chosen field collects values in a single pass, then the
 * sorted, trimmed counts are emitted in fieldIndexes order.
 */
using System.Collections.Generic;
using System.Linq;

namespace BriveNia.QU.FileIO
{
    /// <summary>
    /// Counts the values of the chosen fields over all lines and reports them per field.
    /// </summary>
    public class FreqReport
    {
        private IEnumerable<QULineInfo> source;
        private int[] fieldIndexes;
        private FreqOptions options;

        public FreqReport(IEnumerable<QULineInfo> source, int[] fieldIndexes, FreqOptions options)
        {
            this.source = source;
            this.fieldIndexes = fieldIndexes;
            this.options = options;
        }

        public IEnumerable<string> RunReport()
        {
            // Passes one more than the highest chosen index, e.g. indexes {0, 3} pass 4; with no
            // indexes it passes 0.
            options.AssignDefaults(fieldIndexes.Length == 0 ? 0 : fieldIndexes.Max() + 1);
            var freqs = fieldIndexes.Select(i => new FieldFreq(options.MaxValueCount, options[i].NumOfCharacters, options.AnalyzeDataType)).ToArray();
            var titles = fieldIndexes.Select(i => "Field " + i).ToArray();
            long lineCount = 0;

            foreach (var line in source)
            {
                // Titles come from the first line's field definitions; an index beyond them keeps
                // its "Field i" name.
                if (lineCount++ == 0)
                {
                    titles = fieldIndexes.Select(i => i < line.FieldDefinitions.Length ? line.FieldDefinitions[i].Title : "Field " + i).ToArray();
                }
                for (int f = 0; f < fieldIndexes.Length; f++)
                {
                    // A line with fewer fields than the chosen index counts as the empty value.
                    freqs[f].AnalyzeValue(fieldIndexes[f] < line.Fields.Length ? line[fieldIndexes[f]] : "");
                }
            }

            string d = options.Delimiter;
            if (options.DelimitedOutput)
            {
                yield return "FIELD" + d + "VALUE" + d + "COUNT" + d + "PERCENT";
            }

            for (int f = 0; f < fieldIndexes.Length; f++)
            {
                var fieldOptions = options[fieldIndexes[f]];
                IEnumerable<KeyValuePair<string, int>> values = freqs[f].Values;
                // SortByValue orders by the field text; otherwise rows are ordered by how many
                // lines held the value.
                if (fieldOptions.SortByValue)
                {
                    values = fieldOptions.SortAscending ? values.OrderBy(v => v.Key) : values.OrderByDescending(v => v.Key);
                }
                else
                {
                    values = fieldOptions.SortAscending ? values.OrderBy(v => v.Value) : values.OrderByDescending(v => v.Value);
                }
                // A negative DisplayCount shows every value; 0 shows none.
                if (fieldOptions.DisplayCount >= 0)
                {
                    values = values.Take(fieldOptions.DisplayCount);
                }

                if (!options.DelimitedOutput)
                {
                    yield return titles[f];
                }
                foreach (var v in values)
                {
                    // The percent is of all lines read, e.g. a value on 3 of 8 lines gives 37.50%.
                    var percent = string.Format("{0:0.00}%", (float)v.Value / lineCount * 100);
                    yield return options.DelimitedOutput
                        ? titles[f] + d + v.Key + d + v.Value + d + percent
                        : "  " + v.Key + d + v.Value + d + percent;
                }
                // Delimited output carries only the count rows, so the extra info and the blank
                // separator line are skipped.
                if (options.DelimitedOutput)
                {
                    continue;
                }

                if (options.ShowExtraInfo)
                {
                    var chars = freqs[f].CharacterAnalyzer;
                    yield return "  Missing Values: " + freqs[f].MissingValueCount;
                    yield return "  Distinct Values: " + (freqs[f].MaxedOut ? "more than " + freqs[f].MaxValueCount : freqs[f].Values.Count.ToString());
                    // A MinLength still holding int.MaxValue is shown as 0.
                    yield return "  Min Length: " + (chars.MinLength == int.MaxValue ? 0 : chars.MinLength) + d + "Max Length: " + chars.MaxLength;
                    yield return "  Characters: " + chars.Characters;
                    if (options.AnalyzeDataType)
                    {
                        yield return "  Data Type: " + chars.GetDataType(DatabaseType.SqlServer);
                    }
                }
                yield return "";
            }
        }
    }
}
