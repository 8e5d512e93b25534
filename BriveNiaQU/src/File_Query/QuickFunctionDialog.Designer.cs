using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    public partial class QuickFunctionDialog : Form
    {
        /// <summary>
        /// Builds the whole dialog: it creates every control, suspends layout, sets properties and
        /// wires handlers, then resumes layout. Every handler named in a "+=" here must exist in
        /// another part of this partial class, or the form will not compile.
        /// </summary>
        private void InitializeComponent ()
        {
            // The container owns the components built with it (ilIcons and ttMain), so they are
            // disposed along with the form.
            components = new System.ComponentModel.Container();
            // Long label texts, toolbar images and the image list stream are read from the
            // resource file tied to this form type. Renaming the class or its resource file breaks
            // these lookups at run time, not at compile time.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickFunctionDialog));
            btnDone = new Button();
            btnCancel = new Button();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            gbViewSectionInfo = new GroupBox();
            label24 = new Label();
            gbViewSection = new GroupBox();
            panel2 = new Panel();
            chkVSIncLineNum = new CheckBox();
            txtVSFields = new TextBox();
            rdoVSFields = new RadioButton();
            rdoVSEntireLine = new RadioButton();
            label26 = new Label();
            rdoVSRestOfFile = new RadioButton();
            rdoVSReadLines = new RadioButton();
            label4 = new Label();
            txtVSReadCount = new TextBox();
            label3 = new Label();
            txtVSStartLine = new TextBox();
            label2 = new Label();
            tabPage2 = new TabPage();
            gbFreqOfFieldInfo = new GroupBox();
            label13 = new Label();
            gbFreqOfField = new GroupBox();
            chkFFCountDistinct = new CheckBox();
            label31 = new Label();
            txtFFFieldSep = new TextBox();
            txtFFNumChars3 = new TextBox();
            txtFFNumChars2 = new TextBox();
            txtFFNumChars1 = new TextBox();
            label12 = new Label();
            cmbFFSortBy = new ComboBox();
            label10 = new Label();
            cmbFFFieldInx3 = new ComboBox();
            label11 = new Label();
            label8 = new Label();
            cmbFFFieldInx2 = new ComboBox();
            label9 = new Label();
            label7 = new Label();
            cmbFFFieldInx1 = new ComboBox();
            label6 = new Label();
            tabPage3 = new TabPage();
            gbFindValueInFieldInfo = new GroupBox();
            label16 = new Label();
            gbFindValueInField = new GroupBox();
            lblFVFAndOr = new Label();
            label30 = new Label();
            label29 = new Label();
            label28 = new Label();
            chkFVFLineNumber = new CheckBox();
            label27 = new Label();
            cmbFVFAndOr2 = new ComboBox();
            txtFVFFields = new TextBox();
            rdoFVFFields = new RadioButton();
            rdoFVFEntireLine = new RadioButton();
            label18 = new Label();
            chkFVFReverse3 = new CheckBox();
            txtFVFParameter3 = new TextBox();
            cmbFVFComparison3 = new ComboBox();
            cmbFVFFieldInx3 = new ComboBox();
            cmbFVFFunction3 = new ComboBox();
            chkFVFReverse2 = new CheckBox();
            txtFVFParameter2 = new TextBox();
            cmbFVFComparison2 = new ComboBox();
            cmbFVFFieldInx2 = new ComboBox();
            cmbFVFFunction2 = new ComboBox();
            chkFVFReverse1 = new CheckBox();
            txtFVFParameter1 = new TextBox();
            cmbFVFComparison1 = new ComboBox();
            cmbFVFFieldInx1 = new ComboBox();
            cmbFVFFunction1 = new ComboBox();
            label15 = new Label();
            label14 = new Label();
            tabPage4 = new TabPage();
            gbFreqReportInfo = new GroupBox();
            label23 = new Label();
            gbFreqReport = new GroupBox();
            gbFRStandardOptions = new GroupBox();
            chkFRDisplayAggregate = new CheckBox();
            txtFRDisplayCount = new TextBox();
            label20 = new Label();
            panel1 = new Panel();
            rdoFRFirstValues = new RadioButton();
            rdoFRAllValues = new RadioButton();
            cmbFRSortBy = new ComboBox();
            label19 = new Label();
            label22 = new Label();
            txtFRTrackLimit = new TextBox();
            label21 = new Label();
            rdoFRFields = new RadioButton();
            rdoFRAllFields = new RadioButton();
            txtFRFields = new TextBox();
            label17 = new Label();
            panel3 = new Panel();
            rdoFRDelimitedFormat = new RadioButton();
            rdoFRStandardFormat = new RadioButton();
            tabPage5 = new TabPage();
            gbLineCountInfo = new GroupBox();
            label5 = new Label();
            tabPage6 = new TabPage();
            gbViewEndOfFileInfo = new GroupBox();
            label25 = new Label();
            tabPage7 = new TabPage();
            gbSplitFileInfo = new GroupBox();
            label33 = new Label();
            gbSplitFile = new GroupBox();
            chkSFValidValues = new CheckBox();
            txtSFValidValues = new TextBox();
            rdoSFFieldValue = new RadioButton();
            cmbSFFieldInx = new ComboBox();
            rdoSFNumOfRecords = new RadioButton();
            label72 = new Label();
            txtSFSplitCount = new TextBox();
            tabPage8 = new TabPage();
            gbModifyLayoutInfo = new GroupBox();
            label38 = new Label();
            gbModifyLayout = new GroupBox();
            lsbMLFields = new ListView();
            columnHeader1 = new ColumnHeader();
            gbMLOutputFile = new GroupBox();
            label37 = new Label();
            txtMLFileName = new TextBox();
            toolStrip2 = new ToolStrip();
            tsbMLWriteToFile = new ToolStripButton();
            tsbMLAppend = new ToolStripButton();
            gbMLHeaderFooter = new GroupBox();
            txtMLFooter = new TextBox();
            chkMLWriteFooter = new CheckBox();
            txtMLCustomHeader = new TextBox();
            txtMLDefaultHeader = new TextBox();
            rdoMLCustomHeader = new RadioButton();
            rdoMLDefaultHeader = new RadioButton();
            chkMLWriteHeader = new CheckBox();
            gbMLFileFormat = new GroupBox();
            label36 = new Label();
            tsMLFormatOptions = new ToolStrip();
            tsbMLQuoted = new ToolStripButton();
            tsbMLTrimFields = new ToolStripButton();
            tsbMLUpperCase = new ToolStripButton();
            txtMLDelimiter = new TextBox();
            label35 = new Label();
            btnMLRefreshFields = new Button();
            ilIcons = new ImageList(components);
            txtMLNewField = new TextBox();
            btnMLRemoveField = new Button();
            btnMLAddAfter = new Button();
            btnMLAddBefore = new Button();
            label34 = new Label();
            tabPage9 = new TabPage();
            gbUpdateFieldInfo = new GroupBox();
            label49 = new Label();
            gbUpdateField = new GroupBox();
            groupBox1 = new GroupBox();
            label64 = new Label();
            txtUFFileName = new TextBox();
            toolStrip1 = new ToolStrip();
            tsbUFWriteToFile = new ToolStripButton();
            tsbUFAppend = new ToolStripButton();
            label63 = new Label();
            label62 = new Label();
            gbUFWhere = new GroupBox();
            label39 = new Label();
            label41 = new Label();
            cmbUFWhereModifier = new ComboBox();
            label42 = new Label();
            cmbUFWhereField = new ComboBox();
            label43 = new Label();
            cmbUFWhereComparison = new ComboBox();
            chkUFWhereReverse = new CheckBox();
            txtUFWhereValue = new TextBox();
            rdoUFUpdateWhere = new RadioButton();
            rdoUFUpdateAll = new RadioButton();
            txtUFUpdateValue3 = new TextBox();
            cmbUFUpdateType3 = new ComboBox();
            cmbUFField3 = new ComboBox();
            txtUFUpdateValue2 = new TextBox();
            cmbUFUpdateType2 = new ComboBox();
            cmbUFField2 = new ComboBox();
            label47 = new Label();
            label46 = new Label();
            label45 = new Label();
            txtUFUpdateValue1 = new TextBox();
            cmbUFUpdateType1 = new ComboBox();
            cmbUFField1 = new ComboBox();
            label44 = new Label();
            chkUFWriteHeader = new CheckBox();
            txtUFHeader = new TextBox();
            tabPage10 = new TabPage();
            gbDuplicateValuesInfo = new GroupBox();
            label48 = new Label();
            gbDuplicateValues = new GroupBox();
            label73 = new Label();
            cmbDVSelectType = new ComboBox();
            label66 = new Label();
            txtDVSeparator = new TextBox();
            txtDVNumChars3 = new TextBox();
            txtDVNumChars2 = new TextBox();
            txtDVNumChars1 = new TextBox();
            label67 = new Label();
            cmbDVField3 = new ComboBox();
            label68 = new Label();
            label69 = new Label();
            cmbDVField2 = new ComboBox();
            label70 = new Label();
            label71 = new Label();
            cmbDVField1 = new ComboBox();
            label40 = new Label();
            tabPage11 = new TabPage();
            gbValidateFieldCountInfo = new GroupBox();
            label52 = new Label();
            gbValidateFieldCount = new GroupBox();
            cmbVFCSelectType = new ComboBox();
            label51 = new Label();
            txtVFCFieldCount = new TextBox();
            label50 = new Label();
            tabPage12 = new TabPage();
            gbValidateLineLengthInfo = new GroupBox();
            label53 = new Label();
            gbValidateLineLength = new GroupBox();
            cmbVLLSelectType = new ComboBox();
            label65 = new Label();
            txtVLLLineLength = new TextBox();
            label55 = new Label();
            tabPage13 = new TabPage();
            gbFindCharTypeInfo = new GroupBox();
            label58 = new Label();
            gbFindCharType = new GroupBox();
            txtFCTCustomCharType = new TextBox();
            label57 = new Label();
            cmbFCTCharType = new ComboBox();
            label56 = new Label();
            label54 = new Label();
            cmbFCTField = new ComboBox();
            tabPage14 = new TabPage();
            gbFieldLengthInfo = new GroupBox();
            label61 = new Label();
            gbFieldLength = new GroupBox();
            label60 = new Label();
            label59 = new Label();
            cmbFLField = new ComboBox();
            cmbFLType = new ComboBox();
            ttMain = new ToolTip(components);
            gbFieldNames = new GroupBox();
            label1 = new Label();
            rbFieldSortName = new RadioButton();
            rbFieldSortInx = new RadioButton();
            lsbFieldNames = new ListBox();
            txtTakeCount = new TextBox();
            chkLimitInput = new CheckBox();
            cmbRunAction = new ComboBox();
            // Every container is suspended before its children are configured, so layout runs once
            // at the end instead of after each property. Each SuspendLayout here must be matched
            // by a ResumeLayout further down.
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            gbViewSectionInfo.SuspendLayout();
            gbViewSection.SuspendLayout();
            panel2.SuspendLayout();
            tabPage2.SuspendLayout();
            gbFreqOfFieldInfo.SuspendLayout();
            gbFreqOfField.SuspendLayout();
            tabPage3.SuspendLayout();
            gbFindValueInFieldInfo.SuspendLayout();
            gbFindValueInField.SuspendLayout();
            tabPage4.SuspendLayout();
            gbFreqReportInfo.SuspendLayout();
            gbFreqReport.SuspendLayout();
            gbFRStandardOptions.SuspendLayout();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            tabPage5.SuspendLayout();
            gbLineCountInfo.SuspendLayout();
            tabPage6.SuspendLayout();
            gbViewEndOfFileInfo.SuspendLayout();
            tabPage7.SuspendLayout();
            gbSplitFileInfo.SuspendLayout();
            gbSplitFile.SuspendLayout();
            tabPage8.SuspendLayout();
            gbModifyLayoutInfo.SuspendLayout();
            gbModifyLayout.SuspendLayout();
            gbMLOutputFile.SuspendLayout();
            toolStrip2.SuspendLayout();
            gbMLHeaderFooter.SuspendLayout();
            gbMLFileFormat.SuspendLayout();
            tsMLFormatOptions.SuspendLayout();
            tabPage9.SuspendLayout();
            gbUpdateFieldInfo.SuspendLayout();
            gbUpdateField.SuspendLayout();
            groupBox1.SuspendLayout();
            toolStrip1.SuspendLayout();
            gbUFWhere.SuspendLayout();
            tabPage10.SuspendLayout();
            gbDuplicateValuesInfo.SuspendLayout();
            gbDuplicateValues.SuspendLayout();
            tabPage11.SuspendLayout();
            gbValidateFieldCountInfo.SuspendLayout();
            gbValidateFieldCount.SuspendLayout();
            tabPage12.SuspendLayout();
            gbValidateLineLengthInfo.SuspendLayout();
            gbValidateLineLength.SuspendLayout();
            tabPage13.SuspendLayout();
            gbFindCharTypeInfo.SuspendLayout();
            gbFindCharType.SuspendLayout();
            tabPage14.SuspendLayout();
            gbFieldLengthInfo.SuspendLayout();
            gbFieldLength.SuspendLayout();
            gbFieldNames.SuspendLayout();
            SuspendLayout();
            // 
            // btnDone
            // 
            btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // A button's DialogResult closes a modal form with that result when clicked, so Done
            // closes the dialog as Cancel unless its Click handler sets another result first.
            btnDone.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnDone.Location = new System.Drawing.Point(818, 545);
            btnDone.Name = "btnDone";
            btnDone.Size = new System.Drawing.Size(75, 23);
            btnDone.TabIndex = 3;
            btnDone.Text = "Done";
            btnDone.UseVisualStyleBackColor = true;
            btnDone.Click += btnDone_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(899, 545);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPage6);
            tabControl1.Controls.Add(tabPage7);
            tabControl1.Controls.Add(tabPage8);
            tabControl1.Controls.Add(tabPage9);
            tabControl1.Controls.Add(tabPage10);
            tabControl1.Controls.Add(tabPage11);
            tabControl1.Controls.Add(tabPage12);
            tabControl1.Controls.Add(tabPage13);
            tabControl1.Controls.Add(tabPage14);
            tabControl1.Location = new System.Drawing.Point(253, 12);
            // Multiline lets the fourteen tab headers wrap into rows instead of scrolling. Each
            // page is placed at y = 40 to leave room for those header rows, and is sized 713 x 430
            // inside the 721 x 474 control.
            tabControl1.Multiline = true;
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(721, 474);
            tabControl1.TabIndex = 5;
            // The tab control starts hidden, as do gbFieldNames, chkLimitInput and txtTakeCount.
            // Until other code sets Visible, the dialog shows only the run-action combo and the
            // two buttons.
            tabControl1.Visible = false;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(gbViewSectionInfo);
            tabPage1.Controls.Add(gbViewSection);
            tabPage1.Location = new System.Drawing.Point(4, 40);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(713, 430);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "View Section";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // gbViewSectionInfo
            // 
            gbViewSectionInfo.Controls.Add(label24);
            gbViewSectionInfo.Location = new System.Drawing.Point(7, 144);
            gbViewSectionInfo.Name = "gbViewSectionInfo";
            gbViewSectionInfo.Size = new System.Drawing.Size(378, 50);
            gbViewSectionInfo.TabIndex = 1;
            gbViewSectionInfo.TabStop = false;
            gbViewSectionInfo.Text = "Info";
            // 
            // label24
            // 
            label24.Dock = System.Windows.Forms.DockStyle.Fill;
            label24.Location = new System.Drawing.Point(3, 16);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(372, 31);
            label24.TabIndex = 0;
            label24.Text = "The starting line number does not include the header if there is one, so the first line of data would be line 1, even if it was the second line of the file.";
            // 
            // gbViewSection
            // 
            gbViewSection.Controls.Add(panel2);
            gbViewSection.Controls.Add(rdoVSRestOfFile);
            gbViewSection.Controls.Add(rdoVSReadLines);
            gbViewSection.Controls.Add(label4);
            gbViewSection.Controls.Add(txtVSReadCount);
            gbViewSection.Controls.Add(label3);
            gbViewSection.Controls.Add(txtVSStartLine);
            gbViewSection.Controls.Add(label2);
            gbViewSection.Location = new System.Drawing.Point(7, 6);
            gbViewSection.Name = "gbViewSection";
            gbViewSection.Size = new System.Drawing.Size(378, 132);
            gbViewSection.TabIndex = 0;
            gbViewSection.TabStop = false;
            gbViewSection.Text = "Settings";
            // 
            // panel2
            // 
            panel2.Controls.Add(chkVSIncLineNum);
            panel2.Controls.Add(txtVSFields);
            panel2.Controls.Add(rdoVSFields);
            panel2.Controls.Add(rdoVSEntireLine);
            panel2.Controls.Add(label26);
            panel2.Location = new System.Drawing.Point(2, 71);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(372, 55);
            panel2.TabIndex = 8;
            // 
            // chkVSIncLineNum
            // 
            chkVSIncLineNum.AutoSize = true;
            chkVSIncLineNum.Location = new System.Drawing.Point(111, 30);
            chkVSIncLineNum.Name = "chkVSIncLineNum";
            chkVSIncLineNum.Size = new System.Drawing.Size(94, 17);
            chkVSIncLineNum.TabIndex = 9;
            chkVSIncLineNum.Text = "Include Line #";
            chkVSIncLineNum.UseVisualStyleBackColor = true;
            // 
            // txtVSFields
            // 
            txtVSFields.Enabled = false;
            txtVSFields.Location = new System.Drawing.Point(238, 4);
            txtVSFields.Name = "txtVSFields";
            txtVSFields.Size = new System.Drawing.Size(131, 20);
            txtVSFields.TabIndex = 2;
            // The sample text shows the expected format: comma-separated field indexes. The list
            // key filter allows it, while the single-number filter used elsewhere would not.
            txtVSFields.Text = "0, 1, 2";
            // The same list filter is shared by txtVSFields, txtFVFFields and txtFRFields.
            txtVSFields.KeyPress += numericListValidation_KeyPress;
            // 
            // rdoVSFields
            // 
            rdoVSFields.AutoSize = true;
            rdoVSFields.Location = new System.Drawing.Point(187, 5);
            rdoVSFields.Name = "rdoVSFields";
            rdoVSFields.Size = new System.Drawing.Size(49, 17);
            rdoVSFields.TabIndex = 1;
            rdoVSFields.TabStop = true;
            rdoVSFields.Text = "fields";
            rdoVSFields.UseVisualStyleBackColor = true;
            // txtVSFields starts disabled because "entire line" is checked by default. This
            // handler is the only change hook for the pair.
            rdoVSFields.CheckedChanged += rdoVSFields_CheckedChanged;
            // 
            // rdoVSEntireLine
            // 
            rdoVSEntireLine.AutoSize = true;
            rdoVSEntireLine.Checked = true;
            rdoVSEntireLine.Location = new System.Drawing.Point(111, 5);
            rdoVSEntireLine.Name = "rdoVSEntireLine";
            rdoVSEntireLine.Size = new System.Drawing.Size(70, 17);
            rdoVSEntireLine.TabIndex = 0;
            rdoVSEntireLine.TabStop = true;
            rdoVSEntireLine.Text = "entire line";
            rdoVSEntireLine.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(3, 7);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(102, 13);
            label26.TabIndex = 8;
            label26.Text = "For each line, select";
            // 
            // rdoVSRestOfFile
            // 
            rdoVSRestOfFile.AutoSize = true;
            rdoVSRestOfFile.Location = new System.Drawing.Point(233, 48);
            rdoVSRestOfFile.Name = "rdoVSRestOfFile";
            rdoVSRestOfFile.Size = new System.Drawing.Size(106, 17);
            rdoVSRestOfFile.TabIndex = 3;
            rdoVSRestOfFile.TabStop = true;
            rdoVSRestOfFile.Text = "the rest of the file";
            rdoVSRestOfFile.UseVisualStyleBackColor = true;
            // 
            // rdoVSReadLines
            // 
            rdoVSReadLines.AutoSize = true;
            // This radio and rdoVSRestOfFile share gbViewSection as their parent, which makes them
            // one exclusive pair. Only this radio has a handler, because CheckedChanged fires on
            // both buttons when the pair toggles.
            rdoVSReadLines.Checked = true;
            rdoVSReadLines.Location = new System.Drawing.Point(233, 25);
            rdoVSReadLines.Name = "rdoVSReadLines";
            rdoVSReadLines.Size = new System.Drawing.Size(14, 13);
            rdoVSReadLines.TabIndex = 1;
            rdoVSReadLines.TabStop = true;
            rdoVSReadLines.UseVisualStyleBackColor = true;
            // Fires both when this radio is checked and when it is unchecked, so the handler sees
            // every switch to or from "the rest of the file".
            rdoVSReadLines.CheckedChanged += rdoVSReadLines_CheckedChanged;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(345, 25);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(31, 13);
            label4.TabIndex = 4;
            label4.Text = "lines.";
            // 
            // txtVSReadCount
            // 
            txtVSReadCount.Location = new System.Drawing.Point(251, 22);
            txtVSReadCount.Name = "txtVSReadCount";
            txtVSReadCount.Size = new System.Drawing.Size(88, 20);
            txtVSReadCount.TabIndex = 2;
            txtVSReadCount.Text = "100";
            // numericValidation_KeyPress is shared by every count and length box. It only filters
            // keys as they are typed; pasted text does not raise KeyPress.
            txtVSReadCount.KeyPress += numericValidation_KeyPress;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(178, 25);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(49, 13);
            label3.TabIndex = 1;
            label3.Text = "and read";
            // 
            // txtVSStartLine
            // 
            txtVSStartLine.Location = new System.Drawing.Point(72, 22);
            txtVSStartLine.Name = "txtVSStartLine";
            txtVSStartLine.Size = new System.Drawing.Size(100, 20);
            txtVSStartLine.TabIndex = 0;
            // The start line defaults to 1, which counts from the first data line rather than the
            // first line of the file, as label24 explains.
            txtVSStartLine.Text = "1";
            txtVSStartLine.KeyPress += numericValidation_KeyPress;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(6, 25);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 13);
            label2.TabIndex = 0;
            label2.Text = "Start at line";
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(gbFreqOfFieldInfo);
            tabPage2.Controls.Add(gbFreqOfField);
            tabPage2.Location = new System.Drawing.Point(4, 40);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(713, 430);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Freq of a Field";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // gbFreqOfFieldInfo
            // 
            gbFreqOfFieldInfo.Controls.Add(label13);
            gbFreqOfFieldInfo.Location = new System.Drawing.Point(23, 217);
            gbFreqOfFieldInfo.Name = "gbFreqOfFieldInfo";
            gbFreqOfFieldInfo.Size = new System.Drawing.Size(439, 77);
            gbFreqOfFieldInfo.TabIndex = 1;
            gbFreqOfFieldInfo.TabStop = false;
            gbFreqOfFieldInfo.Text = "Info";
            // 
            // label13
            // 
            label13.Dock = System.Windows.Forms.DockStyle.Fill;
            label13.Location = new System.Drawing.Point(3, 16);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(433, 58);
            label13.TabIndex = 0;
            label13.Text = resources.GetString("label13.Text");
            // 
            // gbFreqOfField
            // 
            gbFreqOfField.Controls.Add(chkFFCountDistinct);
            gbFreqOfField.Controls.Add(label31);
            gbFreqOfField.Controls.Add(txtFFFieldSep);
            gbFreqOfField.Controls.Add(txtFFNumChars3);
            gbFreqOfField.Controls.Add(txtFFNumChars2);
            gbFreqOfField.Controls.Add(txtFFNumChars1);
            gbFreqOfField.Controls.Add(label12);
            gbFreqOfField.Controls.Add(cmbFFSortBy);
            gbFreqOfField.Controls.Add(label10);
            gbFreqOfField.Controls.Add(cmbFFFieldInx3);
            gbFreqOfField.Controls.Add(label11);
            gbFreqOfField.Controls.Add(label8);
            gbFreqOfField.Controls.Add(cmbFFFieldInx2);
            gbFreqOfField.Controls.Add(label9);
            gbFreqOfField.Controls.Add(label7);
            gbFreqOfField.Controls.Add(cmbFFFieldInx1);
            gbFreqOfField.Controls.Add(label6);
            gbFreqOfField.Location = new System.Drawing.Point(23, 25);
            gbFreqOfField.Name = "gbFreqOfField";
            gbFreqOfField.Size = new System.Drawing.Size(439, 186);
            gbFreqOfField.TabIndex = 0;
            gbFreqOfField.TabStop = false;
            gbFreqOfField.Text = "Settings";
            // 
            // chkFFCountDistinct
            // 
            chkFFCountDistinct.AutoSize = true;
            chkFFCountDistinct.Location = new System.Drawing.Point(71, 160);
            chkFFCountDistinct.Name = "chkFFCountDistinct";
            chkFFCountDistinct.Size = new System.Drawing.Size(197, 17);
            chkFFCountDistinct.TabIndex = 17;
            chkFFCountDistinct.Text = "Select the COUNT of distinct values";
            chkFFCountDistinct.UseVisualStyleBackColor = true;
            // Counting distinct values has its own handler, so it can change which other options
            // apply.
            chkFFCountDistinct.CheckedChanged += chkFFCountDistinct_CheckedChanged;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(283, 120);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(78, 13);
            label31.TabIndex = 16;
            label31.Text = "Field Separator";
            // 
            // txtFFFieldSep
            // 
            txtFFFieldSep.Location = new System.Drawing.Point(367, 117);
            txtFFFieldSep.Name = "txtFFFieldSep";
            txtFFFieldSep.Size = new System.Drawing.Size(66, 20);
            txtFFFieldSep.TabIndex = 15;
            // The separator defaults to "-", which is placed between the values of the combined
            // fields.
            txtFFFieldSep.Text = "-";
            // 
            // txtFFNumChars3
            // 
            txtFFNumChars3.Location = new System.Drawing.Point(367, 73);
            txtFFNumChars3.Name = "txtFFNumChars3";
            txtFFNumChars3.Size = new System.Drawing.Size(66, 20);
            txtFFNumChars3.TabIndex = 5;
            // The character-count boxes are optional and start empty, so code reading them must
            // accept an empty string as "no limit".
            txtFFNumChars3.KeyPress += numericValidation_KeyPress;
            // 
            // txtFFNumChars2
            // 
            txtFFNumChars2.Location = new System.Drawing.Point(367, 46);
            txtFFNumChars2.Name = "txtFFNumChars2";
            txtFFNumChars2.Size = new System.Drawing.Size(66, 20);
            txtFFNumChars2.TabIndex = 3;
            txtFFNumChars2.KeyPress += numericValidation_KeyPress;
            // 
            // txtFFNumChars1
            // 
            txtFFNumChars1.Location = new System.Drawing.Point(367, 19);
            txtFFNumChars1.Name = "txtFFNumChars1";
            txtFFNumChars1.Size = new System.Drawing.Size(66, 20);
            txtFFNumChars1.TabIndex = 1;
            txtFFNumChars1.KeyPress += numericValidation_KeyPress;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(25, 120);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(40, 13);
            label12.TabIndex = 14;
            label12.Text = "Sort by";
            // 
            // cmbFFSortBy
            // 
            cmbFFSortBy.DropDownHeight = 300;
            // DropDownList limits the choice to listed items. The user cannot type free text.
            cmbFFSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFFSortBy.FormattingEnabled = true;
            cmbFFSortBy.IntegralHeight = false;
            // Index 0 is an empty entry, so here "Count Ascending" is index 1. In cmbFRSortBy,
            // which has no empty entry, it is index 0. Code that maps SelectedIndex to a sort
            // order cannot use the same numbers for both.
            cmbFFSortBy.Items.AddRange(new object[] { "", "Count Ascending", "Count Descending", "Value Ascending", "Value Descending" });
            cmbFFSortBy.Location = new System.Drawing.Point(71, 117);
            cmbFFSortBy.Name = "cmbFFSortBy";
            cmbFFSortBy.Size = new System.Drawing.Size(159, 21);
            cmbFFSortBy.TabIndex = 6;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(236, 76);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(125, 13);
            label10.TabIndex = 10;
            label10.Text = "(optional) # of characters";
            // 
            // cmbFFFieldInx3
            // 
            cmbFFFieldInx3.DropDownHeight = 300;
            cmbFFFieldInx3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Field 3 starts disabled. Field 2 has a SelectedIndexChanged handler, and that is
            // where the chain of optional fields can react.
            cmbFFFieldInx3.Enabled = false;
            cmbFFFieldInx3.FormattingEnabled = true;
            cmbFFFieldInx3.IntegralHeight = false;
            cmbFFFieldInx3.Location = new System.Drawing.Point(71, 73);
            cmbFFFieldInx3.Name = "cmbFFFieldInx3";
            cmbFFFieldInx3.Size = new System.Drawing.Size(159, 21);
            cmbFFFieldInx3.TabIndex = 4;
            // Field 3 also has a handler, even though no further field follows it.
            cmbFFFieldInx3.SelectedIndexChanged += cmbFFFieldInx3_SelectedIndexChanged;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(18, 76);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(47, 13);
            label11.TabIndex = 8;
            label11.Text = "and field";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(236, 49);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(125, 13);
            label8.TabIndex = 6;
            label8.Text = "(optional) # of characters";
            // 
            // cmbFFFieldInx2
            // 
            cmbFFFieldInx2.DropDownHeight = 300;
            cmbFFFieldInx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFFFieldInx2.FormattingEnabled = true;
            cmbFFFieldInx2.IntegralHeight = false;
            cmbFFFieldInx2.Location = new System.Drawing.Point(71, 46);
            cmbFFFieldInx2.Name = "cmbFFFieldInx2";
            cmbFFFieldInx2.Size = new System.Drawing.Size(159, 21);
            cmbFFFieldInx2.TabIndex = 2;
            cmbFFFieldInx2.SelectedIndexChanged += cmbFFFieldInx2_SelectedIndexChanged;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(18, 49);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(47, 13);
            label9.TabIndex = 4;
            label9.Text = "and field";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(236, 22);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(125, 13);
            label7.TabIndex = 2;
            label7.Text = "(optional) # of characters";
            // 
            // cmbFFFieldInx1
            // 
            cmbFFFieldInx1.DropDownHeight = 300;
            cmbFFFieldInx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFFFieldInx1.FormattingEnabled = true;
            cmbFFFieldInx1.IntegralHeight = false;
            cmbFFFieldInx1.Location = new System.Drawing.Point(71, 19);
            cmbFFFieldInx1.Name = "cmbFFFieldInx1";
            cmbFFFieldInx1.Size = new System.Drawing.Size(159, 21);
            cmbFFFieldInx1.TabIndex = 0;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(6, 22);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(59, 13);
            label6.TabIndex = 0;
            label6.Text = "Select field";
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(gbFindValueInFieldInfo);
            tabPage3.Controls.Add(gbFindValueInField);
            tabPage3.Location = new System.Drawing.Point(4, 40);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(713, 430);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Find Lines Where...";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // gbFindValueInFieldInfo
            // 
            gbFindValueInFieldInfo.Controls.Add(label16);
            gbFindValueInFieldInfo.Location = new System.Drawing.Point(6, 170);
            gbFindValueInFieldInfo.Name = "gbFindValueInFieldInfo";
            gbFindValueInFieldInfo.Size = new System.Drawing.Size(682, 63);
            gbFindValueInFieldInfo.TabIndex = 1;
            gbFindValueInFieldInfo.TabStop = false;
            gbFindValueInFieldInfo.Text = "Info";
            // 
            // label16
            // 
            label16.Dock = System.Windows.Forms.DockStyle.Fill;
            label16.Location = new System.Drawing.Point(3, 16);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(676, 44);
            label16.TabIndex = 0;
            label16.Text = resources.GetString("label16.Text");
            // 
            // gbFindValueInField
            // 
            gbFindValueInField.Controls.Add(lblFVFAndOr);
            gbFindValueInField.Controls.Add(label30);
            gbFindValueInField.Controls.Add(label29);
            gbFindValueInField.Controls.Add(label28);
            gbFindValueInField.Controls.Add(chkFVFLineNumber);
            gbFindValueInField.Controls.Add(label27);
            gbFindValueInField.Controls.Add(cmbFVFAndOr2);
            gbFindValueInField.Controls.Add(txtFVFFields);
            gbFindValueInField.Controls.Add(rdoFVFFields);
            gbFindValueInField.Controls.Add(rdoFVFEntireLine);
            gbFindValueInField.Controls.Add(label18);
            gbFindValueInField.Controls.Add(chkFVFReverse3);
            gbFindValueInField.Controls.Add(txtFVFParameter3);
            gbFindValueInField.Controls.Add(cmbFVFComparison3);
            gbFindValueInField.Controls.Add(cmbFVFFieldInx3);
            gbFindValueInField.Controls.Add(cmbFVFFunction3);
            gbFindValueInField.Controls.Add(chkFVFReverse2);
            gbFindValueInField.Controls.Add(txtFVFParameter2);
            gbFindValueInField.Controls.Add(cmbFVFComparison2);
            gbFindValueInField.Controls.Add(cmbFVFFieldInx2);
            gbFindValueInField.Controls.Add(cmbFVFFunction2);
            gbFindValueInField.Controls.Add(chkFVFReverse1);
            gbFindValueInField.Controls.Add(txtFVFParameter1);
            gbFindValueInField.Controls.Add(cmbFVFComparison1);
            gbFindValueInField.Controls.Add(cmbFVFFieldInx1);
            gbFindValueInField.Controls.Add(cmbFVFFunction1);
            gbFindValueInField.Controls.Add(label15);
            gbFindValueInField.Controls.Add(label14);
            gbFindValueInField.Location = new System.Drawing.Point(6, 6);
            gbFindValueInField.Name = "gbFindValueInField";
            gbFindValueInField.Size = new System.Drawing.Size(682, 158);
            gbFindValueInField.TabIndex = 0;
            gbFindValueInField.TabStop = false;
            gbFindValueInField.Text = "Settings";
            // 
            // lblFVFAndOr
            // 
            lblFVFAndOr.Location = new System.Drawing.Point(19, 89);
            lblFVFAndOr.Name = "lblFVFAndOr";
            lblFVFAndOr.Size = new System.Drawing.Size(41, 13);
            lblFVFAndOr.TabIndex = 24;
            lblFVFAndOr.Text = "and";
            lblFVFAndOr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(438, 16);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(92, 13);
            label30.TabIndex = 23;
            label30.Text = "Comparison Value";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(355, 16);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(62, 13);
            label29.TabIndex = 22;
            label29.Text = "Comparison";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(231, 16);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(115, 13);
            label28.TabIndex = 21;
            label28.Text = "Field Modifier (optional)";
            // 
            // chkFVFLineNumber
            // 
            chkFVFLineNumber.AutoSize = true;
            chkFVFLineNumber.Location = new System.Drawing.Point(448, 129);
            chkFVFLineNumber.Name = "chkFVFLineNumber";
            chkFVFLineNumber.Size = new System.Drawing.Size(124, 17);
            chkFVFLineNumber.TabIndex = 20;
            // The check box continues text that begins with label27's "(" placed just to its left.
            // The two controls move together.
            chkFVFLineNumber.Text = "Include line number )";
            chkFVFLineNumber.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(438, 130);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(10, 13);
            label27.TabIndex = 20;
            label27.Text = "(";
            // 
            // cmbFVFAndOr2
            // 
            cmbFVFAndOr2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The and/or choice for row 2 starts disabled along with rows 2 and 3. Only row 1
            // (field, function, comparison, value) is enabled at first.
            cmbFVFAndOr2.Enabled = false;
            cmbFVFAndOr2.FormattingEnabled = true;
            cmbFVFAndOr2.Location = new System.Drawing.Point(9, 59);
            cmbFVFAndOr2.Name = "cmbFVFAndOr2";
            cmbFVFAndOr2.Size = new System.Drawing.Size(47, 21);
            cmbFVFAndOr2.TabIndex = 5;
            // The and/or choice has a handler. lblFVFAndOr before row 3 has fixed text "and" here,
            // so anything that changes it comes from this handler.
            cmbFVFAndOr2.SelectedIndexChanged += cmbFVFAndOr2_SelectedIndexChanged;
            // 
            // txtFVFFields
            // 
            txtFVFFields.Enabled = false;
            txtFVFFields.Location = new System.Drawing.Point(297, 127);
            txtFVFFields.Name = "txtFVFFields";
            txtFVFFields.Size = new System.Drawing.Size(131, 20);
            txtFVFFields.TabIndex = 19;
            txtFVFFields.Text = "0, 1, 2";
            txtFVFFields.KeyPress += numericListValidation_KeyPress;
            // 
            // rdoFVFFields
            // 
            rdoFVFFields.AutoSize = true;
            rdoFVFFields.Location = new System.Drawing.Point(242, 128);
            rdoFVFFields.Name = "rdoFVFFields";
            rdoFVFFields.Size = new System.Drawing.Size(49, 17);
            rdoFVFFields.TabIndex = 18;
            rdoFVFFields.Text = "fields";
            rdoFVFFields.UseVisualStyleBackColor = true;
            rdoFVFFields.CheckedChanged += rdoFVFFields_CheckedChanged;
            // 
            // rdoFVFEntireLine
            // 
            rdoFVFEntireLine.AutoSize = true;
            rdoFVFEntireLine.Checked = true;
            rdoFVFEntireLine.Location = new System.Drawing.Point(166, 128);
            rdoFVFEntireLine.Name = "rdoFVFEntireLine";
            rdoFVFEntireLine.Size = new System.Drawing.Size(70, 17);
            rdoFVFEntireLine.TabIndex = 17;
            rdoFVFEntireLine.TabStop = true;
            rdoFVFEntireLine.Text = "entire line";
            rdoFVFEntireLine.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(6, 130);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(154, 13);
            label18.TabIndex = 19;
            label18.Text = "From each record found, select";
            // 
            // chkFVFReverse3
            // 
            chkFVFReverse3.AutoSize = true;
            chkFVFReverse3.Enabled = false;
            chkFVFReverse3.Location = new System.Drawing.Point(612, 88);
            chkFVFReverse3.Name = "chkFVFReverse3";
            chkFVFReverse3.Size = new System.Drawing.Size(66, 17);
            chkFVFReverse3.TabIndex = 16;
            chkFVFReverse3.Text = "Reverse";
            // The same tooltip text is set on all four Reverse boxes. A change to the wording has
            // to be repeated on each.
            ttMain.SetToolTip(chkFVFReverse3, "When checked, all comparisons are reversed. (Ex. IsEmpty would return true when not empty.)");
            chkFVFReverse3.UseVisualStyleBackColor = true;
            // 
            // txtFVFParameter3
            // 
            txtFVFParameter3.Enabled = false;
            txtFVFParameter3.Location = new System.Drawing.Point(441, 86);
            txtFVFParameter3.Name = "txtFVFParameter3";
            txtFVFParameter3.Size = new System.Drawing.Size(165, 20);
            txtFVFParameter3.TabIndex = 15;
            // One EnabledChanged handler is shared by every parameter and update-value text box.
            // It reacts to Enabled being toggled from elsewhere, not to typing.
            txtFVFParameter3.EnabledChanged += txt_EnabledChanged;
            // 
            // cmbFVFComparison3
            // 
            cmbFVFComparison3.DropDownHeight = 300;
            cmbFVFComparison3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFVFComparison3.Enabled = false;
            cmbFVFComparison3.FormattingEnabled = true;
            cmbFVFComparison3.IntegralHeight = false;
            cmbFVFComparison3.Location = new System.Drawing.Point(358, 86);
            cmbFVFComparison3.Name = "cmbFVFComparison3";
            cmbFVFComparison3.Size = new System.Drawing.Size(77, 21);
            cmbFVFComparison3.TabIndex = 14;
            // One handler serves all three comparison combos, so it must find its row from the
            // sender.
            cmbFVFComparison3.SelectedIndexChanged += cmbFVFComparison_SelectedIndexChanged;
            // 
            // cmbFVFFieldInx3
            // 
            cmbFVFFieldInx3.DropDownHeight = 300;
            cmbFVFFieldInx3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFVFFieldInx3.Enabled = false;
            cmbFVFFieldInx3.FormattingEnabled = true;
            cmbFVFFieldInx3.IntegralHeight = false;
            cmbFVFFieldInx3.Location = new System.Drawing.Point(66, 86);
            cmbFVFFieldInx3.Name = "cmbFVFFieldInx3";
            cmbFVFFieldInx3.Size = new System.Drawing.Size(159, 21);
            cmbFVFFieldInx3.TabIndex = 12;
            cmbFVFFieldInx3.SelectedIndexChanged += cmbFVFFieldInx3_SelectedIndexChanged;
            // 
            // cmbFVFFunction3
            // 
            cmbFVFFunction3.DropDownHeight = 300;
            // The function combos have no DropDownStyle set, so they use the editable DropDown
            // style and accept typed text that is not in the list. The comparison and field combos
            // beside them do not.
            cmbFVFFunction3.Enabled = false;
            cmbFVFFunction3.FormattingEnabled = true;
            cmbFVFFunction3.IntegralHeight = false;
            cmbFVFFunction3.Location = new System.Drawing.Point(231, 86);
            cmbFVFFunction3.Name = "cmbFVFFunction3";
            cmbFVFFunction3.Size = new System.Drawing.Size(121, 21);
            cmbFVFFunction3.TabIndex = 13;
            // 
            // chkFVFReverse2
            // 
            chkFVFReverse2.AutoSize = true;
            chkFVFReverse2.Enabled = false;
            chkFVFReverse2.Location = new System.Drawing.Point(612, 61);
            chkFVFReverse2.Name = "chkFVFReverse2";
            chkFVFReverse2.Size = new System.Drawing.Size(66, 17);
            chkFVFReverse2.TabIndex = 10;
            chkFVFReverse2.Text = "Reverse";
            ttMain.SetToolTip(chkFVFReverse2, "When checked, all comparisons are reversed. (Ex. IsEmpty would return true when not empty.)");
            chkFVFReverse2.UseVisualStyleBackColor = true;
            // 
            // txtFVFParameter2
            // 
            txtFVFParameter2.Enabled = false;
            txtFVFParameter2.Location = new System.Drawing.Point(441, 59);
            txtFVFParameter2.Name = "txtFVFParameter2";
            txtFVFParameter2.Size = new System.Drawing.Size(165, 20);
            txtFVFParameter2.TabIndex = 9;
            txtFVFParameter2.EnabledChanged += txt_EnabledChanged;
            // 
            // cmbFVFComparison2
            // 
            cmbFVFComparison2.DropDownHeight = 300;
            cmbFVFComparison2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFVFComparison2.Enabled = false;
            cmbFVFComparison2.FormattingEnabled = true;
            cmbFVFComparison2.IntegralHeight = false;
            cmbFVFComparison2.Location = new System.Drawing.Point(358, 59);
            cmbFVFComparison2.Name = "cmbFVFComparison2";
            cmbFVFComparison2.Size = new System.Drawing.Size(77, 21);
            cmbFVFComparison2.TabIndex = 8;
            cmbFVFComparison2.SelectedIndexChanged += cmbFVFComparison_SelectedIndexChanged;
            // 
            // cmbFVFFieldInx2
            // 
            cmbFVFFieldInx2.DropDownHeight = 300;
            cmbFVFFieldInx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFVFFieldInx2.FormattingEnabled = true;
            cmbFVFFieldInx2.IntegralHeight = false;
            cmbFVFFieldInx2.Location = new System.Drawing.Point(66, 59);
            cmbFVFFieldInx2.Name = "cmbFVFFieldInx2";
            cmbFVFFieldInx2.Size = new System.Drawing.Size(159, 21);
            cmbFVFFieldInx2.TabIndex = 6;
            cmbFVFFieldInx2.SelectedIndexChanged += cmbFVFFieldInx2_SelectedIndexChanged;
            // 
            // cmbFVFFunction2
            // 
            cmbFVFFunction2.DropDownHeight = 300;
            cmbFVFFunction2.Enabled = false;
            cmbFVFFunction2.FormattingEnabled = true;
            cmbFVFFunction2.IntegralHeight = false;
            cmbFVFFunction2.Location = new System.Drawing.Point(231, 59);
            cmbFVFFunction2.Name = "cmbFVFFunction2";
            cmbFVFFunction2.Size = new System.Drawing.Size(121, 21);
            cmbFVFFunction2.TabIndex = 7;
            // 
            // chkFVFReverse1
            // 
            chkFVFReverse1.AutoSize = true;
            // Reverse starts disabled even on row 1, while the row-1 field, function, comparison
            // and value start enabled.
            chkFVFReverse1.Enabled = false;
            chkFVFReverse1.Location = new System.Drawing.Point(612, 34);
            chkFVFReverse1.Name = "chkFVFReverse1";
            chkFVFReverse1.Size = new System.Drawing.Size(66, 17);
            chkFVFReverse1.TabIndex = 4;
            chkFVFReverse1.Text = "Reverse";
            ttMain.SetToolTip(chkFVFReverse1, "When checked, all comparisons are reversed. (Ex. IsEmpty would return true when not empty.)");
            chkFVFReverse1.UseVisualStyleBackColor = true;
            // 
            // txtFVFParameter1
            // 
            txtFVFParameter1.Location = new System.Drawing.Point(441, 32);
            txtFVFParameter1.Name = "txtFVFParameter1";
            txtFVFParameter1.Size = new System.Drawing.Size(165, 20);
            txtFVFParameter1.TabIndex = 3;
            txtFVFParameter1.EnabledChanged += txt_EnabledChanged;
            // 
            // cmbFVFComparison1
            // 
            cmbFVFComparison1.DropDownHeight = 300;
            cmbFVFComparison1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFVFComparison1.FormattingEnabled = true;
            cmbFVFComparison1.IntegralHeight = false;
            cmbFVFComparison1.Location = new System.Drawing.Point(358, 32);
            cmbFVFComparison1.Name = "cmbFVFComparison1";
            cmbFVFComparison1.Size = new System.Drawing.Size(77, 21);
            cmbFVFComparison1.TabIndex = 2;
            cmbFVFComparison1.SelectedIndexChanged += cmbFVFComparison_SelectedIndexChanged;
            // 
            // cmbFVFFieldInx1
            // 
            cmbFVFFieldInx1.DropDownHeight = 300;
            cmbFVFFieldInx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFVFFieldInx1.FormattingEnabled = true;
            cmbFVFFieldInx1.IntegralHeight = false;
            cmbFVFFieldInx1.Location = new System.Drawing.Point(66, 32);
            cmbFVFFieldInx1.Name = "cmbFVFFieldInx1";
            cmbFVFFieldInx1.Size = new System.Drawing.Size(159, 21);
            cmbFVFFieldInx1.TabIndex = 0;
            // Only rows 1 and 2 have field handlers that can open the next row. The row-3 handler
            // matches the other row-3 controls.
            cmbFVFFieldInx1.SelectedIndexChanged += cmbFVFFieldInx1_SelectedIndexChanged;
            // 
            // cmbFVFFunction1
            // 
            cmbFVFFunction1.DropDownHeight = 300;
            cmbFVFFunction1.FormattingEnabled = true;
            cmbFVFFunction1.IntegralHeight = false;
            cmbFVFFunction1.Location = new System.Drawing.Point(231, 32);
            cmbFVFFunction1.Name = "cmbFVFFunction1";
            cmbFVFFunction1.Size = new System.Drawing.Size(121, 21);
            cmbFVFFunction1.TabIndex = 1;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(34, 35);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(26, 13);
            label15.TabIndex = 1;
            label15.Text = "field";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(6, 16);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(109, 13);
            label14.TabIndex = 0;
            label14.Text = "Select all lines where:";
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(gbFreqReportInfo);
            tabPage4.Controls.Add(gbFreqReport);
            tabPage4.Location = new System.Drawing.Point(4, 40);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new System.Windows.Forms.Padding(3);
            tabPage4.Size = new System.Drawing.Size(713, 430);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "Frequency Report";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // gbFreqReportInfo
            // 
            gbFreqReportInfo.Controls.Add(label23);
            gbFreqReportInfo.Location = new System.Drawing.Point(25, 242);
            gbFreqReportInfo.Name = "gbFreqReportInfo";
            gbFreqReportInfo.Size = new System.Drawing.Size(419, 115);
            gbFreqReportInfo.TabIndex = 1;
            gbFreqReportInfo.TabStop = false;
            gbFreqReportInfo.Text = "Info";
            // 
            // label23
            // 
            label23.Dock = System.Windows.Forms.DockStyle.Fill;
            label23.Location = new System.Drawing.Point(3, 16);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(413, 96);
            label23.TabIndex = 0;
            label23.Text = resources.GetString("label23.Text");
            // 
            // gbFreqReport
            // 
            gbFreqReport.Controls.Add(gbFRStandardOptions);
            gbFreqReport.Controls.Add(label22);
            gbFreqReport.Controls.Add(txtFRTrackLimit);
            gbFreqReport.Controls.Add(label21);
            gbFreqReport.Controls.Add(rdoFRFields);
            gbFreqReport.Controls.Add(rdoFRAllFields);
            gbFreqReport.Controls.Add(txtFRFields);
            gbFreqReport.Controls.Add(label17);
            gbFreqReport.Controls.Add(panel3);
            gbFreqReport.Location = new System.Drawing.Point(25, 27);
            gbFreqReport.Name = "gbFreqReport";
            gbFreqReport.Size = new System.Drawing.Size(419, 209);
            gbFreqReport.TabIndex = 0;
            gbFreqReport.TabStop = false;
            gbFreqReport.Text = "Settings";
            // 
            // gbFRStandardOptions
            // 
            gbFRStandardOptions.Controls.Add(chkFRDisplayAggregate);
            gbFRStandardOptions.Controls.Add(txtFRDisplayCount);
            gbFRStandardOptions.Controls.Add(label20);
            gbFRStandardOptions.Controls.Add(panel1);
            gbFRStandardOptions.Controls.Add(cmbFRSortBy);
            gbFRStandardOptions.Controls.Add(label19);
            gbFRStandardOptions.Location = new System.Drawing.Point(9, 108);
            gbFRStandardOptions.Name = "gbFRStandardOptions";
            gbFRStandardOptions.Size = new System.Drawing.Size(401, 92);
            gbFRStandardOptions.TabIndex = 16;
            gbFRStandardOptions.TabStop = false;
            // 
            // chkFRDisplayAggregate
            // 
            chkFRDisplayAggregate.AutoSize = true;
            // Checked and CheckState are both set to the same state. Changing one in the designer
            // updates the other.
            chkFRDisplayAggregate.Checked = true;
            chkFRDisplayAggregate.CheckState = System.Windows.Forms.CheckState.Checked;
            chkFRDisplayAggregate.Location = new System.Drawing.Point(9, 67);
            chkFRDisplayAggregate.Name = "chkFRDisplayAggregate";
            chkFRDisplayAggregate.Size = new System.Drawing.Size(388, 17);
            chkFRDisplayAggregate.TabIndex = 13;
            chkFRDisplayAggregate.Text = "Display aggregate info (missing count, min/max length, characters used, etc.)";
            chkFRDisplayAggregate.UseVisualStyleBackColor = true;
            // 
            // txtFRDisplayCount
            // 
            txtFRDisplayCount.Enabled = false;
            txtFRDisplayCount.Location = new System.Drawing.Point(192, 13);
            txtFRDisplayCount.Name = "txtFRDisplayCount";
            txtFRDisplayCount.Size = new System.Drawing.Size(61, 20);
            txtFRDisplayCount.TabIndex = 12;
            txtFRDisplayCount.Text = "10";
            txtFRDisplayCount.KeyPress += numericValidation_KeyPress;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(6, 16);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(41, 13);
            label20.TabIndex = 15;
            label20.Text = "Dsiplay";
            // 
            // panel1
            // 
            panel1.Controls.Add(rdoFRFirstValues);
            panel1.Controls.Add(rdoFRAllValues);
            panel1.Location = new System.Drawing.Point(52, 11);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(134, 23);
            panel1.TabIndex = 14;
            // 
            // rdoFRFirstValues
            // 
            rdoFRFirstValues.AutoSize = true;
            rdoFRFirstValues.Location = new System.Drawing.Point(78, 3);
            rdoFRFirstValues.Name = "rdoFRFirstValues";
            rdoFRFirstValues.Size = new System.Drawing.Size(59, 17);
            rdoFRFirstValues.TabIndex = 1;
            rdoFRFirstValues.Text = "the first";
            rdoFRFirstValues.UseVisualStyleBackColor = true;
            rdoFRFirstValues.CheckedChanged += rdoFRFirstValues_CheckedChanged;
            // 
            // rdoFRAllValues
            // 
            rdoFRAllValues.AutoSize = true;
            rdoFRAllValues.Checked = true;
            rdoFRAllValues.Location = new System.Drawing.Point(3, 3);
            rdoFRAllValues.Name = "rdoFRAllValues";
            rdoFRAllValues.Size = new System.Drawing.Size(69, 17);
            rdoFRAllValues.TabIndex = 0;
            rdoFRAllValues.TabStop = true;
            rdoFRAllValues.Text = "all values";
            rdoFRAllValues.UseVisualStyleBackColor = true;
            // 
            // cmbFRSortBy
            // 
            cmbFRSortBy.DropDownHeight = 300;
            cmbFRSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFRSortBy.FormattingEnabled = true;
            cmbFRSortBy.IntegralHeight = false;
            // No entry is selected here by default, so SelectedIndex is -1 until code or the user
            // sets it.
            cmbFRSortBy.Items.AddRange(new object[] { "Count Ascending", "Count Descending", "Value Ascending", "Value Descending" });
            cmbFRSortBy.Location = new System.Drawing.Point(52, 40);
            cmbFRSortBy.Name = "cmbFRSortBy";
            cmbFRSortBy.Size = new System.Drawing.Size(134, 21);
            cmbFRSortBy.TabIndex = 10;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(6, 43);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(40, 13);
            label19.TabIndex = 11;
            label19.Text = "Sort by";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(281, 48);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(73, 13);
            label22.TabIndex = 13;
            label22.Text = "unique values";
            // 
            // txtFRTrackLimit
            // 
            txtFRTrackLimit.Location = new System.Drawing.Point(214, 45);
            txtFRTrackLimit.Name = "txtFRTrackLimit";
            txtFRTrackLimit.Size = new System.Drawing.Size(61, 20);
            txtFRTrackLimit.TabIndex = 5;
            // Fields with more unique values than this limit stop having their values tracked. The
            // default is 100000.
            txtFRTrackLimit.Text = "100000";
            txtFRTrackLimit.KeyPress += numericValidation_KeyPress;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(6, 48);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(204, 13);
            label21.TabIndex = 11;
            label21.Text = "Don't track values of fields with more than";
            // 
            // rdoFRFields
            // 
            rdoFRFields.AutoSize = true;
            rdoFRFields.Location = new System.Drawing.Point(175, 20);
            rdoFRFields.Name = "rdoFRFields";
            rdoFRFields.Size = new System.Drawing.Size(49, 17);
            rdoFRFields.TabIndex = 1;
            rdoFRFields.Text = "fields";
            rdoFRFields.UseVisualStyleBackColor = true;
            rdoFRFields.CheckedChanged += rdoFRFields_CheckedChanged;
            // 
            // rdoFRAllFields
            // 
            rdoFRAllFields.AutoSize = true;
            // Neither "all fields" nor "fields" is checked initially, so code reading this pair
            // must handle both being false.
            rdoFRAllFields.Location = new System.Drawing.Point(107, 20);
            rdoFRAllFields.Name = "rdoFRAllFields";
            rdoFRAllFields.Size = new System.Drawing.Size(62, 17);
            rdoFRAllFields.TabIndex = 0;
            rdoFRAllFields.Text = "all fields";
            rdoFRAllFields.UseVisualStyleBackColor = true;
            // 
            // txtFRFields
            // 
            txtFRFields.Enabled = false;
            txtFRFields.Location = new System.Drawing.Point(230, 19);
            txtFRFields.Name = "txtFRFields";
            txtFRFields.Size = new System.Drawing.Size(124, 20);
            txtFRFields.TabIndex = 2;
            txtFRFields.Text = "0, 1, 2";
            txtFRFields.KeyPress += numericListValidation_KeyPress;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(6, 22);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(95, 13);
            label17.TabIndex = 0;
            label17.Text = "Get a frequency of";
            // 
            // panel3
            // 
            panel3.Controls.Add(rdoFRDelimitedFormat);
            panel3.Controls.Add(rdoFRStandardFormat);
            // panel3 (y 88, height 28) overlaps the top of gbFRStandardOptions (y 108), and it is
            // added last to gbFreqReport. Moving either one can hide part of the other.
            panel3.Location = new System.Drawing.Point(9, 88);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(318, 28);
            panel3.TabIndex = 17;
            // 
            // rdoFRDelimitedFormat
            // 
            rdoFRDelimitedFormat.AutoSize = true;
            rdoFRDelimitedFormat.Location = new System.Drawing.Point(113, 3);
            rdoFRDelimitedFormat.Name = "rdoFRDelimitedFormat";
            rdoFRDelimitedFormat.Size = new System.Drawing.Size(205, 17);
            rdoFRDelimitedFormat.TabIndex = 17;
            rdoFRDelimitedFormat.Text = "Delimited Format (Field-Level info only)";
            rdoFRDelimitedFormat.UseVisualStyleBackColor = true;
            // 
            // rdoFRStandardFormat
            // 
            rdoFRStandardFormat.AutoSize = true;
            rdoFRStandardFormat.Checked = true;
            rdoFRStandardFormat.Location = new System.Drawing.Point(4, 3);
            rdoFRStandardFormat.Name = "rdoFRStandardFormat";
            rdoFRStandardFormat.Size = new System.Drawing.Size(103, 17);
            rdoFRStandardFormat.TabIndex = 16;
            rdoFRStandardFormat.TabStop = true;
            rdoFRStandardFormat.Text = "Standard Format";
            rdoFRStandardFormat.UseVisualStyleBackColor = true;
            // Standard format has the handler. Delimited format has none and relies on this one
            // firing when Standard is unchecked.
            rdoFRStandardFormat.CheckedChanged += rdoFRStandardFormat_CheckedChanged;
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(gbLineCountInfo);
            tabPage5.Location = new System.Drawing.Point(4, 40);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new System.Windows.Forms.Padding(3);
            tabPage5.Size = new System.Drawing.Size(713, 430);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "Line Count";
            tabPage5.UseVisualStyleBackColor = true;
            // 
            // gbLineCountInfo
            // 
            gbLineCountInfo.Controls.Add(label5);
            gbLineCountInfo.Location = new System.Drawing.Point(21, 28);
            gbLineCountInfo.Name = "gbLineCountInfo";
            gbLineCountInfo.Size = new System.Drawing.Size(321, 42);
            gbLineCountInfo.TabIndex = 0;
            gbLineCountInfo.TabStop = false;
            gbLineCountInfo.Text = "Info";
            // 
            // label5
            // 
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Location = new System.Drawing.Point(3, 16);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(315, 23);
            label5.TabIndex = 0;
            label5.Text = "The line count does not include the header record if there is one.";
            // 
            // tabPage6
            // 
            tabPage6.Controls.Add(gbViewEndOfFileInfo);
            tabPage6.Location = new System.Drawing.Point(4, 40);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new System.Windows.Forms.Padding(3);
            tabPage6.Size = new System.Drawing.Size(713, 430);
            tabPage6.TabIndex = 5;
            tabPage6.Text = "View End of File";
            tabPage6.UseVisualStyleBackColor = true;
            // 
            // gbViewEndOfFileInfo
            // 
            gbViewEndOfFileInfo.Controls.Add(label25);
            gbViewEndOfFileInfo.Location = new System.Drawing.Point(25, 22);
            gbViewEndOfFileInfo.Name = "gbViewEndOfFileInfo";
            gbViewEndOfFileInfo.Size = new System.Drawing.Size(325, 65);
            gbViewEndOfFileInfo.TabIndex = 0;
            gbViewEndOfFileInfo.TabStop = false;
            gbViewEndOfFileInfo.Text = "Info";
            // 
            // label25
            // 
            label25.Dock = System.Windows.Forms.DockStyle.Fill;
            label25.Location = new System.Drawing.Point(3, 16);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(319, 46);
            label25.TabIndex = 0;
            label25.Text = "This will display the last few lines of the file.  Because it does not read through the entire file, it can be used on a file of any size and still return instantly.";
            // 
            // tabPage7
            // 
            tabPage7.Controls.Add(gbSplitFileInfo);
            tabPage7.Controls.Add(gbSplitFile);
            tabPage7.Location = new System.Drawing.Point(4, 40);
            tabPage7.Name = "tabPage7";
            tabPage7.Padding = new System.Windows.Forms.Padding(3);
            tabPage7.Size = new System.Drawing.Size(713, 430);
            tabPage7.TabIndex = 6;
            tabPage7.Text = "Split File";
            tabPage7.UseVisualStyleBackColor = true;
            // 
            // gbSplitFileInfo
            // 
            gbSplitFileInfo.Controls.Add(label33);
            gbSplitFileInfo.Location = new System.Drawing.Point(25, 163);
            gbSplitFileInfo.Name = "gbSplitFileInfo";
            gbSplitFileInfo.Size = new System.Drawing.Size(322, 131);
            gbSplitFileInfo.TabIndex = 1;
            gbSplitFileInfo.TabStop = false;
            gbSplitFileInfo.Text = "Info";
            // 
            // label33
            // 
            label33.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label33.Location = new System.Drawing.Point(6, 16);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(310, 106);
            label33.TabIndex = 0;
            label33.Text = resources.GetString("label33.Text");
            // 
            // gbSplitFile
            // 
            gbSplitFile.Controls.Add(chkSFValidValues);
            gbSplitFile.Controls.Add(txtSFValidValues);
            gbSplitFile.Controls.Add(rdoSFFieldValue);
            gbSplitFile.Controls.Add(cmbSFFieldInx);
            gbSplitFile.Controls.Add(rdoSFNumOfRecords);
            gbSplitFile.Controls.Add(label72);
            gbSplitFile.Controls.Add(txtSFSplitCount);
            gbSplitFile.Location = new System.Drawing.Point(25, 20);
            gbSplitFile.Name = "gbSplitFile";
            gbSplitFile.Size = new System.Drawing.Size(322, 137);
            gbSplitFile.TabIndex = 0;
            gbSplitFile.TabStop = false;
            gbSplitFile.Text = "Settings";
            // 
            // chkSFValidValues
            // 
            chkSFValidValues.AutoSize = true;
            // "Valid Values" and its text box start disabled. They apply only to splitting by a
            // field value, and rdoSFFieldValue's handler covers that pair.
            chkSFValidValues.Enabled = false;
            chkSFValidValues.Location = new System.Drawing.Point(57, 107);
            chkSFValidValues.Name = "chkSFValidValues";
            chkSFValidValues.Size = new System.Drawing.Size(84, 17);
            chkSFValidValues.TabIndex = 7;
            chkSFValidValues.Text = "Valid Values";
            chkSFValidValues.UseVisualStyleBackColor = true;
            chkSFValidValues.CheckedChanged += chkSFValidValues_CheckedChanged;
            // 
            // txtSFValidValues
            // 
            txtSFValidValues.Enabled = false;
            txtSFValidValues.Location = new System.Drawing.Point(147, 105);
            txtSFValidValues.Name = "txtSFValidValues";
            txtSFValidValues.Size = new System.Drawing.Size(159, 20);
            txtSFValidValues.TabIndex = 6;
            // The sample "A, B, C" shows a comma-separated list. This box has no key filter, so
            // any text is accepted.
            txtSFValidValues.Text = "A, B, C";
            // 
            // rdoSFFieldValue
            // 
            rdoSFFieldValue.AutoSize = true;
            rdoSFFieldValue.Location = new System.Drawing.Point(25, 79);
            rdoSFFieldValue.Name = "rdoSFFieldValue";
            rdoSFFieldValue.Size = new System.Drawing.Size(94, 17);
            rdoSFFieldValue.TabIndex = 5;
            rdoSFFieldValue.Text = "value of a field";
            rdoSFFieldValue.UseVisualStyleBackColor = true;
            rdoSFFieldValue.CheckedChanged += rdoSFFieldValue_CheckedChanged;
            // 
            // cmbSFFieldInx
            // 
            cmbSFFieldInx.DropDownHeight = 300;
            cmbSFFieldInx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSFFieldInx.Enabled = false;
            cmbSFFieldInx.FormattingEnabled = true;
            cmbSFFieldInx.IntegralHeight = false;
            cmbSFFieldInx.Location = new System.Drawing.Point(147, 78);
            cmbSFFieldInx.Name = "cmbSFFieldInx";
            cmbSFFieldInx.Size = new System.Drawing.Size(159, 21);
            cmbSFFieldInx.TabIndex = 4;
            // 
            // rdoSFNumOfRecords
            // 
            rdoSFNumOfRecords.AutoSize = true;
            rdoSFNumOfRecords.Checked = true;
            rdoSFNumOfRecords.Location = new System.Drawing.Point(25, 42);
            rdoSFNumOfRecords.Name = "rdoSFNumOfRecords";
            rdoSFNumOfRecords.Size = new System.Drawing.Size(116, 17);
            rdoSFNumOfRecords.TabIndex = 3;
            rdoSFNumOfRecords.TabStop = true;
            rdoSFNumOfRecords.Text = "# of records per file";
            rdoSFNumOfRecords.UseVisualStyleBackColor = true;
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(6, 16);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(111, 13);
            label72.TabIndex = 2;
            label72.Text = "Split the file based on:";
            // 
            // txtSFSplitCount
            // 
            txtSFSplitCount.Location = new System.Drawing.Point(147, 41);
            txtSFSplitCount.Name = "txtSFSplitCount";
            txtSFSplitCount.Size = new System.Drawing.Size(159, 20);
            txtSFSplitCount.TabIndex = 1;
            // Records per file defaults to 1000000.
            txtSFSplitCount.Text = "1000000";
            txtSFSplitCount.KeyPress += numericValidation_KeyPress;
            // 
            // tabPage8
            // 
            tabPage8.Controls.Add(gbModifyLayoutInfo);
            tabPage8.Controls.Add(gbModifyLayout);
            tabPage8.Location = new System.Drawing.Point(4, 40);
            tabPage8.Name = "tabPage8";
            tabPage8.Padding = new System.Windows.Forms.Padding(3);
            tabPage8.Size = new System.Drawing.Size(713, 430);
            tabPage8.TabIndex = 7;
            tabPage8.Text = "Modify Layout";
            tabPage8.UseVisualStyleBackColor = true;
            // 
            // gbModifyLayoutInfo
            // 
            gbModifyLayoutInfo.Controls.Add(label38);
            gbModifyLayoutInfo.Location = new System.Drawing.Point(6, 353);
            gbModifyLayoutInfo.Name = "gbModifyLayoutInfo";
            gbModifyLayoutInfo.Size = new System.Drawing.Size(683, 80);
            gbModifyLayoutInfo.TabIndex = 1;
            gbModifyLayoutInfo.TabStop = false;
            gbModifyLayoutInfo.Text = "Info";
            // 
            // label38
            // 
            label38.Location = new System.Drawing.Point(6, 16);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(671, 61);
            label38.TabIndex = 0;
            label38.Text = resources.GetString("label38.Text");
            // 
            // gbModifyLayout
            // 
            gbModifyLayout.Controls.Add(lsbMLFields);
            gbModifyLayout.Controls.Add(gbMLOutputFile);
            gbModifyLayout.Controls.Add(gbMLHeaderFooter);
            gbModifyLayout.Controls.Add(gbMLFileFormat);
            gbModifyLayout.Controls.Add(btnMLRefreshFields);
            gbModifyLayout.Controls.Add(txtMLNewField);
            gbModifyLayout.Controls.Add(btnMLRemoveField);
            gbModifyLayout.Controls.Add(btnMLAddAfter);
            gbModifyLayout.Controls.Add(btnMLAddBefore);
            gbModifyLayout.Controls.Add(label34);
            gbModifyLayout.Location = new System.Drawing.Point(6, 6);
            gbModifyLayout.Name = "gbModifyLayout";
            gbModifyLayout.Size = new System.Drawing.Size(683, 341);
            gbModifyLayout.TabIndex = 0;
            gbModifyLayout.TabStop = false;
            gbModifyLayout.Text = "Settings";
            // 
            // lsbMLFields
            // 
            lsbMLFields.AllowDrop = true;
            // A single column with HeaderStyle None in Details view makes the ListView look like a
            // plain list, while still supporting ItemDrag for reordering.
            lsbMLFields.Columns.AddRange(new ColumnHeader[] { columnHeader1 });
            lsbMLFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            // With HideSelection false, the selected field stays highlighted while focus is on the
            // Before, After or Remove buttons.
            lsbMLFields.HideSelection = false;
            lsbMLFields.Location = new System.Drawing.Point(450, 32);
            lsbMLFields.Name = "lsbMLFields";
            lsbMLFields.Size = new System.Drawing.Size(225, 245);
            lsbMLFields.TabIndex = 10;
            lsbMLFields.UseCompatibleStateImageBehavior = false;
            lsbMLFields.View = System.Windows.Forms.View.Details;
            lsbMLFields.ItemDrag += lsbMLFields_ItemDrag;
            lsbMLFields.SelectedIndexChanged += lsbMLFields_SelectedIndexChanged;
            lsbMLFields.DragDrop += lsbMLFields_DragDrop;
            lsbMLFields.DragEnter += lsbMLFields_DragEnter;
            lsbMLFields.DragOver += lsbMLFields_DragOver;
            // KeyDown on the list lets keys act on the selected field without using the buttons.
            lsbMLFields.KeyDown += lsbMLFields_KeyDown;
            // 
            // gbMLOutputFile
            // 
            gbMLOutputFile.Controls.Add(label37);
            gbMLOutputFile.Controls.Add(txtMLFileName);
            gbMLOutputFile.Controls.Add(toolStrip2);
            gbMLOutputFile.Location = new System.Drawing.Point(6, 213);
            gbMLOutputFile.Name = "gbMLOutputFile";
            gbMLOutputFile.Size = new System.Drawing.Size(438, 64);
            gbMLOutputFile.TabIndex = 9;
            gbMLOutputFile.TabStop = false;
            gbMLOutputFile.Text = "Output File";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(6, 16);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(54, 13);
            label37.TabIndex = 2;
            label37.Text = "File Name";
            // 
            // txtMLFileName
            // 
            txtMLFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // The file name box starts disabled. The Write To File button has a Click handler that
            // can enable it. Append has no handler and is only read as a checked state.
            txtMLFileName.Enabled = false;
            txtMLFileName.Location = new System.Drawing.Point(9, 32);
            txtMLFileName.Name = "txtMLFileName";
            txtMLFileName.Size = new System.Drawing.Size(255, 20);
            txtMLFileName.TabIndex = 1;
            txtMLFileName.TextChanged += txtMLFileName_TextChanged;
            // 
            // toolStrip2
            // 
            toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbMLWriteToFile, tsbMLAppend });
            toolStrip2.Location = new System.Drawing.Point(267, 29);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new System.Drawing.Size(165, 25);
            toolStrip2.TabIndex = 0;
            toolStrip2.Text = "toolStrip2";
            // 
            // tsbMLWriteToFile
            // 
            tsbMLWriteToFile.CheckOnClick = true;
            tsbMLWriteToFile.Image = (System.Drawing.Image)resources.GetObject("tsbMLWriteToFile.Image");
            tsbMLWriteToFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbMLWriteToFile.Name = "tsbMLWriteToFile";
            tsbMLWriteToFile.Size = new System.Drawing.Size(93, 22);
            tsbMLWriteToFile.Text = "Write To File";
            tsbMLWriteToFile.Click += tsbMLWriteToFile_Click;
            // 
            // tsbMLAppend
            // 
            tsbMLAppend.CheckOnClick = true;
            tsbMLAppend.Image = (System.Drawing.Image)resources.GetObject("tsbMLAppend.Image");
            tsbMLAppend.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbMLAppend.Name = "tsbMLAppend";
            tsbMLAppend.Size = new System.Drawing.Size(69, 22);
            tsbMLAppend.Text = "Append";
            // 
            // gbMLHeaderFooter
            // 
            gbMLHeaderFooter.Controls.Add(txtMLFooter);
            gbMLHeaderFooter.Controls.Add(chkMLWriteFooter);
            gbMLHeaderFooter.Controls.Add(txtMLCustomHeader);
            gbMLHeaderFooter.Controls.Add(txtMLDefaultHeader);
            gbMLHeaderFooter.Controls.Add(rdoMLCustomHeader);
            gbMLHeaderFooter.Controls.Add(rdoMLDefaultHeader);
            gbMLHeaderFooter.Controls.Add(chkMLWriteHeader);
            gbMLHeaderFooter.Location = new System.Drawing.Point(6, 80);
            gbMLHeaderFooter.Name = "gbMLHeaderFooter";
            gbMLHeaderFooter.Size = new System.Drawing.Size(438, 127);
            gbMLHeaderFooter.TabIndex = 8;
            gbMLHeaderFooter.TabStop = false;
            gbMLHeaderFooter.Text = "Header and Footer";
            // 
            // txtMLFooter
            // 
            txtMLFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtMLFooter.Enabled = false;
            // The header and footer boxes use a fixed-width font so character positions line up as
            // they would in a fixed-width file.
            txtMLFooter.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtMLFooter.Location = new System.Drawing.Point(105, 98);
            txtMLFooter.Name = "txtMLFooter";
            txtMLFooter.Size = new System.Drawing.Size(327, 22);
            txtMLFooter.TabIndex = 6;
            // 
            // chkMLWriteFooter
            // 
            chkMLWriteFooter.AutoSize = true;
            chkMLWriteFooter.Location = new System.Drawing.Point(6, 100);
            chkMLWriteFooter.Name = "chkMLWriteFooter";
            chkMLWriteFooter.Size = new System.Drawing.Size(93, 17);
            chkMLWriteFooter.TabIndex = 5;
            chkMLWriteFooter.Text = "Write a Footer";
            chkMLWriteFooter.UseVisualStyleBackColor = true;
            chkMLWriteFooter.CheckedChanged += chkMLWriteFooter_CheckedChanged;
            // 
            // txtMLCustomHeader
            // 
            txtMLCustomHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtMLCustomHeader.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtMLCustomHeader.Location = new System.Drawing.Point(105, 67);
            txtMLCustomHeader.Name = "txtMLCustomHeader";
            txtMLCustomHeader.Size = new System.Drawing.Size(327, 22);
            txtMLCustomHeader.TabIndex = 4;
            // 
            // txtMLDefaultHeader
            // 
            txtMLDefaultHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtMLDefaultHeader.BackColor = System.Drawing.SystemColors.Window;
            txtMLDefaultHeader.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtMLDefaultHeader.ForeColor = System.Drawing.SystemColors.WindowFrame;
            txtMLDefaultHeader.Location = new System.Drawing.Point(105, 41);
            txtMLDefaultHeader.Name = "txtMLDefaultHeader";
            // The default header is read-only and uses grey text on a white background. It shows a
            // generated header that the user cannot edit. A KeyDown handler still receives keys
            // such as copy shortcuts.
            txtMLDefaultHeader.ReadOnly = true;
            txtMLDefaultHeader.Size = new System.Drawing.Size(327, 22);
            txtMLDefaultHeader.TabIndex = 3;
            txtMLDefaultHeader.KeyDown += txtMLDefaultHeader_KeyDown;
            // 
            // rdoMLCustomHeader
            // 
            rdoMLCustomHeader.AutoSize = true;
            rdoMLCustomHeader.Location = new System.Drawing.Point(39, 68);
            rdoMLCustomHeader.Name = "rdoMLCustomHeader";
            rdoMLCustomHeader.Size = new System.Drawing.Size(60, 17);
            rdoMLCustomHeader.TabIndex = 2;
            // Neither header radio is checked initially, and the custom header box is enabled even
            // though "Write a Header" starts unchecked.
            rdoMLCustomHeader.TabStop = true;
            rdoMLCustomHeader.Text = "Custom";
            rdoMLCustomHeader.UseVisualStyleBackColor = true;
            // 
            // rdoMLDefaultHeader
            // 
            rdoMLDefaultHeader.AutoSize = true;
            rdoMLDefaultHeader.Location = new System.Drawing.Point(39, 42);
            rdoMLDefaultHeader.Name = "rdoMLDefaultHeader";
            rdoMLDefaultHeader.Size = new System.Drawing.Size(59, 17);
            rdoMLDefaultHeader.TabIndex = 1;
            rdoMLDefaultHeader.TabStop = true;
            rdoMLDefaultHeader.Text = "Default";
            rdoMLDefaultHeader.UseVisualStyleBackColor = true;
            rdoMLDefaultHeader.CheckedChanged += rdoMLDefaultHeader_CheckedChanged;
            // 
            // chkMLWriteHeader
            // 
            chkMLWriteHeader.AutoSize = true;
            chkMLWriteHeader.Location = new System.Drawing.Point(6, 19);
            chkMLWriteHeader.Name = "chkMLWriteHeader";
            chkMLWriteHeader.Size = new System.Drawing.Size(98, 17);
            chkMLWriteHeader.TabIndex = 0;
            chkMLWriteHeader.Text = "Write a Header";
            chkMLWriteHeader.UseVisualStyleBackColor = true;
            chkMLWriteHeader.CheckedChanged += chkMLWriteHeader_CheckedChanged;
            // 
            // gbMLFileFormat
            // 
            gbMLFileFormat.Controls.Add(label36);
            gbMLFileFormat.Controls.Add(tsMLFormatOptions);
            gbMLFileFormat.Controls.Add(txtMLDelimiter);
            gbMLFileFormat.Controls.Add(label35);
            gbMLFileFormat.Location = new System.Drawing.Point(6, 26);
            gbMLFileFormat.Name = "gbMLFileFormat";
            gbMLFileFormat.Size = new System.Drawing.Size(246, 48);
            gbMLFileFormat.TabIndex = 7;
            gbMLFileFormat.TabStop = false;
            gbMLFileFormat.Text = "File Format";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(110, 22);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(47, 13);
            label36.TabIndex = 12;
            label36.Text = "(T=TAB)";
            // 
            // tsMLFormatOptions
            // 
            tsMLFormatOptions.Dock = System.Windows.Forms.DockStyle.None;
            tsMLFormatOptions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tsMLFormatOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbMLQuoted, tsbMLTrimFields, tsbMLUpperCase });
            tsMLFormatOptions.Location = new System.Drawing.Point(164, 16);
            tsMLFormatOptions.Name = "tsMLFormatOptions";
            tsMLFormatOptions.Size = new System.Drawing.Size(72, 25);
            tsMLFormatOptions.TabIndex = 11;
            tsMLFormatOptions.Text = "toolStrip1";
            // 
            // tsbMLQuoted
            // 
            tsbMLQuoted.CheckOnClick = true;
            tsbMLQuoted.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbMLQuoted.Image = (System.Drawing.Image)resources.GetObject("tsbMLQuoted.Image");
            // These format buttons use red as the transparent colour, while the other images use
            // magenta. The bitmaps must use the matching colour for their background.
            tsbMLQuoted.ImageTransparentColor = System.Drawing.Color.Red;
            tsbMLQuoted.Name = "tsbMLQuoted";
            tsbMLQuoted.Size = new System.Drawing.Size(23, 22);
            tsbMLQuoted.ToolTipText = "Quoted";
            // 
            // tsbMLTrimFields
            // 
            tsbMLTrimFields.CheckOnClick = true;
            tsbMLTrimFields.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbMLTrimFields.Image = (System.Drawing.Image)resources.GetObject("tsbMLTrimFields.Image");
            tsbMLTrimFields.ImageTransparentColor = System.Drawing.Color.Red;
            tsbMLTrimFields.Name = "tsbMLTrimFields";
            tsbMLTrimFields.Size = new System.Drawing.Size(23, 22);
            tsbMLTrimFields.ToolTipText = "Trim Fields";
            // 
            // tsbMLUpperCase
            // 
            tsbMLUpperCase.CheckOnClick = true;
            tsbMLUpperCase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbMLUpperCase.Image = (System.Drawing.Image)resources.GetObject("tsbMLUpperCase.Image");
            tsbMLUpperCase.ImageTransparentColor = System.Drawing.Color.Red;
            tsbMLUpperCase.Name = "tsbMLUpperCase";
            tsbMLUpperCase.Size = new System.Drawing.Size(23, 22);
            tsbMLUpperCase.ToolTipText = "Upper Case";
            // 
            // txtMLDelimiter
            // 
            txtMLDelimiter.Location = new System.Drawing.Point(76, 19);
            // MaxLength 1 holds the delimiter to one character. Tab is entered as "T", per
            // label36.
            txtMLDelimiter.MaxLength = 1;
            txtMLDelimiter.Name = "txtMLDelimiter";
            txtMLDelimiter.Size = new System.Drawing.Size(28, 20);
            txtMLDelimiter.TabIndex = 1;
            txtMLDelimiter.TextChanged += txtMLDelimiter_TextChanged;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(6, 22);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(64, 13);
            label35.TabIndex = 0;
            label35.Text = "Delimited by";
            // 
            // btnMLRefreshFields
            // 
            btnMLRefreshFields.ImageKey = "Refresh.bmp";
            btnMLRefreshFields.ImageList = ilIcons;
            btnMLRefreshFields.Location = new System.Drawing.Point(645, 309);
            btnMLRefreshFields.Name = "btnMLRefreshFields";
            btnMLRefreshFields.Size = new System.Drawing.Size(30, 23);
            btnMLRefreshFields.TabIndex = 6;
            btnMLRefreshFields.UseVisualStyleBackColor = true;
            btnMLRefreshFields.Click += btnMLRefreshFields_Click;
            // 
            // ilIcons
            // 
            ilIcons.ImageStream = (ImageListStreamer)resources.GetObject("ilIcons.ImageStream");
            ilIcons.TransparentColor = System.Drawing.Color.Magenta;
            ilIcons.Images.SetKeyName(0, "Add.bmp");
            ilIcons.Images.SetKeyName(1, "Delete.bmp");
            ilIcons.Images.SetKeyName(2, "Refresh.bmp");
            // 
            // txtMLNewField
            // 
            txtMLNewField.Location = new System.Drawing.Point(450, 283);
            txtMLNewField.Name = "txtMLNewField";
            txtMLNewField.Size = new System.Drawing.Size(225, 20);
            txtMLNewField.TabIndex = 5;
            // The tooltip describes the "NAME=VALUE" syntax for a default value, so the add code
            // splits on the first "=".
            ttMain.SetToolTip(txtMLNewField, "Enter the name of the field to add.  Add a default value by putting an equal sign after the name. (Ex. FIELD_NAME=VALUE)");
            txtMLNewField.TextChanged += txtMLNewField_TextChanged;
            txtMLNewField.Enter += txtMLNewField_Enter;
            txtMLNewField.KeyPress += txtMLNewField_KeyPress;
            txtMLNewField.Leave += txtMLNewField_Leave;
            // 
            // btnMLRemoveField
            // 
            btnMLRemoveField.Enabled = false;
            btnMLRemoveField.ImageKey = "Delete.bmp";
            btnMLRemoveField.ImageList = ilIcons;
            btnMLRemoveField.Location = new System.Drawing.Point(611, 309);
            btnMLRemoveField.Name = "btnMLRemoveField";
            btnMLRemoveField.Size = new System.Drawing.Size(30, 23);
            btnMLRemoveField.TabIndex = 4;
            btnMLRemoveField.Text = "-";
            btnMLRemoveField.UseVisualStyleBackColor = true;
            btnMLRemoveField.Click += btnMLRemoveField_Click;
            // 
            // btnMLAddAfter
            // 
            btnMLAddAfter.Enabled = false;
            btnMLAddAfter.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            btnMLAddAfter.ImageKey = "Add.bmp";
            btnMLAddAfter.ImageList = ilIcons;
            btnMLAddAfter.Location = new System.Drawing.Point(517, 309);
            btnMLAddAfter.Name = "btnMLAddAfter";
            btnMLAddAfter.Size = new System.Drawing.Size(63, 23);
            btnMLAddAfter.TabIndex = 3;
            btnMLAddAfter.Text = "After";
            btnMLAddAfter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnMLAddAfter.UseVisualStyleBackColor = true;
            btnMLAddAfter.Click += btnMLAddAfter_Click;
            // 
            // btnMLAddBefore
            // 
            btnMLAddBefore.Enabled = false;
            btnMLAddBefore.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            btnMLAddBefore.ImageKey = "Add.bmp";
            btnMLAddBefore.ImageList = ilIcons;
            btnMLAddBefore.Location = new System.Drawing.Point(450, 309);
            btnMLAddBefore.Name = "btnMLAddBefore";
            btnMLAddBefore.Size = new System.Drawing.Size(63, 23);
            btnMLAddBefore.TabIndex = 2;
            btnMLAddBefore.Text = "Before";
            btnMLAddBefore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnMLAddBefore.UseVisualStyleBackColor = true;
            btnMLAddBefore.Click += btnMLAddBefore_Click;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(447, 16);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(165, 13);
            label34.TabIndex = 1;
            label34.Text = "Field Layout (Drag to Re-Arrange)";
            // 
            // tabPage9
            // 
            tabPage9.Controls.Add(gbUpdateFieldInfo);
            tabPage9.Controls.Add(gbUpdateField);
            tabPage9.Location = new System.Drawing.Point(4, 40);
            tabPage9.Name = "tabPage9";
            tabPage9.Padding = new System.Windows.Forms.Padding(3);
            tabPage9.Size = new System.Drawing.Size(713, 430);
            tabPage9.TabIndex = 8;
            tabPage9.Text = "Update Field";
            tabPage9.UseVisualStyleBackColor = true;
            // 
            // gbUpdateFieldInfo
            // 
            gbUpdateFieldInfo.Controls.Add(label49);
            gbUpdateFieldInfo.Location = new System.Drawing.Point(6, 372);
            gbUpdateFieldInfo.Name = "gbUpdateFieldInfo";
            gbUpdateFieldInfo.Size = new System.Drawing.Size(639, 52);
            gbUpdateFieldInfo.TabIndex = 1;
            gbUpdateFieldInfo.TabStop = false;
            gbUpdateFieldInfo.Text = "Info";
            // 
            // label49
            // 
            label49.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label49.Location = new System.Drawing.Point(6, 16);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(627, 33);
            label49.TabIndex = 0;
            label49.Text = resources.GetString("label49.Text");
            // 
            // gbUpdateField
            // 
            gbUpdateField.Controls.Add(groupBox1);
            gbUpdateField.Controls.Add(label63);
            gbUpdateField.Controls.Add(label62);
            gbUpdateField.Controls.Add(gbUFWhere);
            gbUpdateField.Controls.Add(rdoUFUpdateWhere);
            gbUpdateField.Controls.Add(rdoUFUpdateAll);
            gbUpdateField.Controls.Add(txtUFUpdateValue3);
            gbUpdateField.Controls.Add(cmbUFUpdateType3);
            gbUpdateField.Controls.Add(cmbUFField3);
            gbUpdateField.Controls.Add(txtUFUpdateValue2);
            gbUpdateField.Controls.Add(cmbUFUpdateType2);
            gbUpdateField.Controls.Add(cmbUFField2);
            gbUpdateField.Controls.Add(label47);
            gbUpdateField.Controls.Add(label46);
            gbUpdateField.Controls.Add(label45);
            gbUpdateField.Controls.Add(txtUFUpdateValue1);
            gbUpdateField.Controls.Add(cmbUFUpdateType1);
            gbUpdateField.Controls.Add(cmbUFField1);
            gbUpdateField.Controls.Add(label44);
            gbUpdateField.Controls.Add(chkUFWriteHeader);
            gbUpdateField.Controls.Add(txtUFHeader);
            gbUpdateField.Location = new System.Drawing.Point(6, 6);
            gbUpdateField.Name = "gbUpdateField";
            gbUpdateField.Size = new System.Drawing.Size(639, 349);
            gbUpdateField.TabIndex = 0;
            gbUpdateField.TabStop = false;
            gbUpdateField.Text = "Settings";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label64);
            groupBox1.Controls.Add(txtUFFileName);
            groupBox1.Controls.Add(toolStrip1);
            groupBox1.Location = new System.Drawing.Point(6, 277);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(623, 64);
            groupBox1.TabIndex = 55;
            groupBox1.TabStop = false;
            groupBox1.Text = "Output File";
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(6, 16);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(54, 13);
            label64.TabIndex = 2;
            label64.Text = "File Name";
            // 
            // txtUFFileName
            // 
            txtUFFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // The update output name starts disabled. It is linked to tsbUFWriteToFile in the same
            // way the layout tab links its own pair.
            txtUFFileName.Enabled = false;
            txtUFFileName.Location = new System.Drawing.Point(9, 32);
            txtUFFileName.Name = "txtUFFileName";
            txtUFFileName.Size = new System.Drawing.Size(440, 20);
            txtUFFileName.TabIndex = 1;
            txtUFFileName.TextChanged += txtUFFileName_TextChanged;
            // 
            // toolStrip1
            // 
            toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbUFWriteToFile, tsbUFAppend });
            toolStrip1.Location = new System.Drawing.Point(452, 29);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(165, 25);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // tsbUFWriteToFile
            // 
            tsbUFWriteToFile.CheckOnClick = true;
            tsbUFWriteToFile.Image = (System.Drawing.Image)resources.GetObject("tsbUFWriteToFile.Image");
            tsbUFWriteToFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbUFWriteToFile.Name = "tsbUFWriteToFile";
            tsbUFWriteToFile.Size = new System.Drawing.Size(93, 22);
            tsbUFWriteToFile.Text = "Write To File";
            tsbUFWriteToFile.Click += tsbUFWriteToFile_Click;
            // 
            // tsbUFAppend
            // 
            tsbUFAppend.CheckOnClick = true;
            tsbUFAppend.Image = (System.Drawing.Image)resources.GetObject("tsbUFAppend.Image");
            tsbUFAppend.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbUFAppend.Name = "tsbUFAppend";
            tsbUFAppend.Size = new System.Drawing.Size(69, 22);
            tsbUFAppend.Text = "Append";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(20, 89);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(25, 13);
            label63.TabIndex = 54;
            label63.Text = "and";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(20, 62);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(25, 13);
            label62.TabIndex = 53;
            label62.Text = "and";
            // 
            // gbUFWhere
            // 
            gbUFWhere.Controls.Add(label39);
            gbUFWhere.Controls.Add(label41);
            gbUFWhere.Controls.Add(cmbUFWhereModifier);
            gbUFWhere.Controls.Add(label42);
            gbUFWhere.Controls.Add(cmbUFWhereField);
            gbUFWhere.Controls.Add(label43);
            gbUFWhere.Controls.Add(cmbUFWhereComparison);
            gbUFWhere.Controls.Add(chkUFWhereReverse);
            gbUFWhere.Controls.Add(txtUFWhereValue);
            // Disabling the group box disables every control inside it, so the where clause cannot
            // be edited until something re-enables the group. rdoUFUpdateAll's handler is wired to
            // that radio pair.
            gbUFWhere.Enabled = false;
            gbUFWhere.Location = new System.Drawing.Point(6, 152);
            gbUFWhere.Name = "gbUFWhere";
            gbUFWhere.Size = new System.Drawing.Size(623, 67);
            gbUFWhere.TabIndex = 52;
            gbUFWhere.TabStop = false;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(8, 16);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(29, 13);
            label39.TabIndex = 48;
            label39.Text = "Field";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(382, 16);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(92, 13);
            label41.TabIndex = 51;
            label41.Text = "Comparison Value";
            // 
            // cmbUFWhereModifier
            // 
            cmbUFWhereModifier.DropDownHeight = 300;
            // The where-modifier combo is editable in the same way, so its Text, not only
            // SelectedIndex, can hold the user's choice.
            cmbUFWhereModifier.FormattingEnabled = true;
            cmbUFWhereModifier.IntegralHeight = false;
            cmbUFWhereModifier.Location = new System.Drawing.Point(173, 32);
            cmbUFWhereModifier.Name = "cmbUFWhereModifier";
            cmbUFWhereModifier.Size = new System.Drawing.Size(121, 21);
            cmbUFWhereModifier.TabIndex = 44;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(297, 16);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(62, 13);
            label42.TabIndex = 50;
            label42.Text = "Comparison";
            // 
            // cmbUFWhereField
            // 
            cmbUFWhereField.DropDownHeight = 300;
            cmbUFWhereField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUFWhereField.FormattingEnabled = true;
            cmbUFWhereField.IntegralHeight = false;
            cmbUFWhereField.Location = new System.Drawing.Point(8, 32);
            cmbUFWhereField.Name = "cmbUFWhereField";
            cmbUFWhereField.Size = new System.Drawing.Size(159, 21);
            cmbUFWhereField.TabIndex = 43;
            cmbUFWhereField.SelectedIndexChanged += cmbUFWhereField_SelectedIndexChanged;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(170, 16);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(115, 13);
            label43.TabIndex = 49;
            label43.Text = "Field Modifier (optional)";
            // 
            // cmbUFWhereComparison
            // 
            cmbUFWhereComparison.DropDownHeight = 300;
            cmbUFWhereComparison.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUFWhereComparison.FormattingEnabled = true;
            cmbUFWhereComparison.IntegralHeight = false;
            cmbUFWhereComparison.Location = new System.Drawing.Point(300, 32);
            cmbUFWhereComparison.Name = "cmbUFWhereComparison";
            cmbUFWhereComparison.Size = new System.Drawing.Size(77, 21);
            cmbUFWhereComparison.TabIndex = 45;
            cmbUFWhereComparison.SelectedIndexChanged += cmbUFWhereComparison_SelectedIndexChanged;
            // 
            // chkUFWhereReverse
            // 
            chkUFWhereReverse.AutoSize = true;
            chkUFWhereReverse.Location = new System.Drawing.Point(554, 34);
            chkUFWhereReverse.Name = "chkUFWhereReverse";
            chkUFWhereReverse.Size = new System.Drawing.Size(66, 17);
            chkUFWhereReverse.TabIndex = 47;
            chkUFWhereReverse.Text = "Reverse";
            ttMain.SetToolTip(chkUFWhereReverse, "When checked, all comparisons are reversed. (Ex. IsEmpty would return true when not empty.)");
            chkUFWhereReverse.UseVisualStyleBackColor = true;
            // 
            // txtUFWhereValue
            // 
            txtUFWhereValue.Location = new System.Drawing.Point(383, 32);
            txtUFWhereValue.Name = "txtUFWhereValue";
            txtUFWhereValue.Size = new System.Drawing.Size(165, 20);
            txtUFWhereValue.TabIndex = 46;
            txtUFWhereValue.EnabledChanged += txt_EnabledChanged;
            // 
            // rdoUFUpdateWhere
            // 
            rdoUFUpdateWhere.AutoSize = true;
            rdoUFUpdateWhere.Location = new System.Drawing.Point(89, 129);
            rdoUFUpdateWhere.Name = "rdoUFUpdateWhere";
            rdoUFUpdateWhere.Size = new System.Drawing.Size(118, 17);
            rdoUFUpdateWhere.TabIndex = 42;
            rdoUFUpdateWhere.Text = "For all lines where...";
            rdoUFUpdateWhere.UseVisualStyleBackColor = true;
            // 
            // rdoUFUpdateAll
            // 
            rdoUFUpdateAll.AutoSize = true;
            rdoUFUpdateAll.Checked = true;
            rdoUFUpdateAll.Location = new System.Drawing.Point(6, 129);
            rdoUFUpdateAll.Name = "rdoUFUpdateAll";
            rdoUFUpdateAll.Size = new System.Drawing.Size(77, 17);
            rdoUFUpdateAll.TabIndex = 41;
            rdoUFUpdateAll.TabStop = true;
            rdoUFUpdateAll.Text = "For all lines";
            rdoUFUpdateAll.UseVisualStyleBackColor = true;
            // Only "For all lines" has a handler. It fires for the change to and from "For all
            // lines where...".
            rdoUFUpdateAll.CheckedChanged += rdoUFUpdateAll_CheckedChanged;
            // 
            // txtUFUpdateValue3
            // 
            txtUFUpdateValue3.Enabled = false;
            txtUFUpdateValue3.Location = new System.Drawing.Point(343, 86);
            txtUFUpdateValue3.Name = "txtUFUpdateValue3";
            txtUFUpdateValue3.Size = new System.Drawing.Size(287, 20);
            txtUFUpdateValue3.TabIndex = 39;
            txtUFUpdateValue3.EnabledChanged += txt_EnabledChanged;
            // 
            // cmbUFUpdateType3
            // 
            cmbUFUpdateType3.DropDownHeight = 300;
            cmbUFUpdateType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUFUpdateType3.Enabled = false;
            cmbUFUpdateType3.FormattingEnabled = true;
            cmbUFUpdateType3.IntegralHeight = false;
            cmbUFUpdateType3.Location = new System.Drawing.Point(216, 86);
            cmbUFUpdateType3.Name = "cmbUFUpdateType3";
            cmbUFUpdateType3.Size = new System.Drawing.Size(121, 21);
            cmbUFUpdateType3.TabIndex = 38;
            // Update-type handlers are wired for each row, and the value box beside each one
            // starts disabled on rows 2 and 3.
            cmbUFUpdateType3.SelectedIndexChanged += cmbUFUpdateType3_SelectedIndexChanged;
            // 
            // cmbUFField3
            // 
            cmbUFField3.DropDownHeight = 300;
            cmbUFField3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUFField3.Enabled = false;
            cmbUFField3.FormattingEnabled = true;
            cmbUFField3.IntegralHeight = false;
            cmbUFField3.Location = new System.Drawing.Point(51, 86);
            cmbUFField3.Name = "cmbUFField3";
            cmbUFField3.Size = new System.Drawing.Size(159, 21);
            cmbUFField3.TabIndex = 37;
            // Row 3 is disabled at first. Field 2's handler is hooked to changes that can open it.
            cmbUFField3.SelectedIndexChanged += cmbUFField3_SelectedIndexChanged;
            // 
            // txtUFUpdateValue2
            // 
            txtUFUpdateValue2.Enabled = false;
            txtUFUpdateValue2.Location = new System.Drawing.Point(343, 59);
            txtUFUpdateValue2.Name = "txtUFUpdateValue2";
            txtUFUpdateValue2.Size = new System.Drawing.Size(287, 20);
            txtUFUpdateValue2.TabIndex = 36;
            txtUFUpdateValue2.EnabledChanged += txt_EnabledChanged;
            // 
            // cmbUFUpdateType2
            // 
            cmbUFUpdateType2.DropDownHeight = 300;
            cmbUFUpdateType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUFUpdateType2.Enabled = false;
            cmbUFUpdateType2.FormattingEnabled = true;
            cmbUFUpdateType2.IntegralHeight = false;
            cmbUFUpdateType2.Location = new System.Drawing.Point(216, 59);
            cmbUFUpdateType2.Name = "cmbUFUpdateType2";
            cmbUFUpdateType2.Size = new System.Drawing.Size(121, 21);
            cmbUFUpdateType2.TabIndex = 35;
            cmbUFUpdateType2.SelectedIndexChanged += cmbUFUpdateType2_SelectedIndexChanged;
            // 
            // cmbUFField2
            // 
            cmbUFField2.DropDownHeight = 300;
            cmbUFField2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUFField2.FormattingEnabled = true;
            cmbUFField2.IntegralHeight = false;
            cmbUFField2.Location = new System.Drawing.Point(51, 59);
            cmbUFField2.Name = "cmbUFField2";
            cmbUFField2.Size = new System.Drawing.Size(159, 21);
            cmbUFField2.TabIndex = 34;
            cmbUFField2.SelectedIndexChanged += cmbUFField2_SelectedIndexChanged;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(3, 35);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(42, 13);
            label47.TabIndex = 33;
            label47.Text = "Update";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(340, 16);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(72, 13);
            label46.TabIndex = 32;
            label46.Text = "Update Value";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(213, 16);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(69, 13);
            label45.TabIndex = 31;
            label45.Text = "Update Type";
            // 
            // txtUFUpdateValue1
            // 
            txtUFUpdateValue1.Location = new System.Drawing.Point(343, 32);
            txtUFUpdateValue1.Name = "txtUFUpdateValue1";
            txtUFUpdateValue1.Size = new System.Drawing.Size(287, 20);
            txtUFUpdateValue1.TabIndex = 30;
            txtUFUpdateValue1.EnabledChanged += txt_EnabledChanged;
            // 
            // cmbUFUpdateType1
            // 
            cmbUFUpdateType1.DropDownHeight = 300;
            cmbUFUpdateType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUFUpdateType1.FormattingEnabled = true;
            cmbUFUpdateType1.IntegralHeight = false;
            cmbUFUpdateType1.Location = new System.Drawing.Point(216, 32);
            cmbUFUpdateType1.Name = "cmbUFUpdateType1";
            cmbUFUpdateType1.Size = new System.Drawing.Size(121, 21);
            cmbUFUpdateType1.TabIndex = 29;
            cmbUFUpdateType1.SelectedIndexChanged += cmbUFUpdateType1_SelectedIndexChanged;
            // 
            // cmbUFField1
            // 
            cmbUFField1.DropDownHeight = 300;
            cmbUFField1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUFField1.FormattingEnabled = true;
            cmbUFField1.IntegralHeight = false;
            cmbUFField1.Location = new System.Drawing.Point(51, 32);
            cmbUFField1.Name = "cmbUFField1";
            cmbUFField1.Size = new System.Drawing.Size(159, 21);
            cmbUFField1.TabIndex = 28;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(48, 16);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(29, 13);
            label44.TabIndex = 27;
            label44.Text = "Field";
            // 
            // chkUFWriteHeader
            // 
            chkUFWriteHeader.AutoSize = true;
            chkUFWriteHeader.Checked = true;
            chkUFWriteHeader.CheckState = System.Windows.Forms.CheckState.Checked;
            chkUFWriteHeader.Location = new System.Drawing.Point(12, 241);
            chkUFWriteHeader.Name = "chkUFWriteHeader";
            chkUFWriteHeader.Size = new System.Drawing.Size(89, 17);
            chkUFWriteHeader.TabIndex = 1;
            chkUFWriteHeader.Text = "Write Header";
            chkUFWriteHeader.UseVisualStyleBackColor = true;
            // Write Header starts checked, and its handler is tied to the header text box beside
            // it.
            chkUFWriteHeader.CheckedChanged += chkUFWriteHeader_CheckedChanged;
            // 
            // txtUFHeader
            // 
            txtUFHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtUFHeader.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtUFHeader.Location = new System.Drawing.Point(107, 239);
            txtUFHeader.Name = "txtUFHeader";
            txtUFHeader.Size = new System.Drawing.Size(522, 22);
            txtUFHeader.TabIndex = 0;
            // 
            // tabPage10
            // 
            tabPage10.Controls.Add(gbDuplicateValuesInfo);
            tabPage10.Controls.Add(gbDuplicateValues);
            tabPage10.Location = new System.Drawing.Point(4, 40);
            tabPage10.Name = "tabPage10";
            tabPage10.Padding = new System.Windows.Forms.Padding(3);
            tabPage10.Size = new System.Drawing.Size(713, 430);
            tabPage10.TabIndex = 9;
            tabPage10.Text = "Duplicate Values";
            tabPage10.UseVisualStyleBackColor = true;
            // 
            // gbDuplicateValuesInfo
            // 
            gbDuplicateValuesInfo.Controls.Add(label48);
            gbDuplicateValuesInfo.Location = new System.Drawing.Point(6, 168);
            gbDuplicateValuesInfo.Name = "gbDuplicateValuesInfo";
            gbDuplicateValuesInfo.Size = new System.Drawing.Size(501, 166);
            gbDuplicateValuesInfo.TabIndex = 1;
            gbDuplicateValuesInfo.TabStop = false;
            gbDuplicateValuesInfo.Text = "Info";
            // 
            // label48
            // 
            label48.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label48.Location = new System.Drawing.Point(6, 16);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(489, 143);
            label48.TabIndex = 0;
            label48.Text = resources.GetString("label48.Text");
            // 
            // gbDuplicateValues
            // 
            gbDuplicateValues.Controls.Add(label73);
            gbDuplicateValues.Controls.Add(cmbDVSelectType);
            gbDuplicateValues.Controls.Add(label66);
            gbDuplicateValues.Controls.Add(txtDVSeparator);
            gbDuplicateValues.Controls.Add(txtDVNumChars3);
            gbDuplicateValues.Controls.Add(txtDVNumChars2);
            gbDuplicateValues.Controls.Add(txtDVNumChars1);
            gbDuplicateValues.Controls.Add(label67);
            gbDuplicateValues.Controls.Add(cmbDVField3);
            gbDuplicateValues.Controls.Add(label68);
            gbDuplicateValues.Controls.Add(label69);
            gbDuplicateValues.Controls.Add(cmbDVField2);
            gbDuplicateValues.Controls.Add(label70);
            gbDuplicateValues.Controls.Add(label71);
            gbDuplicateValues.Controls.Add(cmbDVField1);
            gbDuplicateValues.Controls.Add(label40);
            gbDuplicateValues.Location = new System.Drawing.Point(6, 6);
            gbDuplicateValues.Name = "gbDuplicateValues";
            gbDuplicateValues.Size = new System.Drawing.Size(501, 156);
            gbDuplicateValues.TabIndex = 0;
            gbDuplicateValues.TabStop = false;
            gbDuplicateValues.Text = "Settings";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(89, 128);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(37, 13);
            label73.TabIndex = 45;
            label73.Text = "Select";
            // 
            // cmbDVSelectType
            // 
            cmbDVSelectType.DropDownHeight = 300;
            cmbDVSelectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDVSelectType.FormattingEnabled = true;
            cmbDVSelectType.IntegralHeight = false;
            cmbDVSelectType.Location = new System.Drawing.Point(132, 125);
            cmbDVSelectType.Name = "cmbDVSelectType";
            cmbDVSelectType.Size = new System.Drawing.Size(157, 21);
            cmbDVSelectType.TabIndex = 44;
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new System.Drawing.Point(342, 101);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(78, 13);
            label66.TabIndex = 42;
            label66.Text = "Field Separator";
            // 
            // txtDVSeparator
            // 
            txtDVSeparator.Location = new System.Drawing.Point(426, 98);
            txtDVSeparator.Name = "txtDVSeparator";
            txtDVSeparator.Size = new System.Drawing.Size(66, 20);
            txtDVSeparator.TabIndex = 41;
            // The duplicate-value separator also defaults to "-".
            txtDVSeparator.Text = "-";
            // 
            // txtDVNumChars3
            // 
            txtDVNumChars3.Location = new System.Drawing.Point(426, 72);
            txtDVNumChars3.Name = "txtDVNumChars3";
            txtDVNumChars3.Size = new System.Drawing.Size(66, 20);
            txtDVNumChars3.TabIndex = 37;
            txtDVNumChars3.KeyPress += numericValidation_KeyPress;
            // 
            // txtDVNumChars2
            // 
            txtDVNumChars2.Location = new System.Drawing.Point(426, 45);
            txtDVNumChars2.Name = "txtDVNumChars2";
            txtDVNumChars2.Size = new System.Drawing.Size(66, 20);
            txtDVNumChars2.TabIndex = 34;
            txtDVNumChars2.KeyPress += numericValidation_KeyPress;
            // 
            // txtDVNumChars1
            // 
            txtDVNumChars1.Location = new System.Drawing.Point(426, 18);
            txtDVNumChars1.Name = "txtDVNumChars1";
            txtDVNumChars1.Size = new System.Drawing.Size(66, 20);
            txtDVNumChars1.TabIndex = 31;
            txtDVNumChars1.KeyPress += numericValidation_KeyPress;
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Location = new System.Drawing.Point(295, 75);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(125, 13);
            label67.TabIndex = 40;
            label67.Text = "(optional) # of characters";
            // 
            // cmbDVField3
            // 
            cmbDVField3.DropDownHeight = 300;
            cmbDVField3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Duplicate field 3 starts disabled, as on the frequency tab. Field 2's handler can
            // open it.
            cmbDVField3.Enabled = false;
            cmbDVField3.FormattingEnabled = true;
            cmbDVField3.IntegralHeight = false;
            cmbDVField3.Location = new System.Drawing.Point(130, 72);
            cmbDVField3.Name = "cmbDVField3";
            cmbDVField3.Size = new System.Drawing.Size(159, 21);
            cmbDVField3.TabIndex = 35;
            cmbDVField3.SelectedIndexChanged += cmbDVField3_SelectedIndexChanged;
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Location = new System.Drawing.Point(28, 75);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(96, 13);
            label68.TabIndex = 39;
            label68.Text = "and combined with";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new System.Drawing.Point(295, 48);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(125, 13);
            label69.TabIndex = 38;
            label69.Text = "(optional) # of characters";
            // 
            // cmbDVField2
            // 
            cmbDVField2.DropDownHeight = 300;
            cmbDVField2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDVField2.FormattingEnabled = true;
            cmbDVField2.IntegralHeight = false;
            cmbDVField2.Location = new System.Drawing.Point(130, 45);
            cmbDVField2.Name = "cmbDVField2";
            cmbDVField2.Size = new System.Drawing.Size(159, 21);
            cmbDVField2.TabIndex = 33;
            cmbDVField2.SelectedIndexChanged += cmbDVField2_SelectedIndexChanged;
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(49, 48);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(75, 13);
            label70.TabIndex = 36;
            label70.Text = "combined with";
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new System.Drawing.Point(295, 21);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(125, 13);
            label71.TabIndex = 32;
            label71.Text = "(optional) # of characters";
            // 
            // cmbDVField1
            // 
            cmbDVField1.DropDownHeight = 300;
            cmbDVField1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDVField1.FormattingEnabled = true;
            cmbDVField1.IntegralHeight = false;
            cmbDVField1.Location = new System.Drawing.Point(130, 19);
            cmbDVField1.Name = "cmbDVField1";
            cmbDVField1.Size = new System.Drawing.Size(159, 21);
            cmbDVField1.TabIndex = 29;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(6, 22);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(118, 13);
            label40.TabIndex = 0;
            label40.Text = "Find duplicate values in";
            // 
            // tabPage11
            // 
            tabPage11.Controls.Add(gbValidateFieldCountInfo);
            tabPage11.Controls.Add(gbValidateFieldCount);
            tabPage11.Location = new System.Drawing.Point(4, 40);
            tabPage11.Name = "tabPage11";
            tabPage11.Padding = new System.Windows.Forms.Padding(3);
            tabPage11.Size = new System.Drawing.Size(713, 430);
            tabPage11.TabIndex = 10;
            tabPage11.Text = "Validate Field Count";
            tabPage11.UseVisualStyleBackColor = true;
            // 
            // gbValidateFieldCountInfo
            // 
            gbValidateFieldCountInfo.Controls.Add(label52);
            gbValidateFieldCountInfo.Location = new System.Drawing.Point(6, 70);
            gbValidateFieldCountInfo.Name = "gbValidateFieldCountInfo";
            gbValidateFieldCountInfo.Size = new System.Drawing.Size(533, 56);
            gbValidateFieldCountInfo.TabIndex = 1;
            gbValidateFieldCountInfo.TabStop = false;
            gbValidateFieldCountInfo.Text = "Info";
            // 
            // label52
            // 
            label52.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label52.Location = new System.Drawing.Point(6, 16);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(521, 43);
            label52.TabIndex = 0;
            label52.Text = "A common cause of invalid field counts is quotes.  Make sure that the 'Is Quoted' layout setting is correct, and there are no stray quotes in a line.";
            // 
            // gbValidateFieldCount
            // 
            gbValidateFieldCount.Controls.Add(cmbVFCSelectType);
            gbValidateFieldCount.Controls.Add(label51);
            gbValidateFieldCount.Controls.Add(txtVFCFieldCount);
            gbValidateFieldCount.Controls.Add(label50);
            gbValidateFieldCount.Location = new System.Drawing.Point(6, 6);
            gbValidateFieldCount.Name = "gbValidateFieldCount";
            gbValidateFieldCount.Size = new System.Drawing.Size(533, 58);
            gbValidateFieldCount.TabIndex = 0;
            gbValidateFieldCount.TabStop = false;
            gbValidateFieldCount.Text = "Settings";
            // 
            // cmbVFCSelectType
            // 
            cmbVFCSelectType.DropDownHeight = 300;
            cmbVFCSelectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbVFCSelectType.FormattingEnabled = true;
            cmbVFCSelectType.IntegralHeight = false;
            cmbVFCSelectType.Location = new System.Drawing.Point(366, 19);
            cmbVFCSelectType.Name = "cmbVFCSelectType";
            cmbVFCSelectType.Size = new System.Drawing.Size(157, 21);
            // These select-type combos have no items here, so code must fill them before a
            // selection can be made.
            cmbVFCSelectType.TabIndex = 34;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(228, 22);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(132, 13);
            label51.TabIndex = 2;
            label51.Text = "fields, and then display the";
            // 
            // txtVFCFieldCount
            // 
            txtVFCFieldCount.Location = new System.Drawing.Point(157, 19);
            txtVFCFieldCount.Name = "txtVFCFieldCount";
            txtVFCFieldCount.Size = new System.Drawing.Size(65, 20);
            txtVFCFieldCount.TabIndex = 1;
            txtVFCFieldCount.KeyPress += numericValidation_KeyPress;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(6, 22);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(145, 13);
            label50.TabIndex = 0;
            label50.Text = "Find any lines that don't have";
            // 
            // tabPage12
            // 
            tabPage12.Controls.Add(gbValidateLineLengthInfo);
            tabPage12.Controls.Add(gbValidateLineLength);
            tabPage12.Location = new System.Drawing.Point(4, 40);
            tabPage12.Name = "tabPage12";
            tabPage12.Padding = new System.Windows.Forms.Padding(3);
            tabPage12.Size = new System.Drawing.Size(713, 430);
            tabPage12.TabIndex = 11;
            tabPage12.Text = "Validate Line Length";
            tabPage12.UseVisualStyleBackColor = true;
            // 
            // gbValidateLineLengthInfo
            // 
            gbValidateLineLengthInfo.Controls.Add(label53);
            gbValidateLineLengthInfo.Location = new System.Drawing.Point(6, 70);
            gbValidateLineLengthInfo.Name = "gbValidateLineLengthInfo";
            gbValidateLineLengthInfo.Size = new System.Drawing.Size(560, 41);
            gbValidateLineLengthInfo.TabIndex = 3;
            gbValidateLineLengthInfo.TabStop = false;
            gbValidateLineLengthInfo.Text = "Info";
            // 
            // label53
            // 
            label53.Location = new System.Drawing.Point(6, 16);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(275, 24);
            label53.TabIndex = 0;
            label53.Text = "This is helpful for finding bad records in a fixed-width file.";
            // 
            // gbValidateLineLength
            // 
            gbValidateLineLength.Controls.Add(cmbVLLSelectType);
            gbValidateLineLength.Controls.Add(label65);
            gbValidateLineLength.Controls.Add(txtVLLLineLength);
            gbValidateLineLength.Controls.Add(label55);
            gbValidateLineLength.Location = new System.Drawing.Point(6, 6);
            gbValidateLineLength.Name = "gbValidateLineLength";
            gbValidateLineLength.Size = new System.Drawing.Size(560, 58);
            gbValidateLineLength.TabIndex = 2;
            gbValidateLineLength.TabStop = false;
            gbValidateLineLength.Text = "Settings";
            // 
            // cmbVLLSelectType
            // 
            cmbVLLSelectType.DropDownHeight = 300;
            cmbVLLSelectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbVLLSelectType.FormattingEnabled = true;
            cmbVLLSelectType.IntegralHeight = false;
            cmbVLLSelectType.Location = new System.Drawing.Point(392, 19);
            cmbVLLSelectType.Name = "cmbVLLSelectType";
            cmbVLLSelectType.Size = new System.Drawing.Size(157, 21);
            cmbVLLSelectType.TabIndex = 35;
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(282, 22);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(105, 13);
            label65.TabIndex = 2;
            label65.Text = " and then display the";
            // 
            // txtVLLLineLength
            // 
            txtVLLLineLength.Location = new System.Drawing.Point(211, 19);
            txtVLLLineLength.Name = "txtVLLLineLength";
            txtVLLLineLength.Size = new System.Drawing.Size(65, 20);
            txtVLLLineLength.TabIndex = 1;
            txtVLLLineLength.KeyPress += numericValidation_KeyPress;
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new System.Drawing.Point(6, 22);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(199, 13);
            label55.TabIndex = 0;
            label55.Text = "Find any lines with a length different than";
            // 
            // tabPage13
            // 
            tabPage13.Controls.Add(gbFindCharTypeInfo);
            tabPage13.Controls.Add(gbFindCharType);
            tabPage13.Location = new System.Drawing.Point(4, 40);
            tabPage13.Name = "tabPage13";
            tabPage13.Padding = new System.Windows.Forms.Padding(3);
            tabPage13.Size = new System.Drawing.Size(713, 430);
            tabPage13.TabIndex = 12;
            tabPage13.Text = "Find Character Type";
            tabPage13.UseVisualStyleBackColor = true;
            // 
            // gbFindCharTypeInfo
            // 
            gbFindCharTypeInfo.Controls.Add(label58);
            gbFindCharTypeInfo.Location = new System.Drawing.Point(6, 90);
            gbFindCharTypeInfo.Name = "gbFindCharTypeInfo";
            gbFindCharTypeInfo.Size = new System.Drawing.Size(505, 92);
            gbFindCharTypeInfo.TabIndex = 1;
            gbFindCharTypeInfo.TabStop = false;
            gbFindCharTypeInfo.Text = "Info";
            // 
            // label58
            // 
            label58.Location = new System.Drawing.Point(6, 16);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(493, 72);
            label58.TabIndex = 0;
            label58.Text = resources.GetString("label58.Text");
            // 
            // gbFindCharType
            // 
            gbFindCharType.Controls.Add(txtFCTCustomCharType);
            gbFindCharType.Controls.Add(label57);
            gbFindCharType.Controls.Add(cmbFCTCharType);
            gbFindCharType.Controls.Add(label56);
            gbFindCharType.Controls.Add(label54);
            gbFindCharType.Controls.Add(cmbFCTField);
            gbFindCharType.Location = new System.Drawing.Point(6, 6);
            gbFindCharType.Name = "gbFindCharType";
            gbFindCharType.Size = new System.Drawing.Size(505, 78);
            gbFindCharType.TabIndex = 0;
            gbFindCharType.TabStop = false;
            gbFindCharType.Text = "Settings";
            // 
            // txtFCTCustomCharType
            // 
            txtFCTCustomCharType.Location = new System.Drawing.Point(313, 46);
            txtFCTCustomCharType.Name = "txtFCTCustomCharType";
            // The custom character box is read-only at first. The char-type combo's handler is the
            // hook for changing that.
            txtFCTCustomCharType.ReadOnly = true;
            txtFCTCustomCharType.Size = new System.Drawing.Size(122, 20);
            txtFCTCustomCharType.TabIndex = 35;
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(441, 22);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(60, 13);
            label57.TabIndex = 34;
            label57.Text = "characters.";
            // 
            // cmbFCTCharType
            // 
            cmbFCTCharType.DropDownHeight = 300;
            cmbFCTCharType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFCTCharType.FormattingEnabled = true;
            cmbFCTCharType.IntegralHeight = false;
            cmbFCTCharType.Location = new System.Drawing.Point(313, 19);
            cmbFCTCharType.Name = "cmbFCTCharType";
            cmbFCTCharType.Size = new System.Drawing.Size(122, 21);
            cmbFCTCharType.TabIndex = 33;
            cmbFCTCharType.SelectedIndexChanged += cmbFCTCharType_SelectedIndexChanged;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(260, 22);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(47, 13);
            label56.TabIndex = 32;
            label56.Text = "contains";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(6, 22);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(83, 13);
            label54.TabIndex = 31;
            label54.Text = "Find lines where";
            // 
            // cmbFCTField
            // 
            cmbFCTField.DropDownHeight = 300;
            cmbFCTField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFCTField.FormattingEnabled = true;
            cmbFCTField.IntegralHeight = false;
            cmbFCTField.Location = new System.Drawing.Point(95, 19);
            cmbFCTField.Name = "cmbFCTField";
            cmbFCTField.Size = new System.Drawing.Size(159, 21);
            cmbFCTField.TabIndex = 30;
            // 
            // tabPage14
            // 
            tabPage14.Controls.Add(gbFieldLengthInfo);
            tabPage14.Controls.Add(gbFieldLength);
            tabPage14.Location = new System.Drawing.Point(4, 40);
            tabPage14.Name = "tabPage14";
            tabPage14.Padding = new System.Windows.Forms.Padding(3);
            tabPage14.Size = new System.Drawing.Size(713, 430);
            tabPage14.TabIndex = 13;
            tabPage14.Text = "Get Field Length";
            tabPage14.UseVisualStyleBackColor = true;
            // 
            // gbFieldLengthInfo
            // 
            gbFieldLengthInfo.Controls.Add(label61);
            gbFieldLengthInfo.Location = new System.Drawing.Point(6, 65);
            gbFieldLengthInfo.Name = "gbFieldLengthInfo";
            gbFieldLengthInfo.Size = new System.Drawing.Size(390, 92);
            gbFieldLengthInfo.TabIndex = 1;
            gbFieldLengthInfo.TabStop = false;
            gbFieldLengthInfo.Text = "Info";
            // 
            // label61
            // 
            label61.Location = new System.Drawing.Point(6, 16);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(378, 81);
            label61.TabIndex = 0;
            label61.Text = resources.GetString("label61.Text");
            // 
            // gbFieldLength
            // 
            gbFieldLength.Controls.Add(label60);
            gbFieldLength.Controls.Add(label59);
            gbFieldLength.Controls.Add(cmbFLField);
            gbFieldLength.Controls.Add(cmbFLType);
            gbFieldLength.Location = new System.Drawing.Point(6, 6);
            gbFieldLength.Name = "gbFieldLength";
            gbFieldLength.Size = new System.Drawing.Size(390, 53);
            gbFieldLength.TabIndex = 0;
            gbFieldLength.TabStop = false;
            gbFieldLength.Text = "Settings";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(146, 22);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(70, 13);
            label60.TabIndex = 34;
            label60.Text = "field length of";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(6, 22);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(42, 13);
            label59.TabIndex = 33;
            label59.Text = "Get the";
            // 
            // cmbFLField
            // 
            cmbFLField.DropDownHeight = 300;
            cmbFLField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFLField.FormattingEnabled = true;
            cmbFLField.IntegralHeight = false;
            cmbFLField.Location = new System.Drawing.Point(222, 19);
            cmbFLField.Name = "cmbFLField";
            cmbFLField.Size = new System.Drawing.Size(159, 21);
            cmbFLField.TabIndex = 32;
            // 
            // cmbFLType
            // 
            cmbFLType.DropDownHeight = 300;
            cmbFLType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFLType.FormattingEnabled = true;
            cmbFLType.IntegralHeight = false;
            cmbFLType.Location = new System.Drawing.Point(54, 19);
            cmbFLType.Name = "cmbFLType";
            cmbFLType.Size = new System.Drawing.Size(86, 21);
            cmbFLType.TabIndex = 31;
            // 
            // ttMain
            // 
            ttMain.AutomaticDelay = 0;
            ttMain.AutoPopDelay = 4100;
            ttMain.InitialDelay = 500;
            ttMain.ReshowDelay = 0;
            // 
            // gbFieldNames
            // 
            gbFieldNames.Controls.Add(label1);
            gbFieldNames.Controls.Add(rbFieldSortName);
            gbFieldNames.Controls.Add(rbFieldSortInx);
            gbFieldNames.Controls.Add(lsbFieldNames);
            gbFieldNames.Location = new System.Drawing.Point(12, 12);
            gbFieldNames.Name = "gbFieldNames";
            gbFieldNames.Size = new System.Drawing.Size(235, 334);
            gbFieldNames.TabIndex = 7;
            gbFieldNames.TabStop = false;
            gbFieldNames.Text = "Field Names";
            gbFieldNames.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 313);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(40, 13);
            label1.TabIndex = 7;
            label1.Text = "Sort by";
            // 
            // rbFieldSortName
            // 
            rbFieldSortName.AutoSize = true;
            rbFieldSortName.Location = new System.Drawing.Point(111, 311);
            rbFieldSortName.Name = "rbFieldSortName";
            rbFieldSortName.Size = new System.Drawing.Size(53, 17);
            rbFieldSortName.TabIndex = 6;
            rbFieldSortName.Text = "Name";
            rbFieldSortName.UseVisualStyleBackColor = true;
            // 
            // rbFieldSortInx
            // 
            rbFieldSortInx.AutoSize = true;
            rbFieldSortInx.Checked = true;
            rbFieldSortInx.Location = new System.Drawing.Point(54, 311);
            rbFieldSortInx.Name = "rbFieldSortInx";
            rbFieldSortInx.Size = new System.Drawing.Size(51, 17);
            rbFieldSortInx.TabIndex = 5;
            rbFieldSortInx.TabStop = true;
            rbFieldSortInx.Text = "Index";
            rbFieldSortInx.UseVisualStyleBackColor = true;
            // Only the Index radio has a handler. It fires when switching to Name as well, so one
            // handler covers re-sorting either way.
            rbFieldSortInx.CheckedChanged += rbFieldSortInx_CheckedChanged;
            // 
            // lsbFieldNames
            // 
            lsbFieldNames.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            lsbFieldNames.BackColor = System.Drawing.Color.White;
            // A fixed-width font keeps padded index and name columns aligned. ItemHeight 16
            // matches the 10-point font, and IntegralHeight false lets the anchored list resize
            // freely.
            lsbFieldNames.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lsbFieldNames.ForeColor = System.Drawing.Color.DarkGray;
            lsbFieldNames.FormattingEnabled = true;
            lsbFieldNames.IntegralHeight = false;
            lsbFieldNames.ItemHeight = 16;
            lsbFieldNames.Location = new System.Drawing.Point(6, 19);
            lsbFieldNames.Name = "lsbFieldNames";
            lsbFieldNames.Size = new System.Drawing.Size(222, 286);
            lsbFieldNames.TabIndex = 3;
            // 
            // txtTakeCount
            // 
            txtTakeCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // The take count is hidden and disabled. chkLimitInput's handler is the hook for
            // enabling it when "Only read in" is checked.
            txtTakeCount.Enabled = false;
            txtTakeCount.Location = new System.Drawing.Point(645, 547);
            txtTakeCount.Name = "txtTakeCount";
            txtTakeCount.Size = new System.Drawing.Size(61, 20);
            txtTakeCount.TabIndex = 21;
            txtTakeCount.Text = "1000";
            txtTakeCount.Visible = false;
            // The default take count is 1000. The numeric filter still applies once the box is
            // enabled.
            txtTakeCount.KeyPress += numericValidation_KeyPress;
            // 
            // chkLimitInput
            // 
            chkLimitInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            chkLimitInput.AutoSize = true;
            chkLimitInput.Location = new System.Drawing.Point(562, 549);
            chkLimitInput.Name = "chkLimitInput";
            chkLimitInput.Size = new System.Drawing.Size(82, 17);
            chkLimitInput.TabIndex = 20;
            chkLimitInput.Text = "Only read in";
            chkLimitInput.UseVisualStyleBackColor = true;
            chkLimitInput.Visible = false;
            chkLimitInput.CheckedChanged += chkLimitInput_CheckedChanged;
            // 
            // cmbRunAction
            // 
            cmbRunAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmbRunAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbRunAction.FormattingEnabled = true;
            // No item is selected here, so SelectedIndex is -1 until code chooses Run, Set or
            // Append.
            cmbRunAction.Items.AddRange(new object[] { "Run Query", "Set Query", "Append Query" });
            cmbRunAction.Location = new System.Drawing.Point(712, 547);
            cmbRunAction.Name = "cmbRunAction";
            cmbRunAction.Size = new System.Drawing.Size(100, 21);
            cmbRunAction.TabIndex = 22;
            // 
            // QuickFunctionDialog
            // 
            AcceptButton = btnDone;
            // Designed at 6 x 13 font units with Font scaling, so the layout grows in proportion
            // under larger system fonts.
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(986, 580);
            // The order of these Add calls sets the z-order: later controls lie behind earlier
            // ones where bounds overlap.
            Controls.Add(cmbRunAction);
            Controls.Add(txtTakeCount);
            Controls.Add(chkLimitInput);
            Controls.Add(gbFieldNames);
            Controls.Add(tabControl1);
            Controls.Add(btnCancel);
            Controls.Add(btnDone);
            // FixedDialog with no maximize or minimize box keeps the hand-placed absolute layout
            // at its designed size.
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "QuickFunctionDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            // CenterParent centres the dialog on its owner when it is shown modally with one.
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Quick Functions";
            // ResumeLayout(false) lifts the suspension without an immediate pass. The
            // PerformLayout calls that follow then lay out the containers holding AutoSize
            // children, once each.
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            gbViewSectionInfo.ResumeLayout(false);
            gbViewSection.ResumeLayout(false);
            gbViewSection.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tabPage2.ResumeLayout(false);
            gbFreqOfFieldInfo.ResumeLayout(false);
            gbFreqOfField.ResumeLayout(false);
            gbFreqOfField.PerformLayout();
            tabPage3.ResumeLayout(false);
            gbFindValueInFieldInfo.ResumeLayout(false);
            gbFindValueInField.ResumeLayout(false);
            gbFindValueInField.PerformLayout();
            tabPage4.ResumeLayout(false);
            gbFreqReportInfo.ResumeLayout(false);
            gbFreqReport.ResumeLayout(false);
            gbFreqReport.PerformLayout();
            gbFRStandardOptions.ResumeLayout(false);
            gbFRStandardOptions.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            tabPage5.ResumeLayout(false);
            gbLineCountInfo.ResumeLayout(false);
            tabPage6.ResumeLayout(false);
            gbViewEndOfFileInfo.ResumeLayout(false);
            tabPage7.ResumeLayout(false);
            gbSplitFileInfo.ResumeLayout(false);
            gbSplitFile.ResumeLayout(false);
            gbSplitFile.PerformLayout();
            tabPage8.ResumeLayout(false);
            gbModifyLayoutInfo.ResumeLayout(false);
            gbModifyLayout.ResumeLayout(false);
            gbModifyLayout.PerformLayout();
            gbMLOutputFile.ResumeLayout(false);
            gbMLOutputFile.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            gbMLHeaderFooter.ResumeLayout(false);
            gbMLHeaderFooter.PerformLayout();
            gbMLFileFormat.ResumeLayout(false);
            gbMLFileFormat.PerformLayout();
            tsMLFormatOptions.ResumeLayout(false);
            tsMLFormatOptions.PerformLayout();
            tabPage9.ResumeLayout(false);
            gbUpdateFieldInfo.ResumeLayout(false);
            gbUpdateField.ResumeLayout(false);
            gbUpdateField.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            gbUFWhere.ResumeLayout(false);
            gbUFWhere.PerformLayout();
            tabPage10.ResumeLayout(false);
            gbDuplicateValuesInfo.ResumeLayout(false);
            gbDuplicateValues.ResumeLayout(false);
            gbDuplicateValues.PerformLayout();
            tabPage11.ResumeLayout(false);
            gbValidateFieldCountInfo.ResumeLayout(false);
            gbValidateFieldCount.ResumeLayout(false);
            gbValidateFieldCount.PerformLayout();
            tabPage12.ResumeLayout(false);
            gbValidateLineLengthInfo.ResumeLayout(false);
            gbValidateLineLength.ResumeLayout(false);
            gbValidateLineLength.PerformLayout();
            tabPage13.ResumeLayout(false);
            gbFindCharTypeInfo.ResumeLayout(false);
            gbFindCharType.ResumeLayout(false);
            gbFindCharType.PerformLayout();
            tabPage14.ResumeLayout(false);
            gbFieldLengthInfo.ResumeLayout(false);
            gbFieldLength.ResumeLayout(false);
            gbFieldLength.PerformLayout();
            gbFieldNames.ResumeLayout(false);
            gbFieldNames.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
