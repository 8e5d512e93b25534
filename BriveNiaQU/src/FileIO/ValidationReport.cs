/*
 * Validates a sequence of parsed lines against file-level and per-field rules, and turns the
 * outcome into text report lines. ValidationReportOptions is built from the same sequence, whose
 * first line supplies the field definitions; reading one of its indexers enrolls that field for
 * checking. ValidationReport.ValidateFile walks every line once, counts failures into a
 * ValidationReportInfo and copies each line to the fail or pass output. RunReport renders that
 * result as tab-separated table rows or as an indented summary. A value of -1 for FieldCount,
 * LineCount or LineLength switches that check off.
 */
using BriveNia.QU.FileIO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BriveNia.QU.FileIO
{
    public class ValidationReport
    {
        private StringBuilder sb = new StringBuilder(512);
        private SecondaryOutput failFile;
        private QUField[] fieldDefinitions;
        private QULineInfo firstLine;
        private IEnumerable<QULineInfo> inputFile;
        private ValidationReportOptions options;
        private SecondaryOutput passFile;

        /// <summary>
        /// Calls First() on the input, so an empty sequence throws InvalidOperationException here.
        /// A lazily produced sequence is started once for this call and again for each later
        /// ValidateFile.
        /// </summary>
        public ValidationReport(IEnumerable<QULineInfo> inputFile, ValidationReportOptions options, SecondaryOutput failFile = null, SecondaryOutput passFile = null)
        {
            this.inputFile = inputFile;

            this.firstLine = inputFile.First();
            this.fieldDefinitions = this.firstLine.FieldDefinitions;

            this.options = options;
            this.failFile = failFile;
            this.passFile = passFile;
        }

        #region Private Methods

        /// <summary>
        /// Builds a histogram of failing values, where each distinct value maps to how many lines
        /// had it; line lengths 80, 79, 80 end as {80: 2, 79: 1}.
        /// </summary>
        private void addToIntValueDictionary(int value, Dictionary<int, long> failureValues)
        {
            if (failureValues.ContainsKey(value))
            {
                failureValues[value]++;
            }
            else
            {
                failureValues[value] = 1L;
            }
        }

        /// <summary>
        /// In table mode this yields one tab-separated row whose columns follow the header in
        /// RunReport. Otherwise it yields a name line and a count line for each configured check,
        /// and for most checks the failing values with their counts, most frequent first.
        /// </summary>
        private IEnumerable<string> reportOnField(ValidationFieldInfo validation)
        {
            if (this.options.ReportType == ValidationReportType.Table)
            {
                // A check counts as configured when its option is non-null or has moved off its
                // sentinel: MinLength below Int32.MaxValue, MaxLength above Int32.MinValue,
                // MinValue below Double.MaxValue, MaxValue above Double.MinValue (the most
                // negative double). An unconfigured check leaves a blank cell, and every cell is
                // followed by a tab, so the row ends with one.
                yield return validation.Options.Name + "\t"
                    + (validation.Options.IsEmpty ? validation.IsEmptyFailureCount.ToString() : "") + "\t"
                    + (validation.Options.IsRequired ? validation.IsRequiredFailureCount.ToString() : "") + "\t"
                    + (validation.Options.IsUnique ? validation.IsUniqueFailureCount.ToString() : "") + "\t"
                    + (validation.Options.DataType != null ? validation.DataTypeFailureCount.ToString() : "") + "\t"
                    + (validation.Options.MinLength < Int32.MaxValue ? validation.MinLengthFailureCount.ToString() : "") + "\t"
                    + (validation.Options.MaxLength > Int32.MinValue ? validation.MaxLengthFailureCount.ToString() : "") + "\t"
                    + (validation.Options.MinValue < Double.MaxValue ? validation.MinValueFailureCount.ToString() : "") + "\t"
                    + (validation.Options.MaxValue > Double.MinValue ? validation.MaxValueFailureCount.ToString() : "") + "\t"
                    + (validation.Options.Pattern != null ? validation.PatternFailureCount.ToString() : "") + "\t"
                    + (validation.Options.ValidValues != null ? validation.ValidValuesFailureCount.ToString() : "") + "\t";
            }
            else
            {
                // Unlike reportOnReport, this branch lists failing values in both Summary and
                // Detailed modes.
                yield return validation.Options.Name + ":";

                if (validation.Options.IsEmpty)
                {
                    yield return "  Is Empty Faiures: " + validation.IsEmptyFailureCount;
                    foreach (var kvp in validation.IsEmptyFailureValues.OrderByDescending((kvp) => kvp.Value))
                    {
                        yield return string.Format("    {0}\t{1}", kvp.Key, kvp.Value);
                    }
                }
                // The required check shows only a count; no failing values are listed.
                if (validation.Options.IsRequired)
                {
                    yield return "  Is Required Faiures: " + validation.IsRequiredFailureCount;
                }
                if (validation.Options.IsUnique)
                {
                    yield return "  Is Unique Faiures: " + validation.IsUniqueFailureCount;
                    // Duplicates come from AllValues entries whose count exceeds 1, so a value
                    // seen three times prints with 3.
                    foreach (var kvp in validation.AllValues.Where((kvp) => kvp.Value > 1).OrderByDescending((kvp) => kvp.Value))
                    {
                        yield return string.Format("    {0}\t{1}", kvp.Key, kvp.Value);
                    }
                }
                if (validation.Options.DataType != null)
                {
                    yield return string.Format("  DataType ({0}) Faiures: {1}", validation.Options.DataType, validation.DataTypeFailureCount);
                    foreach (var kvp in validation.DataTypeFailureValues.OrderByDescending((kvp) => kvp.Value))
                    {
                        yield return string.Format("    {0}\t{1}", kvp.Key, kvp.Value);
                    }
                }
                if (validation.Options.MinLength < Int32.MaxValue)
                {
                    yield return string.Format("  Min Length ({0}) Faiures: {1}", validation.Options.MinLength, validation.MinLengthFailureCount);
                    foreach (var kvp in validation.MinLengthFailureValues.OrderByDescending((kvp) => kvp.Value))
                    {
                        yield return string.Format("    {0}\t{1}", kvp.Key, kvp.Value);
                    }
                }
                if (validation.Options.MaxLength > Int32.MinValue)
                {
                    yield return string.Format("  Max Length ({0}) Faiures: {1}", validation.Options.MaxLength, validation.MaxLengthFailureCount);
                    foreach (var kvp in validation.MaxLengthFailureValues.OrderByDescending((kvp) => kvp.Value))
                    {
                        yield return string.Format("    {0}\t{1}", kvp.Key, kvp.Value);
                    }
                }
                if (validation.Options.MinValue < Double.MaxValue)
                {
                    yield return string.Format("  Min Value ({0}) Faiures: {1}", validation.Options.MinValue, validation.MinValueFailureCount);
                    foreach (var kvp in validation.MinValueFailureValues.OrderByDescending((kvp) => kvp.Value))
                    {
                        yield return string.Format("    {0}\t{1}", kvp.Key, kvp.Value);
                    }
                }
                if (validation.Options.MaxValue > Double.MinValue)
                {
                    yield return string.Format("  Max Value ({0}) Faiures: {1}", validation.Options.MaxValue, validation.MaxValueFailureCount);
                    foreach (var kvp in validation.MaxValueFailureValues.OrderByDescending((kvp) => kvp.Value))
                    {
                        yield return string.Format("    {0}\t{1}", kvp.Key, kvp.Value);
                    }
                }
                if (validation.Options.Pattern != null)
                {
                    yield return "  Pattern Faiures: " + validation.PatternFailureCount;
                    foreach (var kvp in validation.PatternFailureValues.OrderByDescending((kvp) => kvp.Value))
                    {
                        yield return string.Format("    {0}\t{1}", kvp.Key, kvp.Value);
                    }
                }
                if (validation.Options.ValidValues != null)
                {
                    yield return "  Values Faiures: " + validation.ValidValuesFailureCount;
                    foreach (var kvp in validation.ValidValuesFailureValues.OrderByDescending((kvp) => kvp.Value))
                    {
                        yield return string.Format("    {0}\t{1}", kvp.Key, kvp.Value);
                    }
                }

                // Two blank lines separate one field's block from the next.
                yield return "";
                yield return "";
            }
        }

        /// <summary>
        /// The line count message appears only when that check failed, and the field count and line
        /// length sections appear only when their option is 0 or more. The per-value breakdown
        /// under those two sections appears only in Detailed mode.
        /// </summary>
        private IEnumerable<string> reportOnReport(ValidationReportInfo reportInfo)
        {
            if (reportInfo.LineCountFailure)
            {
                // Only the expected count is printed; with LineCount 1000, "{0:#,0}" gives 1,000
                // under an English culture.
                yield return string.Format("Invalid Line Count: Expected {0:#,0}", this.options.LineCount);
            }
            if (this.options.FieldCount >= 0)
            {
                yield return "Field Count Failures: " + reportInfo.FieldCountFailureCount;
                if (options.ReportType == ValidationReportType.Detailed)
                {
                    foreach (var kvp in reportInfo.FieldCountFailureValues.OrderByDescending((kvp) => kvp.Value))
                    {
                        yield return string.Format("  {0}\t{1}", kvp.Key, kvp.Value);
                    }
                }
            }
            if (options.LineLength >= 0)
            {
                yield return "Line Length Faiures: " + reportInfo.LineLengthFailureCount;
                if (options.ReportType == ValidationReportType.Detailed)
                {
                    foreach (var kvp in reportInfo.LineLengthFailureValues.OrderByDescending((kvp) => kvp.Value))
                    {
                        yield return string.Format("  {0}\t{1}", kvp.Key, kvp.Value);
                    }
                }
            }

            yield return "";
            yield return "";
        }

        /// <summary>
        /// Because this is an iterator, ValidateFile runs only when enumeration begins, and again
        /// on every fresh enumeration. The pass and fail outputs are therefore written once per
        /// enumeration, and not at all if the result is never enumerated.
        /// </summary>
        public IEnumerable<string> RunReport()
        {
            var reportInfo = this.ValidateFile();

            // Table mode puts the header row first and the file-level totals after the field rows;
            // the other modes put the totals first.
            if (this.options.ReportType == ValidationReportType.Table)
            {
                yield return "Field Name\tIs Empty\tIs Required\tIs Unique\tData Type\tMin Length\tMax Length\tMin Value\tMax Value\tValid Pattern\tValid Values";
            }
            else
            {
                yield return string.Format("Validation Report: {0:#,0} lines analyzed.", reportInfo.LineCount);
                yield return string.Format("Lines Passed: {0:#,0}", (reportInfo.LineCount - reportInfo.LineFailureCount));
                yield return string.Format("Lines Failed: {0:#,0}", (reportInfo.LineFailureCount));
                foreach (var ff in this.reportOnReport(reportInfo))
                {
                    yield return ff;
                }
            }

            foreach (var validation in reportInfo.FieldValidations)
            {
                foreach (var dl in this.reportOnField(validation))
                {
                    yield return dl;
                }
            }

            if (this.options.ReportType == ValidationReportType.Table)
            {
                yield return "";

                yield return string.Format("Line Count: {0:#,0}", reportInfo.LineCount);
                foreach (var ff in this.reportOnReport(reportInfo))
                {
                    yield return ff;
                }
            }

            // The exception is thrown only after every report line has been yielded. Field count,
            // line length and line count failures raise it as field failures do.
            if (this.options.ErrorOnFaiure)
            {
                // ValidationReportInfo.HasFailures covers only the file-level checks, so each
                // field's own HasFailures is checked next. None of this is reached unless the
                // caller enumerates past the last report line.
                if (reportInfo.HasFailures)
                {
                    throw new FormatException("There was a validation error within the file.  See the report for more details");
                }
                foreach(var v in reportInfo.FieldValidations)
                {
                    if (v.HasFailures)
                    {
                        throw new FormatException("There was a validation error within the file.  See the report for more details");
                    }
                }
            }
        }

        /// <summary>
        /// Only fields with an entry in FieldOptions are checked, so a field never reached through
        /// the options' indexers is ignored. A line that fails several checks adds one to
        /// LineFailureCount, while each check keeps its own count.
        /// </summary>
        public ValidationReportInfo ValidateFile()
        {
            var reportInfo = new ValidationReportInfo(this.options);

            var validationFields = new List<ValidationFieldInfo>();
            foreach(var vf in this.options.FieldOptions.Values)
            {
                validationFields.Add(new ValidationFieldInfo(vf));
            }

            foreach(var line in this.inputFile)
            {
                // Set by any failing check on this line; it decides whether the line counts as
                // failed and which output receives it.
                var lineFailure = false;

                //line count.
                reportInfo.LineCount++;

                //Field count.
                if (this.options.FieldCount >= 0 && line.DelimFieldCount != this.options.FieldCount)
                {                    
                    // With FieldCount 5, a line holding 4 delimited fields adds one to the
                    // histogram entry for 4.
                    reportInfo.FieldCountFailureCount++;
                    this.addToIntValueDictionary(line.DelimFieldCount, reportInfo.FieldCountFailureValues);
                    lineFailure = true;
                }

                //Line Length
                if (this.options.LineLength >= 0 && line.Length != this.options.LineLength)
                {
                    reportInfo.LineLengthFailureCount++;
                    this.addToIntValueDictionary(line.Length, reportInfo.LineLengthFailureValues);
                    lineFailure = true;
                }

                // Every field is analyzed even after an earlier failure, so each field's counts
                // cover all lines.
                foreach (var field in validationFields)
                {
                    // Index is the field's definition index; the line indexer gives an empty value
                    // past the values a short line holds.
                    if (!field.AnalyzeValue(line[field.Options.Index]))
                    {
                        lineFailure = true;
                    }
                }

                if (lineFailure)
                {
                    reportInfo.LineFailureCount++;
                    // Lines are written during the pass in input order, so one enumeration sends
                    // each line to exactly one of the two outputs, when that output is set.
                    if (this.failFile != null) {
                        failFile.WriteLine(line.ToString());
                    }
                }
                else
                {
                    if (this.passFile!=null)
                    {
                        this.passFile.WriteLine(line.ToString());
                    }
                }
            }

            // FinalizeInfo is called only after the last line, so whatever it computes can draw on
            // values from the whole file.
            foreach (var field in validationFields)
            {
                field.FinalizeInfo();
            }

            reportInfo.FieldValidations = validationFields;

            // The total is known only after the pass; with LineCount 1000 and 998 lines read this
            // is true, while -1 leaves it false.
            reportInfo.LineCountFailure = this.options.LineCount >= 0 && reportInfo.LineCount != this.options.LineCount;

            return reportInfo;
        }

        #endregion

    }

    /// <summary>
    /// Result of one ValidateFile pass: file-level counters, the histograms for field count and
    /// line length, and the per-field results.
    /// </summary>
    public class ValidationReportInfo
    {
        private Dictionary<int, long> fieldCountFailureValues;
        private Dictionary<int, long> lineLengthFailureValues;

        public ValidationReportOptions Options { get; set; }

        public long FieldCountFailureCount { get; set; }

        public List<ValidationFieldInfo> FieldValidations { get; set; }

        /// <summary>
        /// Created on first read, so callers always get a dictionary even when nothing failed.
        /// </summary>
        public Dictionary<int, long> FieldCountFailureValues
        {
            get
            {
                if (fieldCountFailureValues == null)
                {
                    fieldCountFailureValues = new Dictionary<int, long>();
                }
                return fieldCountFailureValues;
            }
        }

        /// <summary>
        /// Covers the file-level checks only; field failures are held by each ValidationFieldInfo.
        /// </summary>
        public bool HasFailures
        {
            get
            {
                return this.FieldCountFailureCount > 0 || this.LineCountFailure || this.LineLengthFailureCount > 0;
            }
        }

        public long LineCount { get; set; }
        public bool LineCountFailure { get; set; }
        public long LineFailureCount { get; set; }
        public long LineLengthFailureCount { get; set; }

        public Dictionary<int, long> LineLengthFailureValues
        {
            get
            {
                if (lineLengthFailureValues == null)
                {
                    lineLengthFailureValues = new Dictionary<int, long>();
                }
                return lineLengthFailureValues;
            }
        }

        public ValidationReportInfo(ValidationReportOptions options)
        {
            this.Options = options;
        }
    }

    public class ValidationReportOptions
    {
        private QUField[] fieldDefinitions;

        /// <summary>
        /// Reads the first line's field definitions, so the input must hold at least one line or
        /// First() throws. FieldCount, LineCount and LineLength start at -1 (switched off), and
        /// ReportType starts at Summary.
        /// </summary>
        public ValidationReportOptions(IEnumerable<QULineInfo> inputFile)
        {
            this.FieldCount = -1;
            this.fieldDefinitions = inputFile.First().FieldDefinitions;
            this.FieldOptions = new Dictionary<int, ValidationFieldOptions>();
            this.LineCount = -1L;
            this.LineLength = -1;
            this.ReportType = ValidationReportType.Summary;
        }

        /// <summary>
        /// Single throws if no definition, or more than one, has this index. The options are
        /// created on first request and stored in FieldOptions, and that stored entry is what
        /// enrolls the field for validation in ValidateFile.
        /// </summary>
        private ValidationFieldOptions getOptionFromIndex(int index)
        {
            ValidationFieldOptions result;
            var field = this.fieldDefinitions.Single((f)=>f.Index==index);
            if (this.FieldOptions.TryGetValue(field.Index, out result))
            {
                return result;
            }
            this.FieldOptions.Add(field.Index,new ValidationFieldOptions(field.Title,field.Index));
            return this.FieldOptions[field.Index];
        }

        public bool ErrorOnFaiure { get; set; }

        public int FieldCount { get; set; }

        public Dictionary<int, ValidationFieldOptions> FieldOptions { get; set; }

        public long LineCount { get; set; }

        public int LineLength { get; set; }

        public ValidationReportType ReportType { get; set; }

        public ValidationFieldOptions this[string fieldName]
        {
            get
            {
                // Single throws when no field, or more than one, has this title.
                var fieldIndex = this.fieldDefinitions.Single((f) => f.Title == fieldName).Index;
                return this.getOptionFromIndex(fieldIndex);
            }
        }

        public ValidationFieldOptions this[int fieldIndex]
        {
            get
            {
                return this.getOptionFromIndex(fieldIndex);
            }
        }
    }
}
