/*
 * Builds C# query text for three quick functions: duplicate values, field length and find
 * character type. Each one reconfigures the same dialog. Each Get...Query method rebuilds the
 * layout and defaults only when lastFunction names a different function, so repeated use of one
 * function keeps the user's last choices. The method then shows the dialog modally and, on OK,
 * writes the chosen fields, an optional .Take limit and the options into query source returned
 * through ResultQuery, with the action taken from getRunAction. On cancel ResultQuery stays empty
 * and the method returns false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    public partial class QuickFunctionDialog : Form
    {
        //*****************************************************************************
        public bool GetDuplicateValuesQuery(out string ResultQuery, out QFRunAction RunAction, List<string> FieldNames, ref BriveNia.QU.FileIO.QUFileWriterOptions OutputOptions, bool PrintHeader)
        {
            // Controls are rebuilt only when the function changes; reopening Duplicate Values
            // keeps the fields, counts and separator chosen last time.
            if (lastFunction != "DuplicateValues")
            {
                resetInterface();
                this.Text = "Duplicate Values";
                gbFieldNames.Visible = true;
                chkLimitInput.Visible = true;
                txtTakeCount.Visible = true;

                //gbDuplicateValues
                this.Controls.Add(gbDuplicateValues);
                this.Controls.Add(gbDuplicateValuesInfo);

                // The details group sits to the right of the field-name list, and the info group
                // goes directly under the details group.
                gbDuplicateValues.Left = gbFieldNames.Left + gbFieldNames.Width + MARGIN;
                gbDuplicateValues.Top = MARGIN;
                gbDuplicateValuesInfo.Left = gbDuplicateValues.Left;
                gbDuplicateValuesInfo.Top = gbDuplicateValues.Top + gbDuplicateValues.Height + MARGIN;

                // The width fits the field list and the details group side by side plus three and
                // a half margins; the height runs to the bottom of the info group plus a fixed 80.
                this.Width = gbFieldNames.Width + gbDuplicateValues.Width + Convert.ToInt32(MARGIN * 3.5);
                this.Height = gbDuplicateValuesInfo.Bottom + 80;

                //=================================
                //FieldNames

                fieldNames = FieldNames;

                // This runs before the combo boxes are filled, because the loop below copies
                // whatever lsbFieldNames holds at that point.
                setupFieldNames();

                //=================================
                //DUPLICATE VALUES DETAILS

                txtDVNumChars1.Text = "";
                txtDVNumChars2.Text = "";
                txtDVNumChars3.Text = "";
                txtDVSeparator.Text = "-";

                cmbDVField1.Items.Clear();
                cmbDVField2.Items.Clear();
                cmbDVField3.Items.Clear();
                cmbDVField1.Select();

                // As in Distinct Values, fields 2 and 3 start with a blank "not used" entry.
                cmbDVField2.Items.Add("");
                cmbDVField3.Items.Add("");

                foreach (object item in lsbFieldNames.Items)
                {
                    cmbDVField1.Items.Add(item);
                    cmbDVField2.Items.Add(item);
                    cmbDVField3.Items.Add(item);
                }//foreach

                // Field 1 starts on the first field; fields 2 and 3 start on their blank entry,
                // which means they are not used.
                cmbDVField1.SelectedIndex = 0;
                cmbDVField2.SelectedIndex = 0;
                cmbDVField3.SelectedIndex = 0;

                // The positions matter: 0 lists values with counts, 1 the lines, 2 a single count.
                cmbDVSelectType.Items.Clear();
                cmbDVSelectType.Items.Add(new CaptionedListItem("duplicate values and counts", "f.Text, f.Count"));
                cmbDVSelectType.Items.Add(new CaptionedListItem("lines with duplicate values", "line"));
                cmbDVSelectType.Items.Add(new CaptionedListItem("count of duplicate values", "f"));
                cmbDVSelectType.SelectedIndex = 0;
            }//if

            // Recorded after setup, so the next call for this function skips the rebuild.
            lastFunction = "DuplicateValues";

            ResultQuery = "";
            RunAction = QFRunAction.RunQuery;

            if (this.ShowDialog() == DialogResult.OK)
            {
                //=================================================
                //Run

                string _limit = chkLimitInput.Checked ? string.Format(".Take({0})", txtTakeCount.Text) : "";
                // A character count cuts that field to its first n characters with .SubStr(0, n);
                // an empty box leaves the field whole.
                string _field1Numchars = txtDVNumChars1.Text.Length > 0 ? string.Format(".SubStr(0, {0})", txtDVNumChars1.Text) : "";
                string _field2Numchars = txtDVNumChars2.Text.Length > 0 ? string.Format(".SubStr(0, {0})", txtDVNumChars2.Text) : "";
                string _field3Numchars = txtDVNumChars3.Text.Length > 0 ? string.Format(".SubStr(0, {0})", txtDVNumChars3.Text) : "";
                // The separator is quoted the way Distinct Values quotes it; e.g. "-" on fields 0
                // and 3 gives line[0] + "-" + line[3].
                string _separator = txtDVSeparator.Text.Length > 0 ? string.Format(@" + ""{0}""", txtDVSeparator.Text) : "";

                // Field 1's combo has no blank entry, so its index is the field index. Example:
                // field 1 at index 2 with 3 chars and field 2 at combo index 1 give
                // line[2].SubStr(0, 3) + "-" + line[0].
                string _key = string.Format("line[{0}]{1}", cmbDVField1.SelectedIndex, _field1Numchars);
                // Index 0 is the blank entry, so fields 2 and 3 join the key only when a real
                // field is picked, and their index is reduced by 1.
                if (cmbDVField2.SelectedIndex > 0)
                {
                    _key += string.Format("{0} + line[{1}]{2}", _separator, cmbDVField2.SelectedIndex - 1, _field2Numchars);
                }
                if (cmbDVField3.SelectedIndex > 0)
                {
                    _key += string.Format("{0} + line[{1}]{2}", _separator, cmbDVField3.SelectedIndex - 1, _field3Numchars);
                }

                var _query = new StringBuilder();

                // Every select type first counts the keys; a key seen on more than one line is a
                // duplicate.
                _query.AppendLine("var duplicates = (");
                _query.AppendLine(string.Format("  from line in inputFile{0}", _limit));
                _query.AppendLine(string.Format("  select {0}", _key));
                // Freq's entries are used through their Text and Count members; only keys that
                // occur more than once are kept.
                _query.AppendLine(").Freq().Where(f => f.Count > 1);");
                _query.AppendLine("");

                // The select text is the value of the chosen CaptionedListItem, so it must fit the
                // variable in scope: f for the counted keys, line for the second pass.
                string _select = ((CaptionedListItem)cmbDVSelectType.SelectedItem).Value;
                string _header;
                if (cmbDVSelectType.SelectedIndex == 1)
                {
                    // The input is read a second time to list the lines that carry a duplicate.
                    _query.AppendLine("var duplicateKeys = new HashSet<string>(duplicates.Select(f => f.Text));");
                    _query.AppendLine("var query = (");
                    _query.AppendLine(string.Format("  from line in inputFile{0}", _limit));
                    // The key expression is built the same way as in the first pass, so a line
                    // matches exactly when its key was counted as a duplicate.
                    _query.AppendLine(string.Format("  where duplicateKeys.Contains({0})", _key));
                    _query.AppendLine(string.Format("  select {0}", _select));
                    _query.AppendLine(");");
                    // Whole lines keep the file's own header, as View End of File does.
                    _header = "outOptions.Header = FirstLineInFile;";
                }
                else
                {
                    _query.AppendLine("var query = (");
                    _query.AppendLine("  from f in duplicates");
                    _query.AppendLine(string.Format("  select {0}", _select));
                    // Type 2 wraps the query in .Count(), so query holds a single number (how many
                    // distinct keys are duplicated) rather than a sequence.
                    _query.AppendLine(cmbDVSelectType.SelectedIndex == 2 ? ").Count();" : ");");
                    // The header columns are joined by the output delimiter, as Validate Field Count
                    // does.
                    _header = cmbDVSelectType.SelectedIndex == 2 ? "outOptions.Header = \"DUPLICATE_COUNT\";"
                        : string.Format("outOptions.Header = \"DUPLICATE_VALUE{0}COUNT\";", OutputOptions.FileType.Delimiter);
                }//if

                // The header line is added only when the caller asks for it; otherwise the
                // generated query leaves outOptions.Header untouched.
                if (PrintHeader)
                {
                    _query.AppendLine("");
                    _query.AppendLine(_header);
                }

                ResultQuery = _query.ToString();
                RunAction = getRunAction();

                return true;
            }
            else
            {
                return false;
            }//if

        }//GetDuplicateValuesQuery

        //*****************************************************************************
        public bool GetFieldLengthQuery(out string ResultQuery, out QFRunAction RunAction, List<string> FieldNames)
        {
            // Follows the same rule as Duplicate Values: the layout and defaults are rebuilt only
            // when the function changes.
            if (lastFunction != "FieldLength")
            {
                resetInterface();
                this.Text = "Field Length";
                chkLimitInput.Visible = true;
                txtTakeCount.Visible = true;

                //gbFieldLength
                this.Controls.Add(gbFieldLength);
                this.Controls.Add(gbFieldLengthInfo);

                gbFieldLength.Left = MARGIN;
                gbFieldLength.Top = MARGIN;
                gbFieldLengthInfo.Left = MARGIN;
                gbFieldLengthInfo.Top = gbFieldLength.Top + gbFieldLength.Height + MARGIN;

                this.Width = gbFieldLength.Width + Convert.ToInt32(MARGIN * 2.5);
                this.Height = gbFieldLengthInfo.Bottom + 90;

                fieldNames = FieldNames;

                setupFieldNames();

                cmbFLType.Items.Clear();
                cmbFLType.Items.Add(new CaptionedListItem("shortest", "Min"));
                cmbFLType.Items.Add(new CaptionedListItem("longest", "Max"));
                // Index 1 preselects longest, so the default aggregate is Max.
                cmbFLType.SelectedIndex = 1;

                // "LINE" comes first, so a field's combo position is its index plus 1.
                cmbFLField.Items.Clear();
                cmbFLField.Items.Add("LINE");
                foreach (object item in lsbFieldNames.Items)
                {
                    cmbFLField.Items.Add(item);
                }//foreach
                // Index 1 preselects the first field rather than the whole line.
                cmbFLField.SelectedIndex = 1;
                cmbFLType.Select();
            }//if

            lastFunction = "FieldLength";

            ResultQuery = "";
            RunAction = QFRunAction.RunQuery;

            if (this.ShowDialog() == DialogResult.OK)
            {
                string _limit = chkLimitInput.Checked ? string.Format(".Take({0})", txtTakeCount.Text) : "";
                // Combo index 0 is the whole line; any other index n means field n-1, e.g. index 3
                // gives line[2].
                string _field = cmbFLField.SelectedIndex == 0 ? "line" : string.Format("line[{0}]", cmbFLField.SelectedIndex - 1);
                // The item's value becomes the aggregate method name, e.g. longest on index 3
                // gives select line[2].Length, then .Max(), with the header MAX_LENGTH.
                string _function = ((CaptionedListItem)cmbFLType.SelectedItem).Value;

                // Unlike Duplicate Values, this query always sets the header; no PrintHeader flag
                // is taken here.
                ResultQuery = string.Format(
@"var query = (
  from line in inputFile{0}
  select {1}.Length
).{2}();

outOptions.Header = ""{3}_LENGTH"";
", _limit, _field, _function, _function.ToUpper());

                RunAction = getRunAction();

                return true;
            }
            else
            {
                return false;
            }//if

        }//GetFieldLengthQuery

        //*****************************************************************************
        public bool GetFindCharacterTypeQuery(out string ResultQuery, out QFRunAction RunAction, List<string> FieldNames)
        {
            if (lastFunction != "FindCharacterType")
            {
                resetInterface();
                this.Text = "Find Character Type";
                chkLimitInput.Visible = true;
                txtTakeCount.Visible = true;

                //gbFindCharType
                this.Controls.Add(gbFindCharType);
                this.Controls.Add(gbFindCharTypeInfo);

                gbFindCharType.Left = MARGIN;
                gbFindCharType.Top = MARGIN;
                gbFindCharTypeInfo.Left = MARGIN;
                gbFindCharTypeInfo.Top = gbFindCharType.Top + gbFindCharType.Height + MARGIN;

                this.Width = gbFindCharType.Width + Convert.ToInt32(MARGIN * 2.5);
                this.Height = gbFindCharTypeInfo.Bottom + 90;

                fieldNames = FieldNames;

                setupFieldNames();

                cmbFCTField.Items.Clear();
                cmbFCTField.Items.Add("LINE");
                foreach (object item in lsbFieldNames.Items)
                {
                    cmbFCTField.Items.Add(item);
                }//foreach
                // Starts on the first field, at index 1, as in Field Length.
                cmbFCTField.SelectedIndex = 1;
                cmbFCTField.Select();

                // Each value is a regular expression for .Like(); the last, custom entry is the
                // one the user may edit.
                cmbFCTCharType.Items.Clear();
                cmbFCTCharType.Items.Add(new CaptionedListItem("letter", "[A-Za-z]"));
                cmbFCTCharType.Items.Add(new CaptionedListItem("digit", "[0-9]"));
                cmbFCTCharType.Items.Add(new CaptionedListItem("space", "[ ]"));
                cmbFCTCharType.Items.Add(new CaptionedListItem("punctuation", @"\p{P}"));
                cmbFCTCharType.Items.Add(new CaptionedListItem("non-ASCII or control", @"[^\x20-\x7E]"));
                cmbFCTCharType.Items.Add(new CaptionedListItem("custom", "[#$%@]"));
                // Index 0 preselects the letter pattern.
                cmbFCTCharType.SelectedIndex = 0;
            }//if

            lastFunction = "FindCharacterType";

            ResultQuery = "";
            RunAction = QFRunAction.RunQuery;

            if (this.ShowDialog() == DialogResult.OK)
            {
                // The limit is built the same way as in the other quick functions; unchecked means
                // the whole input is read.
                string _limit = chkLimitInput.Checked ? string.Format(".Take({0})", txtTakeCount.Text) : "";
                // The whole line is matched through its text, a field directly.
                string _field = cmbFCTField.SelectedIndex == 0 ? "line.ToString()" : string.Format("line[{0}]", cmbFCTField.SelectedIndex - 1);
                // The text box holds the chosen pattern; it goes into a verbatim string, so quotes
                // are doubled.
                string _pattern = txtFCTCustomCharType.Text.Replace("\"", "\"\"");

                // Lines whose chosen text matches the pattern are selected whole. Example: the
                // digit pattern on combo index 2 gives where line[1].Like(@"[0-9]").
                ResultQuery = string.Format(
@"var query = (
  from line in inputFile{0}
  where {1}.Like(@""{2}"")
  select line
);
", _limit, _field, _pattern);

                // As in the other functions, the action comes from getRunAction only on OK.
                RunAction = getRunAction();

                return true;
            }
            else
            {
                return false;
            }//if

        }//GetFindCharacterTypeQuery
    }//class
}//namespace
