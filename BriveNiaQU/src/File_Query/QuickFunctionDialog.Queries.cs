/*
 * Builds C# script text from dialog input for several quick file functions: splitting a file,
 * updating fields, checking field counts or line lengths, and viewing the end or a section of a
 * file. Each public Get...Query method rebuilds the form's group boxes only when another function
 * was shown last, then shows the form modally. On OK it turns the control values into script text,
 * returned through ResultQuery together with the run action picked in cmbRunAction. The scripts
 * use names they do not declare, such as inputFile, outOptions, inFileType and FirstLineInFile.
 * The shared lastFunction field lets a repeated call keep the user's earlier entries, and
 * ResetInterface clears it so the next call rebuilds the layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Text;

namespace BriveNia.QU.File_Query
{
  public partial class QuickFunctionDialog : Form
  {
    #region Split File

    /// <summary>
    /// Returns true only when the user pressed OK and the entries passed validation. A failed
    /// number check shows a message and returns false with an empty query. FieldNames feeds the
    /// split-field combo, inputPath is the base for the output file names, and PrintHeader makes
    /// every output file start with FirstLineInFile.
    /// </summary>
    public bool GetSplitFileQuery(out string ResultQuery, out QFRunAction RunAction, List<string> FieldNames, string inputPath, bool PrintHeader)
    {
      // Layout and defaults are set only when switching from another function, so reopening Split
      // File keeps the values typed last time.
      if (lastFunction != "SplitFile")
      {
        resetInterface();
        Text = "Split File";
        Controls.Add(gbSplitFile);
        Controls.Add(gbSplitFileInfo);
        gbSplitFile.Left = MARGIN;
        gbSplitFile.Top = MARGIN;
        gbSplitFileInfo.Left = gbSplitFile.Left;
        gbSplitFileInfo.Top = gbSplitFile.Top + gbSplitFile.Height + MARGIN;
        Width = gbSplitFile.Width + 32;
        Height = gbSplitFile.Height + MARGIN + gbSplitFileInfo.Height + 90;
        txtSFSplitCount.Text = "1000000";
        fieldNames = FieldNames;
        // Called after fieldNames is assigned and before the list box items are copied into the
        // split-field combo below.
        setupFieldNames();
        txtSFValidValues.Text = "A, B, C";
        //setup the combo box for the field index selection
        cmbSFFieldInx.Items.Clear();
        cmbSFFieldInx.Select();
        foreach (object s in lsbFieldNames.Items)
          cmbSFFieldInx.Items.Add(s);
        // Setting SelectedIndex to 0 throws if the combo received no items, so at least one field
        // name is expected here.
        cmbSFFieldInx.SelectedIndex = 0;
        rdoSFNumOfRecords.Checked = true;
        chkSFValidValues.Checked = false;
        txtSFSplitCount.Select();
      }
      lastFunction = "SplitFile";

      // Out parameters must be assigned before any return, including the Cancel path, which
      // reports RunQuery with an empty query.
      ResultQuery = "";
      RunAction = QFRunAction.RunQuery;
      if (this.ShowDialog() == DialogResult.OK)
      {
        //make sure the number is parsable
        Int32 numOfRecords = 0;
        if (rdoSFNumOfRecords.Checked)
        {
          // Convert.ToInt32 throws on empty, non-numeric or out-of-range text, and the catch turns
          // any of these into a message and a false result.
          try { numOfRecords = Convert.ToInt32(txtSFSplitCount.Text); }
          catch (Exception) { MessageBox.Show("The number of records per file must be a valid whole number."); return false; }

          if (numOfRecords < 1)
          {
            MessageBox.Show("The number of records per file must be greater than or equal to 1.");
            return false;
          }
        }

        //setup the out file variables
        Int32 extPos = inputPath.LastIndexOf('.');
        // The '@' inserted below marks where the script later puts the file number or split value.
        // For example, C:\data\in.txt becomes C:\data\in_@.txt and then in_1.txt, in_2.txt. A dot
        // that comes before the last backslash, as in C:\my.dir\in, is not an extension, so "_@"
        // is appended at the end instead.
        Int32 slashPos = inputPath.LastIndexOf('\\');
        string outPath;
        if (extPos > slashPos)
          outPath = inputPath.Insert(extPos, "_@");
        else
          outPath = inputPath + "_@";

        //build up the query based on the entered criteria
        if (rdoSFNumOfRecords.Checked)
        {
          // The path is embedded in a verbatim literal, so its backslashes need no escaping.
          // Doubled quotes in this verbatim text become single quotes in the script, which turns
          // "@" into the placeholder string.
          ResultQuery = "" +
            "string outPath = @\"" + outPath + "\";" + @"
int curFileCount = 1;
int lineNum = 0;
List<string> query = new List<string>();

//setup new file
StreamWriter splitOut = new StreamWriter(outPath.Replace(""@"", curFileCount.ToString()));
query.Add(outPath.Replace(""@"", curFileCount.ToString()));
";
          // The header is written before any data line of the first file, and again at the top of
          // each new file further down.
          if (PrintHeader)
            ResultQuery += "splitOut.Write(FirstLineInFile + outOptions.EolStr);\r\n";

          ResultQuery += @"
//loop through each line of the file
foreach (var line in inputFile)
{
  //if the lines written so far are a multiple of " + numOfRecords.ToString() + @", then start a new split for this line
  if (lineNum > 0 && (lineNum % " + numOfRecords.ToString() + @") == 0)
  {
    splitOut.Close();
    splitOut = new StreamWriter(outPath.Replace(""@"", (++curFileCount).ToString()));
    query.Add(outPath.Replace(""@"", curFileCount.ToString()));
";
          if (PrintHeader)
            ResultQuery += "    splitOut.Write(FirstLineInFile + outOptions.EolStr);\r\n";

          ResultQuery += @"  }
  splitOut.Write(line + outOptions.EolStr);
  lineNum++;
}
splitOut.Close();
";
        }
        else
        {
          // The combo's selected index is used directly as the field index in line[splitField], so
          // the combo order must match the field order.
          ResultQuery = "" +
            "var splitField = " + cmbSFFieldInx.SelectedIndex.ToString() + ";\r\n" +
            "string outPath = @\"" + outPath + "\";\r\n";

          // The typed text is placed inside a string literal as entered, followed by .ToList().
          if (chkSFValidValues.Checked)
            ResultQuery += "var validValues = \"" + txtSFValidValues.Text + "\".ToList();\r\n";

          // One writer is kept per distinct split value, so every line with the same value goes to
          // the same file however the values are ordered in the input.
          ResultQuery += @"

//setup variables
Dictionary<string, StreamWriter> splitFiles = new Dictionary<string, StreamWriter>();
List<string> query = new List<string>();
string curSplitValue;

//loop through each line of the file
foreach (var line in inputFile)
{
  curSplitValue = line[splitField];
  
  //if the value has already been found, then write it to the correct file
  if (splitFiles.ContainsKey(curSplitValue))
    splitFiles[curSplitValue].WriteLine(line);
";
          if (chkSFValidValues.Checked)
          {
            // This branch is added only when valid values are enabled. It skips a new value before
            // any file is created for it, so no file appears for a value that is not accepted.
            ResultQuery += @"  else if (!validValues.Contains(curSplitValue)) //skip values that are not a valid value
    continue;
";
          }

          // The value replaces '@' in the path, so "NY" gives in_NY.txt. The listed symbols are
          // then passed to RemoveCharacters, which includes the '@' placeholder itself had no
          // value been substituted.
          ResultQuery += @"  else //else, create a new output file, write out the header, and the line
  {
    string newFileName = outPath.Replace(""@"", curSplitValue).RemoveCharacters('!', '@', '#', '$', '%', '^', '&', '*');
    splitFiles[curSplitValue] = new StreamWriter(newFileName);
    query.Add(newFileName);
    splitFiles[curSplitValue].NewLine = outOptions.EolStr;
";

          // Setting NewLine first makes the header and every later WriteLine end with
          // outOptions.EolStr.
          if (PrintHeader)
            ResultQuery += "    splitFiles[curSplitValue].WriteLine(FirstLineInFile);\r\n";

          ResultQuery += @"    splitFiles[curSplitValue].WriteLine(line);
  }
}

//close all StreamWriters
foreach (StreamWriter outFile in splitFiles.Values)
  outFile.Close();
";
        }
        
        // Only reached when validation passed; the earlier returns leave RunAction at RunQuery.
        RunAction = getRunAction();
        return true;
      }

      return false;
    }

    #endregion

    #region Update Field

    /// <summary>
    /// The ref parameters carry the caller's current output settings into the dialog controls and
    /// receive the user's choices back on OK. IsFixed switches the generated calls to the
    /// fixed-width setter. The query rewrites up to three fields, either on every line or only on
    /// lines that match one where condition.
    /// </summary>
    public bool GetUpdateFieldQuery(out string ResultQuery, out QFRunAction RunAction, IEnumerable<string> FieldNames, bool IsFixed, ref bool WriteHeader, string DefaultHeader, ref bool WriteToFile, ref bool Append, ref string OutFileName)
    {
      // Layout, combo contents and defaults are set only when switching from another function, so
      // a repeated Update Field call keeps the previous entries.
      if (lastFunction != "UpdateField")
      {
        resetInterface();
        Text = "Update Fields";
        gbFieldNames.Visible = true;
        chkLimitInput.Visible = true;
        txtTakeCount.Visible = true;
        Controls.Add(gbUpdateField);
        Controls.Add(gbUpdateFieldInfo);
        gbUpdateField.Left = gbFieldNames.Left + gbFieldNames.Width + MARGIN;
        gbUpdateField.Top = MARGIN;
        gbUpdateFieldInfo.Left = gbUpdateField.Left;
        gbUpdateFieldInfo.Top = gbUpdateField.Top + gbUpdateField.Height + MARGIN;
        Width = gbFieldNames.Width + gbUpdateField.Width + (Convert.ToInt32(MARGIN * 3.5));
        Height = gbUpdateFieldInfo.Bottom + 80;
        fieldNames = FieldNames;
        setupFieldNames();
        cmbUFField1.Items.Clear();
        cmbUFField2.Items.Clear();
        cmbUFField3.Items.Clear();
        // Fields 2 and 3 start with a blank entry meaning "not used", so their field index is
        // SelectedIndex - 1, while field 1 has no blank and uses its index directly.
        cmbUFField2.Items.Add("");
        cmbUFField3.Items.Add("");
        foreach (object s in lsbFieldNames.Items)
        {
          cmbUFField1.Items.Add(s);
          cmbUFField2.Items.Add(s);
          cmbUFField3.Items.Add(s);
        }
        cmbUFField1.Select();
        //insert the field updater
        cmbUFUpdateType1.Items.Clear();
        cmbUFUpdateType2.Items.Clear();
        cmbUFUpdateType3.Items.Clear();
        addUpdateTypes(cmbUFUpdateType1.Items);
        addUpdateTypes(cmbUFUpdateType2.Items);
        addUpdateTypes(cmbUFUpdateType3.Items);

        cmbUFField1.SelectedIndex = 0;
        cmbUFField2.SelectedIndex = 0;
        cmbUFField3.SelectedIndex = 0;
        // Index 2 is "Set Value" in addUpdateTypes, the only type whose text is wrapped in quotes
        // when the query is built.
        cmbUFUpdateType1.SelectedIndex = 2;
        cmbUFUpdateType2.SelectedIndex = 2;
        cmbUFUpdateType3.SelectedIndex = 2;
        txtUFUpdateValue1.Text = "";
        txtUFUpdateValue2.Text = "";
        txtUFUpdateValue3.Text = "";
        rdoUFUpdateAll.Checked = true;
        //add the list of fields
        cmbUFWhereField.Items.Clear();
        cmbUFWhereField.Select();
        cmbUFWhereModifier.Items.Clear();
        cmbUFWhereModifier.Items.Add("");
        addFieldFunctions(cmbUFWhereModifier.Items);
        cmbUFWhereComparison.Items.Clear();
        addFieldComparisons(cmbUFWhereComparison.Items);
        txtUFWhereValue.Text = "";
        cmbUFWhereModifier.SelectedIndex = 0;
        cmbUFWhereComparison.SelectedIndex = 0;
        // "LINE" at index 0 means the condition tests the whole line, so a real field's index is
        // SelectedIndex - 1 and the default index 1 is the first field.
        cmbUFWhereField.Items.Add("LINE");
        foreach (object obj in lsbFieldNames.Items)
          cmbUFWhereField.Items.Add(obj);
        cmbUFWhereField.SelectedIndex = 1;

        //set the file flags
        chkUFWriteHeader.Checked = WriteHeader;
        txtUFHeader.Text = DefaultHeader;
        tsbUFWriteToFile.Checked = WriteToFile;
        tsbUFAppend.Checked = Append;
        txtUFFileName.Text = OutFileName;
        // The file name box is enabled only while write-to-file is checked.
        txtUFFileName.Enabled = tsbUFWriteToFile.Checked;
      }

      lastFunction = "UpdateField";

      ResultQuery = "";
      RunAction = QFRunAction.RunQuery;
      if (this.ShowDialog() == DialogResult.OK)
      {
        //set the out parameters
        RunAction = getRunAction();
        // The ref values are written back only on OK; on Cancel the caller's settings are
        // unchanged.
        WriteHeader = chkUFWriteHeader.Checked;
        WriteToFile = tsbUFWriteToFile.Checked;
        Append = tsbUFAppend.Checked;
        OutFileName = txtUFFileName.Text;

        //build up the where command line
        string whereReverse = "";
        if (chkUFWhereReverse.Checked)
          whereReverse = "!";
        // Modifiers that yield a number leave the compare value unquoted so it compares as a
        // number. Contains("IndexOf") also matches ".LastIndexOf", and the check reads the combo's
        // Text, so an edited modifier is tested as typed.
        bool mapsOnNumber =
          (cmbUFWhereModifier.Text.Contains("Length")) ||
          (cmbUFWhereModifier.Text.Contains("IndexOf")) ||
          (cmbUFWhereModifier.Text.Contains("ToInt")) ||
          (cmbUFWhereModifier.Text.Contains("ToDate")) ||
          (cmbUFWhereModifier.Text.Contains("ToFloat")) ||
          (cmbUFWhereModifier.Text.Contains("LineNumber")) ||
          (cmbUFWhereModifier.Text.Contains("DelimFieldCount"));
        string whereValue;
        string whereInput = txtUFWhereValue.Text;
        bool containsQuotes = false;
        // Doubling a quote is only an escape inside a verbatim string, which is why "@" is
        // prefixed further down. For example, a"b becomes "a""b", and then @"a""b". The text box
        // keeps what was typed.
        if (whereInput.Contains('"'))
        {
          whereInput = whereInput.Replace("\"", "\"\"");
          containsQuotes = true;
        }
        //parse the value based on the comparison method
        if ((!mapsOnNumber) && (!cmbUFWhereComparison.Text.Contains("IsEmpty")))
        {
          // "In" takes a comma list and quotes each trimmed item: typing a, b gives "a", "b",
          // which becomes .In("a", "b").
          if (cmbUFWhereComparison.Text == "In")
          {
            var fields = whereInput.Split(',');
            whereValue = String.Join(", ", fields.Select(p => String.Format("\"{0}\"", p.Trim())).ToArray());
          }
          else
            whereValue = String.Format("\"{0}\"", whereInput);
        }
        else
          whereValue = whereInput;

        //check to see if we need to put a @ in front of the quotes (Like puts its own)
        if (containsQuotes && cmbUFWhereComparison.Text != "Like")
          whereValue = "@" + whereValue;

        //get the text for the left side of the where command
        string whereField;
        // For the whole line, Length, LineNumber and DelimFieldCount are used on the line object
        // itself, while other modifiers follow .ToString() so they act on the line's text.
        if (cmbUFWhereField.SelectedIndex == 0)
        {
          if ((cmbUFWhereModifier.Text.StartsWith(".Length")) || (cmbUFWhereModifier.Text.StartsWith(".LineNumber")) || (cmbUFWhereModifier.Text.StartsWith(".DelimFieldCount")))
            whereField = "";
          else
            whereField = ".ToString()";
        }
        else
          whereField = string.Format("[{0}]", cmbUFWhereField.SelectedIndex - 1);

        //assemble the where clause
        // The comparison item's value is a format template with {0} standing for the compare
        // value. For example, " == {0}" becomes " == \"X\"".
        string compareExpr = string.Format(((CaptionedListItem)cmbUFWhereComparison.SelectedItem).Value, whereValue);
        // Example: reverse unchecked, field index 2, no modifier, "==" and value X gives line[2]
        // == "X"; with reverse checked it becomes !line[2] == "X".
        string whereText = string.Format("{0}line{1}{2}{3}", whereReverse, whereField, cmbUFWhereModifier.Text, compareExpr);
        //assemble the field update command(s)
        string updateText = "";
        //assemble the first update command
        string fieldValue = "";
        // "Set Value" text becomes a quoted literal, while any other type is pasted as a C#
        // expression, such as line[0].ToUpper().
        if (cmbUFUpdateType1.SelectedIndex == 2) //if it should be encoded
          fieldValue = string.Format("\"{0}\"", txtUFUpdateValue1.Text);
        else //otherwise it's a function, so leave it as-is
          fieldValue = txtUFUpdateValue1.Text;
        // Chained calls let up to three updates act on the same line in order, for example
        // line.SetFieldValue(0, "A").SetFieldValue(3, "B").
        updateText = string.Format(".SetFieldValue({0}, {1})", cmbUFField1.SelectedIndex.ToString(), fieldValue);

        //add the second update command, if specified
        if (cmbUFField2.SelectedIndex > 0)
        {
          if (cmbUFUpdateType2.SelectedIndex == 2) //if it should be encoded
            fieldValue = string.Format("\"{0}\"", txtUFUpdateValue2.Text);
          else //otherwise it's a function, so leave it as-is
            fieldValue = txtUFUpdateValue2.Text;
          updateText += string.Format(".SetFieldValue({0}, {1})", (cmbUFField2.SelectedIndex - 1).ToString(), fieldValue);
        }

        //add the third update command, if specified
        if (cmbUFField3.SelectedIndex > 0)
        {
          if (cmbUFUpdateType3.SelectedIndex == 2) //if it should be encoded
            fieldValue = string.Format("\"{0}\"", txtUFUpdateValue3.Text);
          else //otherwise it's a function, so leave it as-is
            fieldValue = txtUFUpdateValue3.Text;
          updateText += string.Format(".SetFieldValue({0}, {1})", (cmbUFField3.SelectedIndex - 1).ToString(), fieldValue);
        }

        // The text swap renames every chained call at once, so the field indexes and values stay
        // the same for fixed-width files.
        if (IsFixed)
          updateText = updateText.Replace("SetFieldValue", "SetFixedFieldValue");

        //assemble the select statement with the where clause
        string selectText;
        // In the conditional form, lines that fail the where test are still selected unchanged
        // rather than dropped, so the output keeps every input line.
        if (rdoUFUpdateAll.Checked)
          selectText = string.Format("  select line{0}", updateText);
        else
          selectText = string.Format("  select {0} ? line{1} : line", whereText, updateText);

        // The take count text is inserted as typed into .Take(...).
        string takeClause = chkLimitInput.Checked ? string.Format(".Take({0})", txtTakeCount.Text) : "";
        //build the appropriate query string, with a where clause if there is one
        ResultQuery = "var query = (" + Environment.NewLine;
        ResultQuery += string.Format("  from line in inputFile{0}{1}", takeClause, Environment.NewLine);
        ResultQuery += selectText + Environment.NewLine;
        ResultQuery += ");";

        //add the output header, if specified
        if (chkUFWriteHeader.Checked)
        {
          // A header holding quotes goes into a verbatim literal with each quote doubled, so He
          // said "x" becomes @"He said ""x""".
          if (txtUFHeader.Text.Contains('"'))
            ResultQuery += string.Format("{0}{1}outOptions.Header = @\"{2}\";", Environment.NewLine, Environment.NewLine, txtUFHeader.Text.Replace("\"", "\"\""));
          else
            ResultQuery += string.Format("{0}{1}outOptions.Header = \"{2}\";", Environment.NewLine, Environment.NewLine, txtUFHeader.Text);
        }
        // Unlike the other builders, RunAction is set at the top of the OK branch.
        ResultQuery += Environment.NewLine;

        return true;
      }

      return false;
    }

    #endregion

    #region Validate Field Count

    /// <summary>
    /// Builds a query that lists lines whose delimited field count differs from the expected count.
    /// DefaultFieldCount seeds the count box, and Delimiter separates the two header titles.
    /// </summary>
    public bool GetValidateFieldCountQuery(out string ResultQuery, out QFRunAction RunAction, int DefaultFieldCount, char Delimiter)
    {
      if (lastFunction != "ValidateFieldCount")
      {
        resetInterface();
        Text = "Validate Field Count";
        chkLimitInput.Visible = true;
        txtTakeCount.Visible = true;
        Controls.Add(gbValidateFieldCount);
        Controls.Add(gbValidateFieldCountInfo);
        gbValidateFieldCount.Left = MARGIN;
        gbValidateFieldCount.Top = MARGIN;
        gbValidateFieldCountInfo.Left = gbValidateFieldCount.Left;
        gbValidateFieldCountInfo.Top = gbValidateFieldCount.Top + gbValidateFieldCount.Height + MARGIN;
        Width = gbValidateFieldCount.Width + 32;
        Height = gbValidateFieldCount.Height + MARGIN + gbValidateFieldCountInfo.Height + 90;
        txtVFCFieldCount.Text = DefaultFieldCount.ToString();
        txtVFCFieldCount.Select();
        cmbVFCSelectType.Items.Clear();
        // Items 1 and 2 share the value "line". The index, not the value, decides whether .Count()
        // is appended below.
        cmbVFCSelectType.Items.Add(new CaptionedListItem("line number and field count", "line.LineNumber, line.DelimFieldCount"));
        cmbVFCSelectType.Items.Add(new CaptionedListItem("line", "line"));
        cmbVFCSelectType.Items.Add(new CaptionedListItem("count of lines", "line"));
        cmbVFCSelectType.SelectedIndex = 0;
      }

      lastFunction = "ValidateFieldCount";

      ResultQuery = "";
      RunAction = QFRunAction.RunQuery;
      if (this.ShowDialog() == DialogResult.OK)
      {
        string takeClause = chkLimitInput.Checked ? string.Format(".Take({0})", txtTakeCount.Text) : "";
        // With limit on, take 1000, count 5 and the first item, the query is inputFile.Take(1000)
        // ... where line.DelimFieldCount != 5 select line.LineNumber, line.DelimFieldCount.
        string select = ((CaptionedListItem)cmbVFCSelectType.SelectedItem).Value;
        string postfunc = (cmbVFCSelectType.SelectedIndex == 2) ? ".Count()" : "";
        // Only the two-column choice gets a header, matching its LINE_NUMBER and FIELD_COUNT
        // columns.
        bool showHeader = (cmbVFCSelectType.SelectedIndex == 0);

        // The count text is inserted as typed and is not parsed here.
        ResultQuery = string.Format(
@"var query = (
  from line in inputFile{0}
  where line.DelimFieldCount != {1}
  select {2}
){3};", takeClause, txtVFCFieldCount.Text, select, postfunc);
        if (showHeader)
          ResultQuery += string.Format("{0}{1}outOptions.Header = \"LINE_NUMBER{2}FIELD_COUNT\";", Environment.NewLine, Environment.NewLine, Delimiter);

        ResultQuery += Environment.NewLine;
        RunAction = getRunAction();
        return true;
      }

      return false;
    }

    #endregion

    #region Validate Line Length

    /// <summary>
    /// Builds a query that lists lines whose character length differs from the expected length. For
    /// fixed-width input it also adds script that resets every field definition before the query
    /// runs.
    /// </summary>
    public bool GetValidateLineLengthQuery(out string ResultQuery, out QFRunAction RunAction, int DefaultLineLength, bool isFixed, char Delimiter)
    {
      if (lastFunction != "ValidateLineLength")
      {
        resetInterface();
        Text = "Validate Line Length";
        chkLimitInput.Visible = true;
        txtTakeCount.Visible = true;
        Controls.Add(gbValidateLineLength);
        Controls.Add(gbValidateLineLengthInfo);
        gbValidateLineLength.Left = MARGIN;
        gbValidateLineLength.Top = MARGIN;
        gbValidateLineLengthInfo.Left = gbValidateLineLength.Left;
        gbValidateLineLengthInfo.Top = gbValidateLineLength.Top + gbValidateLineLength.Height + MARGIN;
        Width = gbValidateLineLength.Width + 32;
        Height = gbValidateLineLength.Height + MARGIN + gbValidateLineLengthInfo.Height + 90;
        txtVLLLineLength.Text = DefaultLineLength.ToString();
        txtVLLLineLength.Select();
        cmbVLLSelectType.Items.Clear();
        // The first item selects the line number and line length, matching the LINE_LENGTH header
        // written below.
        cmbVLLSelectType.Items.Add(new CaptionedListItem("line number and field count", "line.LineNumber, line.Length"));
        cmbVLLSelectType.Items.Add(new CaptionedListItem("line", "line"));
        cmbVLLSelectType.Items.Add(new CaptionedListItem("count of lines", "line"));
        cmbVLLSelectType.SelectedIndex = 0;
      }

      lastFunction = "ValidateLineLength";

      ResultQuery = "";
      RunAction = QFRunAction.RunQuery;
      if (this.ShowDialog() == DialogResult.OK)
      {
        string takeClause = chkLimitInput.Checked ? string.Format(".Take({0})", txtTakeCount.Text) : "";
        string select = ((CaptionedListItem)cmbVLLSelectType.SelectedItem).Value;
        string postfunc = (cmbVLLSelectType.SelectedIndex == 2) ? ".Count()" : "";
        // The header is written only for the first choice, the one with two columns.
        bool showHeader = (cmbVLLSelectType.SelectedIndex == 0);

        ResultQuery = string.Format(
@"var query = (
  from line in inputFile{0}
  where line.Length != {1}
  select {2}
){3};", takeClause, txtVLLLineLength.Text, select, postfunc);
        if (showHeader)
          ResultQuery += string.Format("{0}{1}outOptions.Header = \"LINE_NUMBER{2}LINE_LENGTH\";", Environment.NewLine, Environment.NewLine, Delimiter);
        // The appended loop changes inFileType.Fields when the script runs, not in this dialog,
        // giving every field start 1 and length 0.
        if (isFixed)
        {
          //clear out the fields, since they fields will reference field positions past the end of the line - causing an error
          StringBuilder ss = new StringBuilder();
          ss.AppendLine();
          ss.AppendLine();
          ss.AppendLine("//clear the fields, since the query would error out if any fields went past the end of a line");
          ss.AppendLine("for (int i = 0; i < inFileType.Fields.Length; i++)");
          ss.AppendLine("{");
          ss.AppendLine("  inFileType.Fields[i].StartInx = 1;");
          ss.AppendLine("  inFileType.Fields[i].Length = 0;");
          ss.AppendLine("}");
          ResultQuery += ss.ToString();
        }

        RunAction = getRunAction();
        return true;
      }

      return false;
    }

    #endregion

    #region View End of File

    /// <summary>
    /// Builds a script that reads only the last 32 KB of the file instead of scanning every line.
    /// WriteHeader makes the output header the file's first line.
    /// </summary>
    public bool GetViewEndOfFileQuery(out string ResultQuery, out QFRunAction RunAction, bool WriteHeader)
    {
      if (lastFunction != "ViewEndOfFile")
      {
        resetInterface();
        Text = "View End of File";
        Controls.Add(gbViewEndOfFileInfo);
        gbViewEndOfFileInfo.Left = MARGIN;
        gbViewEndOfFileInfo.Top = MARGIN;
        Width = gbViewEndOfFileInfo.Width + Convert.ToInt32(MARGIN * 2.5);
        Height = gbViewEndOfFileInfo.Height + 90;
      }

      lastFunction = "ViewEndOfFile";

      ResultQuery = "";
      RunAction = QFRunAction.RunQuery;
      if (this.ShowDialog() == DialogResult.OK)
      {
        // query is declared as a null array so the using block below can assign it and it is still
        // in scope after the block.
        ResultQuery =
  @"//move to the proper position in the file, and read in the remaining lines
string[] query = null;";
        // The header comes from FirstLineInFile because the tail read below does not return the
        // file's first line as data.
        if (WriteHeader)
          ResultQuery += Environment.NewLine + "outOptions.Header = FirstLineInFile; //display the header";
        // The script seeks to 32 KB before the end. For example, a 100,000-byte file starts at
        // byte 67,232, and files of 32 KB or less are read from byte 0. The first ReadLine
        // discards the partial line at that position; at byte 0 it discards only the header,
        // which is written from FirstLineInFile. The final Environment.NewLine is removed before the split.
        ResultQuery +=
  @"
using (StreamReader sr = new StreamReader(inputPath, Encoding.Default) )
{
    //setup variables
    int bufferWidth = 1024 * 32;
    StringBuilder sb = new StringBuilder(bufferWidth);
    long filePos = (bufferWidth < sr.BaseStream.Length) ? sr.BaseStream.Length - bufferWidth : 0; //if bufferWidth is greater than sr.BaseStream.Length, then leave the position at 0, and display the whole file
    sr.BaseStream.Position = filePos; //set the correct position
    string currentLine = (filePos > 0 || " + (WriteHeader ? "true" : "false") + @") ? sr.ReadLine() : null; //reads in the end of the first line (or the header), and ignores it (because it probably is not a whole line

    //check to see if this didn't read in the entire last line
    if (sr.EndOfStream)
    {
        sb.AppendLine(""The last line of the file is greater than "" + bufferWidth + "" bytes. This is a partial view of it."");
        sb.Append(currentLine + Environment.NewLine);
    }
    else
    {
        //read in the preview lines
        while ((currentLine = sr.ReadLine()) != null)
            sb.Append(currentLine + Environment.NewLine);
    }

    sb.Replace((char)0, (char)216); //replace nulls with the null set character, as this would otherwise be treated as the end of the file
    sb.Remove(sb.Length - Environment.NewLine.Length, Environment.NewLine.Length); //remove the last new line

    query = sb.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
}
";

        RunAction = getRunAction();
        return true;
      }

      return false;
    }

    #endregion

    #region View Section

    /// <summary>
    /// Builds a query that skips to a one-based start line, optionally limits the count, and
    /// selects the whole line or listed field indexes, optionally preceded by the line number.
    /// PrintHeader controls whether the header is rewritten to add LINE_NUMBER.
    /// </summary>
    public bool GetViewSectionQuery(out string ResultQuery, out QFRunAction RunAction, bool PrintHeader)
    {
      if (lastFunction != "ViewSection")
      {
        resetInterface();
        Text = "View Section";
        Controls.Add(gbViewSection);
        Controls.Add(gbViewSectionInfo);
        gbViewSection.Left = MARGIN;
        gbViewSection.Top = MARGIN;
        gbViewSectionInfo.Left = gbViewSection.Left;
        gbViewSectionInfo.Top = gbViewSection.Top + gbViewSection.Height + MARGIN;
        Width = gbViewSection.Width + 32;
        Height = gbViewSection.Height + MARGIN + gbViewSectionInfo.Height + 90;
        rdoVSReadLines.Checked = true;
        rdoVSEntireLine.Checked = true;
        txtVSStartLine.Text = "1";
        txtVSReadCount.Text = "100";
        txtVSStartLine.Select();
      }

      lastFunction = "ViewSection";

      ResultQuery = "";
      RunAction = QFRunAction.RunQuery;
      if (this.ShowDialog() == DialogResult.OK)
      {
        //make sure the number is parsable
        Int32 startLine;
        Int32 readCount;
        try
        {
          // The one-based start line becomes a skip count: entering 1 gives 0 (no Skip), and
          // entering 101 gives Skip(100).
          startLine = Convert.ToInt32(txtVSStartLine.Text) - 1;
          // When "read all" is chosen, readCount stays 0, which later leaves out the Take.
          if (rdoVSReadLines.Checked)
            readCount = Convert.ToInt32(txtVSReadCount.Text);
          else
            readCount = 0;
        }
        catch (Exception) { MessageBox.Show("The start line and read count must be valid whole numbers."); return false; }

        // Checked in this order, so a bad start line is reported before a bad read count.
        if (startLine < 0)
        {
          MessageBox.Show("The start line must be greater than or equal to 1.");
          return false;
        }
        else if (readCount < 0)
        {
          MessageBox.Show("The read count must be greater than or equal to 1, or empty (read all lines).");
          return false;
        }

        // A non-blank fields entry is required whatever the entire-line/fields choice.
        if (txtVSFields.Text.Trim() == "")
        {
          MessageBox.Show("You must enter the fields to process.");
          return false;
        }

        string[] fields = new string[] { "" };
        string selectFields;
        if (rdoVSEntireLine.Checked)
          selectFields = "line";
        else
        {
          // Each comma-separated entry is trimmed and used as an index, so "0, 3" selects line[0],
          // line[3].
          fields = txtVSFields.Text.Split(',');
          selectFields = String.Join(", ", fields.Select(f => String.Format("line[{0}]", f.Trim())).ToArray());
        }

        if (chkVSIncLineNum.Checked)
          selectFields = "line.LineNumber, " + selectFields;
        
        string newHeader = "";
        //if the include line number checkbox is selected, then replace the header with the selected fields
        if (chkVSIncLineNum.Checked & PrintHeader)
        {
          if (rdoVSEntireLine.Checked)
          {
            // For the whole line, the header is rebuilt from the input field titles joined by the
            // input delimiter, with LINE_NUMBER and the output delimiter in front.
            newHeader = "var fieldList = String.Join(inFileType.Delimiter.ToString(), inFileType.Fields.Select(f => f.Title).ToArray());" + Environment.NewLine;
            newHeader += "outOptions.Header = \"LINE_NUMBER\" + outFileType.Delimiter + fieldList;";
          }
          else
          {
            newHeader = "var curHeader = outOptions.Header;" + Environment.NewLine;
            // The part of the existing header up to its first output delimiter (the line number's
            // title) is replaced by LINE_NUMBER.
            newHeader += "outOptions.Header = \"LINE_NUMBER\" + curHeader.SubStr(curHeader.IndexOf(outFileType.Delimiter));";
          }
        }

        //construct the query
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("var query = (");
        //add the skip
        sb.Append("  from line in inputFile");
        if (startLine > 0)
        {
          sb.Append(".Skip(");
          sb.Append(startLine.ToString());
          sb.Append(')');
        }
        //add the take
        if (readCount > 0)
        {
          sb.Append(".Take(");
          sb.Append(readCount.ToString());
          sb.Append(')');
        }
        sb.AppendLine("");

        //add the select clause
        sb.AppendLine(string.Format("  select {0}", selectFields));
        sb.AppendLine(");");
        // The header script is added only with line numbers, because only then does a line-number
        // column come first.
        if (chkVSIncLineNum.Checked)
        {
          sb.AppendLine();
          sb.AppendLine(newHeader);
        }

        ResultQuery = sb.ToString();
        RunAction = getRunAction();
        return true;
      }

      return false;
    }

    #endregion

    #region Interface methods

    /// <summary>
    /// Clearing lastFunction makes the next Get...Query call rebuild its layout and defaults, even
    /// for the function shown last.
    /// </summary>
    public void ResetInterface()
    {
      lastFunction = "";
    }

    #endregion

    #region Interface helper methods

    /// <summary>
    /// Each value starts with a space so it can be joined directly after a condition, giving
    /// line[0] == "A" &amp;&amp; ...
    /// </summary>
    private void addAndOr(ComboBox.ObjectCollection collection)
    {
      collection.Add(new CaptionedListItem("and", " &&"));
      collection.Add(new CaptionedListItem("or", " ||"));
    }

    private void addFieldComparisons(ComboBox.ObjectCollection collection)
    {
      // {0} receives the already quoted or unquoted compare value. IsEmpty places it after the
      // call, and its value is left bare because an IsEmpty value is never quoted.
      collection.Add(new CaptionedListItem("==", " == {0}"));
      collection.Add(new CaptionedListItem("!= (Not Equal)", " != {0}"));
      collection.Add(new CaptionedListItem("<", " < {0}"));
      collection.Add(new CaptionedListItem("<=", " <= {0}"));
      collection.Add(new CaptionedListItem(">", " > {0}"));
      collection.Add(new CaptionedListItem(">=", " >= {0}"));
      collection.Add(new CaptionedListItem("Contains", ".Contains({0})"));
      collection.Add(new CaptionedListItem("EndsWith", ".EndsWith({0})"));
      collection.Add(new CaptionedListItem("In", ".In({0})"));
      collection.Add(new CaptionedListItem("IsEmpty", ".IsEmpty(){0}"));
      // Like wraps the value in a verbatim prefix, so a value with embedded quotes gets no second
      // "@".
      collection.Add(new CaptionedListItem("Like", ".Like(@{0})"));
      collection.Add(new CaptionedListItem("StartsWith", ".StartsWith({0})"));
    }

    /// <summary>
    /// Items hold sample arguments (VALUE, OLD, NEW, sizes, formats) that the user edits in the
    /// combo text, and the builders use that text as typed.
    /// </summary>
    private void addFieldFunctions(ComboBox.ObjectCollection collection)
    {
      collection.Add(".IndexOf(\"VALUE\")");
      collection.Add(".LastIndexOf(\"VALUE\")");
      collection.Add(".Length");
      collection.Add(".PadLeft(10, ' ')");
      collection.Add(".PadRight(10, ' ')");
      collection.Add(".Replace(\"OLD\", \"NEW\")");
      collection.Add(".SubStr(0, 10)");
      collection.Add(".ToDate(\"yyyyMMdd hh:mm:ss tt\")");
      collection.Add(".ToFloat(0)");
      collection.Add(".ToInt(0)");
      collection.Add(".ToUpper()");
    }

    /// <summary>
    /// Insert at fixed positions needs the collection to hold at least one item before the first
    /// insert and at least five after it, or Insert throws.
    /// </summary>
    private void addLineFunctions(ComboBox.ObjectCollection collection)
    {
      collection.Insert(1, ".DelimFieldCount");
      collection.Insert(5, ".LineNumber");
    }

    /// <summary>
    /// Order matters: index 2, "Set Value", is the default and the only type whose value gets
    /// quoted. The other values are sample expressions that use line[*].
    /// </summary>
    private void addUpdateTypes(ComboBox.ObjectCollection collection)
    {
      collection.Add(new CaptionedListItem("Set Conditoinally", "line[*] == \"TEST_VALUE\" ? \"IF_TRUE\" : \"IF_FALSE\""));
      collection.Add(new CaptionedListItem("Replace Value", "line[*].Replace(\"FROM\", \"TO\")"));
      collection.Add(new CaptionedListItem("Set Value", ""));
      collection.Add(new CaptionedListItem("Substring Value", "line[*].SubStr(0, 1)"));
      collection.Add(new CaptionedListItem("Uppercase Value", "line[*].ToUpperCase()"));
    }

    /// <summary>
    /// Maps the run-action combo by position: 0 runs the query, 1 sets it, 2 appends it, and any
    /// other index, including -1 for no selection, falls back to RunQuery.
    /// </summary>
    private QFRunAction getRunAction()
    {
      switch (cmbRunAction.SelectedIndex)
      {
        case 0: return QFRunAction.RunQuery;
        case 1: return QFRunAction.SetQuery;
        case 2: return QFRunAction.AppendQuery;
        default: return QFRunAction.RunQuery;
      }
    }

    private void removeLineFunctions(ComboBox.ObjectCollection collection)
    {
      collection.Remove(".DelimFieldCount");
      collection.Remove(".LineNumber");
    }

    /// <summary>
    /// Restores the controls shared by all functions to their defaults and removes every group box
    /// except gbFieldNames, so each function can add its own boxes.
    /// </summary>
    private void resetInterface()
    {
      gbFieldNames.Visible = false;
      chkLimitInput.Visible = false;
      txtTakeCount.Visible = false;
      chkLimitInput.Checked = false;
      cmbRunAction.SelectedIndex = 0;
      txtTakeCount.Text = "1000";
      rbFieldSortInx.Checked = true;
      //cleanup all controls on the form from the prior state
      var controlList = new List<string>();
      // Names are collected first and removed afterwards, because removing controls while
      // enumerating Controls would change the collection during the foreach.
      foreach (Control gb in Controls)
      {
        if ((gb is GroupBox) && (gb != gbFieldNames))
          controlList.Add(gb.Name);
      }
      foreach (string s in controlList)
        this.Controls.RemoveByKey(s);
    }

    #endregion
  }
}
