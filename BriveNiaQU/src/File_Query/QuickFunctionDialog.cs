/*
 * Builds the text of a query script for the file query tool from a modal form. Each public
 * Get…Query method handles one function and follows the same pattern. It lays out the form's group
 * boxes and resets their inputs only when lastFunction names a different function, then records
 * its own name there. It shows the form with ShowDialog. On OK it writes the script into
 * ResultQuery and takes RunAction from getRunAction. Cancel returns false with ResultQuery empty,
 * and so does a failed input check after OK. Because the form is reused, values typed for a
 * function stay in place the next time the same function is opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    public partial class QuickFunctionDialog : Form
    {
        //*****************************************************************************
        public bool GetLineCountQuery(out string ResultQuery, out QFRunAction RunAction)
        {
            // The layout and inputs are only rebuilt when switching from another function, so
            // opening Line Count twice in a row shows the form as it was left.
            if (lastFunction != "LineCount")
            {
                resetInterface();
                this.Text = "Line Count";

                // The info group box is the only panel for this function, so the form is sized
                // around it alone.
                this.Controls.Add(gbLineCountInfo);
                gbLineCountInfo.Left = MARGIN;
                gbLineCountInfo.Top = MARGIN;

                this.Width = gbLineCountInfo.Width + Convert.ToInt32(MARGIN * 2.5);
                this.Height = gbLineCountInfo.Height + 90;
            }
            // This is set after the setup block so that the next call with the same name skips the
            // rebuild.
            lastFunction = "LineCount";

            // Both out parameters must be assigned before any return, and these are the values the
            // caller sees on Cancel.
            ResultQuery = "";
            RunAction = QFRunAction.RunQuery;

            // ShowDialog blocks until the form closes, and everything after it reads the controls
            // as the user left them.
            if (this.ShowDialog() == DialogResult.OK)
            {
                // The script is fixed text: it counts all input lines, ignores the form's limit
                // box, and names the single output column LINE_COUNT.
                ResultQuery = @"var query = (
  from line in inputFile
  select line
).Count();

outOptions.Header = ""LINE_COUNT"";
";

                RunAction = getRunAction();

                return true;
            }
            else
            {
                return false;
            }
        }//GetLineCountQuery

        //*****************************************************************************
        public bool GetFindLinesWhereQuery(out string ResultQuery, out QFRunAction RunAction, IEnumerable<string> FieldNames, bool PrintHeader)
        {
            // Rebuilding clears all three conditions back to their defaults; reopening Find Lines
            // Where without switching keeps the last conditions.
            if (lastFunction != "FindLinesWhere")
            {
                resetInterface();
                this.Text = "Find Lines Where...";
                gbFieldNames.Visible = true;
                chkLimitInput.Visible = true;
                txtTakeCount.Visible = true;

                //gbFindValueInField
                this.Controls.Add(gbFindValueInField);
                this.Controls.Add(gbFindValueInFieldInfo);

                // The condition box sits to the right of the field-name list, and the info box
                // sits below the condition box.
                gbFindValueInField.Left = gbFieldNames.Left + gbFieldNames.Width + MARGIN;
                gbFindValueInField.Top = MARGIN;
                gbFindValueInFieldInfo.Left = gbFindValueInField.Left;
                gbFindValueInFieldInfo.Top = gbFindValueInField.Top + gbFindValueInField.Height + MARGIN;

                this.Width = gbFieldNames.Width + gbFindValueInField.Width + Convert.ToInt32(MARGIN * 3.5);
                this.Height = gbFieldNames.Height + 50;

                //=================================
                //FieldNames

                fieldNames = FieldNames;

                // The field combos below are copied from whatever lsbFieldNames holds after this
                // call.
                setupFieldNames();

                //=================================
                //FIND VALUE IN FIELD

                cmbFVFFieldInx1.Items.Clear();
                cmbFVFFieldInx2.Items.Clear();
                cmbFVFFieldInx3.Items.Clear();
                cmbFVFFieldInx1.Select();

                cmbFVFFunction1.Items.Clear();
                cmbFVFFunction2.Items.Clear();
                cmbFVFFunction3.Items.Clear();
                // The blank first entry makes index 0 mean "no function", so the condition's text
                // goes straight from the field to the comparison.
                cmbFVFFunction1.Items.Add("");
                cmbFVFFunction2.Items.Add("");
                cmbFVFFunction3.Items.Add("");
                addFieldFunctions(cmbFVFFunction1.Items);
                addFieldFunctions(cmbFVFFunction2.Items);
                addFieldFunctions(cmbFVFFunction3.Items);

                cmbFVFComparison1.Items.Clear();
                cmbFVFComparison2.Items.Clear();
                cmbFVFComparison3.Items.Clear();
                addFieldComparisons(cmbFVFComparison1.Items);
                addFieldComparisons(cmbFVFComparison2.Items);
                addFieldComparisons(cmbFVFComparison3.Items);

                cmbFVFAndOr2.Items.Clear();
                // Only condition 2 has an and/or combo, and condition 3 later reuses its choice.
                addAndOr(cmbFVFAndOr2.Items);

                txtFVFParameter1.Text = "";
                txtFVFParameter2.Text = "";
                txtFVFParameter3.Text = "";

                cmbFVFAndOr2.SelectedIndex = 0;
                cmbFVFFunction1.SelectedIndex = 0;
                cmbFVFFunction2.SelectedIndex = 0;
                cmbFVFFunction3.SelectedIndex = 0;
                cmbFVFComparison1.SelectedIndex = 0;
                cmbFVFComparison2.SelectedIndex = 0;
                cmbFVFComparison3.SelectedIndex = 0;

                // Conditions 2 and 3 get a blank first entry so that index 0 means "unused".
                // Condition 1 has none, so it is always part of the where clause.
                cmbFVFFieldInx2.Items.Add("");
                cmbFVFFieldInx3.Items.Add("");

                // LINE stands for the whole line. It is index 0 in combo 1 but index 1 in combos 2
                // and 3, which shifts the field offsets used later.
                cmbFVFFieldInx1.Items.Add("LINE");
                cmbFVFFieldInx2.Items.Add("LINE");
                cmbFVFFieldInx3.Items.Add("LINE");

                foreach (Object item in lsbFieldNames.Items)
                {
                    cmbFVFFieldInx1.Items.Add(item);
                    cmbFVFFieldInx2.Items.Add(item);
                    cmbFVFFieldInx3.Items.Add(item);
                }//foreach
                // By default condition 1 tests the first field, and conditions 2 and 3 are off.
                cmbFVFFieldInx1.SelectedIndex = 1;
                cmbFVFFieldInx2.SelectedIndex = 0;
                cmbFVFFieldInx3.SelectedIndex = 0;

                rdoFVFEntireLine.Checked = true;
                chkFVFLineNumber.Checked = false;
            }//if

            lastFunction = "FindLinesWhere";

            ResultQuery = "";
            RunAction = QFRunAction.RunQuery;

            if (this.ShowDialog() == DialogResult.OK)
            {

                //=================================================
                //Run

                if (txtFVFFields.Text.Trim() == "")
                {
                    MessageBox.Show("You must enter the fields to process.");
                    return false;
                }

                // The take count is pasted into the script as typed, for example ".Take(100)", and
                // is only checked when the script itself runs.
                string _limit = chkLimitInput.Checked ? string.Format(".Take({0})", txtTakeCount.Text) : "";
                string _field1Reverse = chkFVFReverse1.Checked ? "!" : "";
                string _field2Reverse = chkFVFReverse2.Checked ? "!" : "";
                string _field3Reverse = chkFVFReverse3.Checked ? "!" : "";
                // The operator is only used when that condition has a field chosen. Both
                // conditions read cmbFVFAndOr2, so every joined condition uses the same operator.
                string _field2AndOr = cmbFVFFieldInx2.SelectedIndex > 0 ? ((CaptionedListItem)cmbFVFAndOr2.SelectedItem).Value : "";
                string _field3AndOr = cmbFVFFieldInx3.SelectedIndex > 0 ? ((CaptionedListItem)cmbFVFAndOr2.SelectedItem).Value : "";

                // This is a substring test on the function's display text. Any function whose text
                // contains one of these names yields a number or date, so its parameter is left
                // unquoted.
                bool _function1MapsOnNumber = cmbFVFFunction1.Text.Contains("Length") || cmbFVFFunction1.Text.Contains("IndexOf") || cmbFVFFunction1.Text.Contains("ToInt") || cmbFVFFunction1.Text.Contains("ToDate") || cmbFVFFunction1.Text.Contains("ToFloat") || cmbFVFFunction1.Text.Contains("LineNumber") || cmbFVFFunction1.Text.Contains("DelimFieldCount");
                bool _function2MapsOnNumber = cmbFVFFunction2.Text.Contains("Length") || cmbFVFFunction2.Text.Contains("IndexOf") || cmbFVFFunction2.Text.Contains("ToInt") || cmbFVFFunction2.Text.Contains("ToDate") || cmbFVFFunction2.Text.Contains("ToFloat") || cmbFVFFunction2.Text.Contains("LineNumber") || cmbFVFFunction2.Text.Contains("DelimFieldCount");
                bool _function3MapsOnNumber = cmbFVFFunction3.Text.Contains("Length") || cmbFVFFunction3.Text.Contains("IndexOf") || cmbFVFFunction3.Text.Contains("ToInt") || cmbFVFFunction3.Text.Contains("ToDate") || cmbFVFFunction3.Text.Contains("ToFloat") || cmbFVFFunction3.Text.Contains("LineNumber") || cmbFVFFunction3.Text.Contains("DelimFieldCount");

                //=================================================
                //Set Parameter 1 - note this can not be the field - must also map as a number

                string _field1Parameter;
                string _field1Value = txtFVFParameter1.Text;
                var _containsQuotes = false;

                // Quotes are doubled and the literal is later prefixed with "@" (Like adds its own)
                // so it becomes a verbatim string in the script, where "" stands for one quote;
                // e.g. a"b becomes @"a""b". The text box keeps what was typed.
                if (_field1Value.Contains("\""))
                {
                    _field1Value = _field1Value.Replace("\"", "\"\"");
                    _containsQuotes = true;
                }

                // Text comparisons get quoted literals. For "In", the text is split on commas and
                // each part is trimmed and quoted, so "a, b" becomes "a", "b". IsEmpty and numeric
                // functions pass the text through raw.
                if ((!_function1MapsOnNumber) && (!cmbFVFComparison1.Text.Contains("IsEmpty")))
                {
                    if (cmbFVFComparison1.Text == "In")
                    {
                        var _parms = _field1Value.Split(',');

                        _field1Parameter = string.Join(", ", _parms.Select(p => string.Format("\"{0}\"", p.Trim())).ToArray());
                    }
                    else
                    {
                        _field1Parameter = string.Format("\"{0}\"", _field1Value);
                    }
                }
                else
                {
                    // A raw parameter becomes script code as typed, such as 5 for a Length
                    // comparison.
                    _field1Parameter = _field1Value;
                }

                if (_containsQuotes && cmbFVFComparison1.Text != "Like")
                {
                    _field1Parameter = "@" + _field1Parameter;
                }

                //=================================================
                //Set Parameter 2 - note this can not be the field - must also map as a number

                string _field2Parameter;
                string _field2Value = txtFVFParameter2.Text;
                _containsQuotes = false;

                // Parameter 2 goes through the same quote doubling, quoting and "@" steps as
                // parameter 1.
                if (_field2Value.Contains("\""))
                {
                    _field2Value = _field2Value.Replace("\"", "\"\"");
                    _containsQuotes = true;
                }

                if ((!_function2MapsOnNumber) && (!cmbFVFComparison2.Text.Contains("IsEmpty")))
                {
                    if (cmbFVFComparison2.Text == "In")
                    {
                        var _parms = _field2Value.Split(',');

                        _field2Parameter = string.Join(", ", _parms.Select(p => string.Format("\"{0}\"", p.Trim())).ToArray());
                    }
                    else
                    {
                        _field2Parameter = string.Format("\"{0}\"", _field2Value);
                    }
                }
                else
                {
                    _field2Parameter = _field2Value;

                }

                if (_containsQuotes && cmbFVFComparison2.Text != "Like")
                {
                    _field2Parameter = "@" + _field2Parameter;
                }

                //=================================================
                //Set Parameter 3 - note this can not be the field - must also map as a number

                string _field3Parameter;
                string _field3Value = txtFVFParameter3.Text;
                _containsQuotes = false;

                // Parameter 3 goes through the same steps again, with _containsQuotes reset so it
                // does not carry over from parameter 2.
                if (_field3Value.Contains("\""))
                {
                    _field3Value = _field3Value.Replace("\"", "\"\"");
                    _containsQuotes = true;
                }

                if ((!_function3MapsOnNumber) && (!cmbFVFComparison3.Text.Contains("IsEmpty")))
                {
                    if (cmbFVFComparison3.Text == "In")
                    {
                        var _parms = _field3Value.Split(',');

                        _field3Parameter = string.Join(", ", _parms.Select(p => string.Format("\"{0}\"", p.Trim())).ToArray());
                    }
                    else
                    {
                        _field3Parameter = string.Format("\"{0}\"", _field3Value);
                    }
                }
                else
                {
                    _field3Parameter = _field3Value;
                }

                if (_containsQuotes && cmbFVFComparison3.Text != "Like")
                {
                    _field3Parameter = "@" + _field3Parameter;
                }

                //=================================================
                //Set Fields

                string _field1Index;
                string _field2Index;
                string _field3Index;

                // In combo 1, index 0 is LINE. Length, LineNumber and DelimFieldCount apply to the
                // line object directly; any other function first goes through ToString so it works
                // on the line's text.
                if (cmbFVFFieldInx1.SelectedIndex == 0)
                {
                    _field1Index = cmbFVFFunction1.Text.StartsWith(".Length") || cmbFVFFunction1.Text.StartsWith(".LineNumber") || cmbFVFFunction1.Text.StartsWith(".DelimFieldCount") ? "" : ".ToString()";
                }
                else
                {
                    // Field entries start at index 1 here, so selecting index 3 gives "[2]", the
                    // third field.
                    _field1Index = String.Format("[{0}]", cmbFVFFieldInx1.SelectedIndex - 1);
                }//if
                // Combos 2 and 3 have the blank entry at 0 and LINE at 1, so LINE is tested at 1
                // and fields are offset by 2. For example, index 4 gives "[2]". Index 0 would give
                // a negative index, but then that condition is never emitted.
                if (cmbFVFFieldInx2.SelectedIndex == 1)
                {
                    _field2Index = cmbFVFFunction2.Text.StartsWith(".Length") || cmbFVFFunction2.Text.StartsWith(".LineNumber") || cmbFVFFunction2.Text.StartsWith(".DelimFieldCount") ? "" : ".ToString()";
                }
                else
                {
                    _field2Index = String.Format("[{0}]", cmbFVFFieldInx2.SelectedIndex - 2);
                }//if
                if (cmbFVFFieldInx3.SelectedIndex == 1)
                {
                    _field3Index = cmbFVFFunction3.Text.StartsWith(".Length") || cmbFVFFunction3.Text.StartsWith(".LineNumber") || cmbFVFFunction3.Text.StartsWith(".DelimFieldCount") ? "" : ".ToString()";
                }
                else
                {
                    _field3Index = String.Format("[{0}]", cmbFVFFieldInx3.SelectedIndex - 2);
                }//if

                //=================================================
                //Set Comparisons

                string _field1Comparison = string.Format(((CaptionedListItem)cmbFVFComparison1.SelectedItem).Value, _field1Parameter);
                string _field2Comparison = string.Format(((CaptionedListItem)cmbFVFComparison2.SelectedItem).Value, _field2Parameter);
                string _field3Comparison = string.Format(((CaptionedListItem)cmbFVFComparison3.SelectedItem).Value, _field3Parameter);

                //=================================================
                //Set Where Statement

                string _where1 = string.Format("{0}line{1}{2}{3}", _field1Reverse, _field1Index, cmbFVFFunction1.Text, _field1Comparison);
                string _where2 = "";
                // A condition is only emitted when its field combo is past the blank entry.
                if (cmbFVFFieldInx2.SelectedIndex > 0)
                {
                    _where2 = string.Format("{0}line{1}{2}{3}", _field2Reverse, _field2Index, cmbFVFFunction2.Text, _field2Comparison);
                }

                string _where3 = "";
                if (cmbFVFFieldInx3.SelectedIndex > 0)
                {
                    _where3 = string.Format("{0}line{1}{2}{3}", _field3Reverse, _field3Index, cmbFVFFunction3.Text, _field3Comparison);
                }

                //=================================================
                //Select Statement

                string[] _fields = new string[1];
                string _select;

                // The default selection is the whole line object. Otherwise each comma-separated
                // entry is trimmed and wrapped as an index, so "0, 3" becomes "line[0], line[3]".
                if (rdoFVFEntireLine.Checked)
                {
                    _select = "line";
                }
                else
                {
                    _fields = txtFVFFields.Text.Split(',');
                    _select = string.Join(", ", _fields.Select(f => string.Format("line[{0}]", f.Trim())).ToArray());
                }//if

                // The line number is prepended as the first output column.
                if (chkFVFLineNumber.Checked)
                {
                    _select = "line.LineNumber, " + _select;
                }//if

                //=================================================
                //Header

                string _header = "";

                // A header is only generated when the caller prints headers and the line number
                // column was added. Otherwise _header stays empty.
                if ((chkFVFLineNumber.Checked) && (PrintHeader))
                {
                    if (rdoFVFEntireLine.Checked)
                    {
                        // The input field titles are joined with the input delimiter, but
                        // LINE_NUMBER is joined to them with the output delimiter.
                        _header = @"var fieldList = String.Join(inFileType.Delimiter.ToString(), inFileType.Fields.Select(f => f.Title).ToArray());" + Environment.NewLine;
                        _header += @"outOptions.Header = ""LINE_NUMBER"" + outFileType.Delimiter + fieldList;";
                    }
                    else
                    {
                        _header = @"var curHeader = outOptions.Header;" + Environment.NewLine;

                        // The text before the first delimiter (the line number's title) is
                        // dropped and LINE_NUMBER takes its place.
                        _header += @"outOptions.Header = ""LINE_NUMBER"" + curHeader.SubStr(curHeader.IndexOf(outFileType.Delimiter));";
                    }//if
                }

                //=================================================
                //Query

                var _resultQuery = new StringBuilder();

                // For example, with one condition and no limit, the result is "var query = (",
                // then "  from line in inputFile", then "  where …", then "  select line", then
                // ");".
                _resultQuery.AppendLine("var query = (");
                _resultQuery.AppendLine(string.Format("  from line in inputFile{0}", _limit));

                // _field2AndOr is empty when condition 2 has no field. In that case only condition
                // 1 is written, and condition 3 is dropped even if it has a field.
                if (_field2AndOr == "")
                {
                    _resultQuery.AppendLine(string.Format("  where {0}", _where1));
                }
                else
                {
                    _resultQuery.AppendLine("  where");
                    _resultQuery.AppendLine(string.Format("    {0}{1}", _where1, _field2AndOr));
                    // _field3AndOr is empty when condition 3 is unused, so condition 2 then ends
                    // the where clause.
                    _resultQuery.AppendLine(string.Format("    {0}{1}", _where2, _field3AndOr));
                    if (_field3AndOr != "")
                    {
                        _resultQuery.AppendLine(string.Format("    {0}", _where3));
                    }//if
                }//if

                _resultQuery.AppendLine(string.Format("  select {0}", _select));
                _resultQuery.AppendLine(");");
                // With the line number on but PrintHeader false, this adds two empty lines,
                // because _header is empty.
                if (chkFVFLineNumber.Checked)
                {
                    _resultQuery.AppendLine("");
                    _resultQuery.AppendLine(_header);
                }//if

                ResultQuery = _resultQuery.ToString();
                // RunAction is only read from the form once the query has been built successfully.
                RunAction = getRunAction();

                return true;
            }
            else
            {
                return false;
            }//if

        }//GetFindLinesWhereQuery

        //*****************************************************************************
        public bool GetFreqOfFieldQuery(out string ResultQuery, out QFRunAction RunAction, IEnumerable<string> FieldNames)
        {
            // Choosing another function and then returning here resets the separator to "-" and
            // the sort choice.
            if (lastFunction != "FreqOfField")
            {
                resetInterface();

                this.Text = "Distinct Values";

                gbFieldNames.Visible = true;
                chkLimitInput.Visible = true;
                txtTakeCount.Visible = true;

                //gbFreqOfField
                this.Controls.Add(gbFreqOfField);
                this.Controls.Add(gbFreqOfFieldInfo);

                gbFreqOfField.Left = gbFieldNames.Left + gbFieldNames.Width + MARGIN;
                gbFreqOfField.Top = MARGIN;
                gbFreqOfFieldInfo.Left = gbFreqOfField.Left;
                gbFreqOfFieldInfo.Top = gbFreqOfField.Top + gbFreqOfField.Height + MARGIN;

                this.Width = gbFieldNames.Width + gbFreqOfField.Width + Convert.ToInt32(MARGIN * 3.5);
                this.Height = gbFieldNames.Height + 50;

                //=================================
                //FieldNames

                fieldNames = FieldNames;

                setupFieldNames();

                //=================================
                //FREQUENCY OF FIELD DETAILS

                txtFFNumChars1.Text = "";
                txtFFNumChars2.Text = "";
                txtFFNumChars3.Text = "";
                txtFFFieldSep.Text = "-";

                // Unlike combo 1 in Find Lines Where, combo 1 here has no LINE or blank entry, so
                // its index is the field index itself. Combos 2 and 3 start with a blank entry for
                // "unused".
                cmbFFFieldInx1.Items.Clear();
                cmbFFFieldInx2.Items.Clear();
                cmbFFFieldInx3.Items.Clear();
                cmbFFFieldInx1.Select();

                cmbFFFieldInx2.Items.Add("");
                cmbFFFieldInx3.Items.Add("");

                foreach (object item in lsbFieldNames.Items)
                {
                    cmbFFFieldInx1.Items.Add(item);
                    cmbFFFieldInx2.Items.Add(item);
                    cmbFFFieldInx3.Items.Add(item);
                }//foreach

                cmbFFFieldInx1.SelectedIndex = 0;
                cmbFFFieldInx2.SelectedIndex = 0;
                cmbFFFieldInx3.SelectedIndex = 0;
                // Sort index 2 maps to SortDesc by count in the switch below, so the most frequent
                // values come first by default.
                cmbFFSortBy.SelectedIndex = 2;
                chkFFCountDistinct.Checked = false;
            }//if

            lastFunction = "FreqOfField";

            ResultQuery = "";
            RunAction = QFRunAction.RunQuery;

            if (this.ShowDialog() == DialogResult.OK)
            {
                //=================================================
                //Run

                string _limit = chkLimitInput.Checked ? string.Format(".Take({0})", txtTakeCount.Text) : "";
                // A character count truncates the field to its first N characters in the script,
                // for example ".SubStr(0, 3)". The text is inserted unchecked.
                string _field1Numchars = txtFFNumChars1.Text.Length > 0 ? string.Format(".SubStr(0, {0})", txtFFNumChars1.Text) : "";
                string _field2Numchars = txtFFNumChars2.Text.Length > 0 ? string.Format(".SubStr(0, {0})", txtFFNumChars2.Text) : "";
                string _field3Numchars = txtFFNumChars3.Text.Length > 0 ? string.Format(".SubStr(0, {0})", txtFFNumChars3.Text) : "";

                // Field 1 is always part of the key, so no offset is needed.
                string _field1Index = string.Format("line[{0}]{1}", cmbFFFieldInx1.SelectedIndex, _field1Numchars);
                string _field2Index;
                string _field3Index;

                // Fields 2 and 3 are offset by 1 for the blank entry, and each is added
                // independently of the other. With separator "-", field 1 index 0 and field 2
                // index 3, the key is line[0] + "-" + line[2].
                if (txtFFFieldSep.Text.Length > 0)
                {
                    _field2Index = cmbFFFieldInx2.SelectedIndex > 0 ? string.Format(@" + ""{2}"" + line[{0}]{1}", cmbFFFieldInx2.SelectedIndex - 1, _field2Numchars, txtFFFieldSep.Text) : "";
                    _field3Index = cmbFFFieldInx3.SelectedIndex > 0 ? string.Format(@" + ""{2}"" + line[{0}]{1}", cmbFFFieldInx3.SelectedIndex - 1, _field3Numchars, txtFFFieldSep.Text) : "";
                }
                else
                {
                    // With an empty separator, the fields are joined with no text between them.
                    _field2Index = cmbFFFieldInx2.SelectedIndex > 0 ? string.Format(" +  line[{0}]{1}", cmbFFFieldInx2.SelectedIndex - 1, _field2Numchars) : "";
                    _field3Index = cmbFFFieldInx3.SelectedIndex > 0 ? string.Format(" + line[{0}]{1}", cmbFFFieldInx3.SelectedIndex - 1, _field3Numchars) : "";
                }

                string _sorting;

                // Index 0 and any index not listed leave the frequencies unsorted.
                switch (cmbFFSortBy.SelectedIndex)
                {
                    case 1: _sorting = ".Sort(f => f.Count)"; break;
                    case 2: _sorting = ".SortDesc(f => f.Count)"; break;
                    case 3: _sorting = ".Sort(f => f.Text)"; break;
                    case 4: _sorting = ".SortDesc(f => f.Text)"; break;
                    default: _sorting = ""; break;
                }

                // Counting distinct values takes the place of sorting, because the result is a
                // single number.
                string _countDistinct = chkFFCountDistinct.Checked ? ".Count()" : _sorting;

                //Set Select Statement
                var _freqOfField = new StringBuilder();

                _freqOfField.AppendLine("var query = (");
                _freqOfField.AppendLine(string.Format("  from line in inputFile{0}", _limit));
                _freqOfField.AppendLine(string.Format("  select {0}{1}{2}", _field1Index, _field2Index, _field3Index));
                // The final line looks like ").Freq().SortDesc(f => f.Count);". The frequency call
                // wraps the whole query in parentheses.
                _freqOfField.AppendLine(string.Format(").Freq(){0};", _countDistinct));

                //ResultQuery
                ResultQuery = _freqOfField.ToString();
                RunAction = getRunAction();

                return true;
            }
            else
            {
                return false;
            }//if

        }//GetFreqOfFieldQuery

        //*****************************************************************************
        public bool GetFreqReportQuery(out string ResultQuery, out QFRunAction RunAction, IEnumerable<string> FieldNames)
        {

            if (lastFunction != "FreqReport")
            {
                resetInterface();

                this.Text = "Frequency Report";

                gbFieldNames.Visible = true;
                chkLimitInput.Visible = true;
                txtTakeCount.Visible = true;

                //gbFreqReport
                this.Controls.Add(gbFreqReport);
                this.Controls.Add(gbFreqReportInfo);

                gbFreqReport.Left = gbFieldNames.Left + gbFieldNames.Width + MARGIN;
                gbFreqReport.Top = MARGIN;
                gbFreqReportInfo.Left = gbFreqReport.Left;
                gbFreqReportInfo.Top = gbFreqReport.Top + gbFreqReport.Height + MARGIN;

                this.Width = gbFieldNames.Width + gbFreqReport.Width + Convert.ToInt32(MARGIN * 3.5);
                this.Height = gbFieldNames.Height + 80;

                //=================================
                //FieldNames

                fieldNames = FieldNames;

                setupFieldNames();

                //=================================
                //FREQUENCY REPORT DETAILS

                rdoFRAllFields.Checked = true;
                rdoFRAllValues.Checked = true;
                txtFRDisplayCount.Text = "10";

                rdoFRStandardFormat.Checked = true;
                chkFRDisplayAggregate.Checked = true;

                rdoFRAllFields.Select();
                cmbFRSortBy.SelectedIndex = 1;
            }//if

            lastFunction = "FreqReport";

            ResultQuery = "";
            RunAction = QFRunAction.RunQuery;

            if (this.ShowDialog() == DialogResult.OK)
            {
                //=================================================
                //Run

                string _limit = chkLimitInput.Checked ? string.Format(".Take({0})", txtTakeCount.Text) : "";
                // An empty string means no field list is passed to FreqReport. Otherwise the typed
                // text is appended as a further argument, for example ", 0, 2".
                string _fields = rdoFRAllFields.Checked ? "" : string.Format(", {0}", txtFRFields.Text);
                // -1 is the display count written when all values are wanted.
                string _displayCount = rdoFRAllValues.Checked ? "-1" : txtFRDisplayCount.Text;

                // These checks run after OK. A failure closes the form and returns false with an
                // empty ResultQuery.
                if (txtFRTrackLimit.Text == "")
                {
                    MessageBox.Show("You must set a limit of how many distinct values to track.");
                    return false;
                }//if

                // The fields box is required even when the all-fields option is chosen, although
                // its text is only used otherwise.
                if (txtFRFields.Text.Trim() == "")
                {
                    MessageBox.Show("You must enter the fields to process.");
                    return false;
                }

                //Set sort strings
                string _sortByValue = "true";
                string _sortAscending = "true";
                // Index 0 and 1 sort by count, ascending and then descending. Index 2 and 3 sort
                // by value, ascending and then descending. Any other index keeps true/true.
                switch (cmbFRSortBy.SelectedIndex)
                {
                    case 0:
                        _sortByValue = "false";
                        _sortAscending = "true";
                        break;
                    case 1:
                        _sortByValue = "false";
                        _sortAscending = "false";
                        break;
                    case 2:
                        _sortByValue = "true";
                        _sortAscending = "true";
                        break;
                    case 3:
                        _sortByValue = "true";
                        _sortAscending = "false";
                        break;
                }//switch

                //Set options
                var _query = new StringBuilder();

                // The standard format writes every option. The delimited format sets only the
                // tracking limit and the delimited-output flag.
                if (rdoFRStandardFormat.Checked)
                {
                    _query.AppendLine("var Options = new FreqOptions() {");
                    _query.AppendLine(string.Format("  SortByValue = {0}, SortAscending = {1},", _sortByValue, _sortAscending));
                    _query.AppendLine(string.Format("  DisplayCount = {0}, MaxValueCount = {1},", _displayCount, txtFRTrackLimit.Text));
                    // Lowering the bool's text gives "true" or "false", which are valid C#
                    // literals in the script.
                    _query.AppendLine(string.Format("  ShowExtraInfo = {0}", chkFRDisplayAggregate.Checked.ToString().ToLower()));
                    _query.AppendLine("};");
                }
                else
                {
                    // Braces are doubled so string.Format writes them as literal braces around the
                    // object initializer.
                    _query.AppendLine(string.Format("var Options = new FreqOptions() {{ MaxValueCount = {0}, DelimitedOutput = true }};", txtFRTrackLimit.Text));
                }

                _query.AppendLine("");
                // These lines are emitted as commented-out script, a template the user can edit
                // before running.
                _query.AppendLine("//uncomment below to override the options for a single field");
                _query.AppendLine("//Options[0] = new FreqFieldOptions() {NumOfCharacters = -1, DisplayCount = -1, SortByValue = true, SortAscending = true};");
                _query.AppendLine("");

                _query.AppendLine("var query = (");
                _query.AppendLine(string.Format("  from line in inputFile{0}", _limit));
                _query.AppendLine("  select line");
                _query.AppendLine(string.Format(").FreqReport(Options{0});", _fields));
                _query.AppendLine("");
                // The header is cleared, so only the report itself is written.
                _query.AppendLine("outOptions.Header = \"\";");

                //ResultQuery
                ResultQuery = _query.ToString();
                RunAction = getRunAction();

                return true;
            }
            else
            {
                return false;
            }//if

        }//GetFreqReportQuery

        //*****************************************************************************
        public bool GetModifyLayoutQuery(out string ResultQuery, out QFRunAction RunAction, List<string> FieldNames, ref BriveNia.QU.FileIO.QUFileWriterOptions OutputOptions, ref bool WriteHeader, ref bool CustomHeader, ref bool WriteToFile, ref bool Append, ref string OutFileName)
        {
            // The output settings are loaded from the ref parameters only during a rebuild, but
            // they are written back on every OK.
            if (lastFunction != "ModifyLayout")
            {
                resetInterface();
                this.Text = "Modify Layout";
                gbFieldNames.Visible = false;
                chkLimitInput.Visible = true;
                txtTakeCount.Visible = true;

                //gbModifyLayout
                this.Controls.Add(gbModifyLayout);
                this.Controls.Add(gbModifyLayoutInfo);

                gbModifyLayout.Left = MARGIN;
                gbModifyLayout.Top = MARGIN;
                gbModifyLayoutInfo.Left = MARGIN;
                gbModifyLayoutInfo.Top = gbModifyLayout.Top + gbModifyLayout.Height + MARGIN;

                // The width is taken from the Find Lines Where condition box, and the height from
                // the bottom of the info box.
                this.Width = gbFindValueInField.Width + Convert.ToInt32(MARGIN * 2.5);
                this.Height = gbModifyLayoutInfo.Bottom + 80;

                //=================================
                //FieldNames

                mlHasAddedFields = false;
                mlHasRemovedFields = false;
                mlHasReorderedFields = false;

                fieldNames = FieldNames;

                lsbMLFields.Items.Clear();
                // Each entry's text starts with the field's original index and a colon, for
                // example "2: Amount". The code below reads that index back from the text.
                for (int i = 0; i < FieldNames.Count; i++)
                {
                    lsbMLFields.Items.Add(string.Format("{0}: {1}", i.ToString(), FieldNames[i]));
                }//for

                updateMLDefaultHeader();

                //Load Output Options
                txtMLDelimiter.Text = OutputOptions.FileType.Delimiter.ToString().Replace('\t', 'T');
                tsbMLQuoted.Checked = OutputOptions.FileType.IsQuoted;
                tsbMLTrimFields.Checked = OutputOptions.FileType.TrimFields;
                tsbMLUpperCase.Checked = OutputOptions.FileType.ToUpperCase;
                txtMLFooter.Text = OutputOptions.Footer;

                chkMLWriteHeader.Checked = WriteHeader;
                rdoMLCustomHeader.Checked = CustomHeader;
                rdoMLDefaultHeader.Checked = !CustomHeader;

                tsbMLWriteToFile.Checked = WriteToFile;
                tsbMLAppend.Checked = Append;
                txtMLFileName.Text = OutFileName;
                // The file name box is only editable when writing to a file.
                txtMLFileName.Enabled = tsbMLWriteToFile.Checked;
            }//if

            lastFunction = "ModifyLayout";

            ResultQuery = "";
            RunAction = QFRunAction.RunQuery;

            //=================================
            if (this.ShowDialog() == DialogResult.OK)
            {
                //Save Output Options
                OutputOptions.FileType.FieldType = BriveNia.QU.FileIO.QUFieldType.Delimited;
                // Only the first character of the delimiter box is kept. The output is always set
                // to delimited, whatever field type it had before.
                OutputOptions.FileType.Delimiter = txtMLDelimiter.Text.Replace('T', '\t')[0];
                OutputOptions.FileType.IsQuoted = tsbMLQuoted.Checked;
                OutputOptions.FileType.TrimFields = tsbMLTrimFields.Checked;
                OutputOptions.FileType.ToUpperCase = tsbMLUpperCase.Checked;
                OutputOptions.Footer = txtMLFooter.Text;

                // The ref parameters are only written on OK; on Cancel the caller keeps its own
                // values.
                WriteHeader = chkMLWriteHeader.Checked;
                CustomHeader = rdoMLCustomHeader.Checked;

                WriteToFile = tsbMLWriteToFile.Checked;
                Append = tsbMLAppend.Checked;
                OutFileName = txtMLFileName.Text;

                RunAction = getRunAction();

                //=================================================
                //Run

                string _select;

                // Reordering or adding fields needs an explicit column list. Removing fields alone
                // can use an exclusion list. With no changes, all fields pass through unchanged.
                if ((mlHasReorderedFields) || (mlHasAddedFields))
                {
                    string _fieldinx;
                    string _defaultValue;
                    string _fields = "";
                    foreach (ListViewItem item in lsbMLFields.Items)
                    {
                        // The index is the text before the first colon. Added fields use "_" as
                        // their index.
                        _fieldinx = item.Text.Substring(0, item.Text.IndexOf(':'));
                        // The default value is everything after the first "=", and it is written
                        // into the script as a quoted string.
                        _defaultValue = item.Text.Contains('=') ? item.Text.Substring(item.Text.IndexOf('=') + 1) : "";

                        if (_fieldinx == "_")
                        {
                            _fields += string.Format(", \"{0}\"", _defaultValue);
                        }
                        else
                        {
                            _fields += string.Format(", line[{0}]", _fieldinx);
                        }
                    }

                    // Substring(2) drops the leading ", ". For example, entries "2: B", an added
                    // field with "=x", then "0: A" give "select line[2], "x", line[0]".
                    _select = string.Format("  select {0}", _fields.Substring(2));
                }
                else
                if (mlHasRemovedFields)
                {
                    // Every original index from 0 to the field count minus one that no longer
                    // appears in the list is excluded. For example, with four fields and only 0
                    // and 2 left, the result is AllFieldsExc(1, 3).
                    string _fieldsRemoved = "";
                    List<string> _fields = new List<string>();
                    foreach (ListViewItem item in lsbMLFields.Items)
                    {
                        _fields.Add(item.Text.Substring(0, item.Text.IndexOf(':')));
                    }

                    for (int i = 0; i < fieldNames.Count(); i++)
                    {
                        if (!_fields.Contains(i.ToString()))
                        {
                            _fieldsRemoved += ", " + i.ToString();
                        }//if
                    }//for

                    _select = string.Format("  select line.AllFieldsExc({0})", _fieldsRemoved.Substring(2));
                }
                else
                {
                    // With no changes recorded, every field is selected as is.
                    _select = "  select line.AllFields";
                }//if

                // The limit is built after RunAction is taken, with the same unchecked Take(n)
                // text as the other functions.
                string _limit = chkLimitInput.Checked ? string.Format(".Take({0})", txtTakeCount.Text) : "";

                ResultQuery = @"var query = (" + Environment.NewLine;
                ResultQuery += string.Format(@"  from line in inputFile{0}{1}", _limit, Environment.NewLine);
                ResultQuery += _select + Environment.NewLine;
                ResultQuery += @");";

                if (chkMLWriteHeader.Checked)
                {
                    // The chosen header text is placed inside quotes in the script exactly as it
                    // appears in its box.
                    string _header = rdoMLDefaultHeader.Checked ? txtMLDefaultHeader.Text : txtMLCustomHeader.Text;

                    ResultQuery += string.Format(@"{0}{1}outOptions.Header = ""{2}"";", Environment.NewLine, Environment.NewLine, _header);
                }

                if (chkMLWriteFooter.Checked)
                {
                    // The footer is written from the same box that was saved into
                    // OutputOptions.Footer above.
                    ResultQuery += string.Format(@"{0}{1}outOptions.Footer = ""{2}"";", Environment.NewLine, Environment.NewLine, txtMLFooter.Text);
                }

                // The script always ends with a line break, after either the query or the last
                // header or footer line.
                ResultQuery += Environment.NewLine;

                return true;
            }
            else
            {
                return false;
            }//if

        }//GetModifyLayoutQuery
    }//class
}//namespace
