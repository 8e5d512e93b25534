using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    public partial class MainForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            msMain = new MenuStrip();
            tsmiFile = new ToolStripMenuItem();
            tsmiOpenFile = new ToolStripMenuItem();
            tssRecentFiles = new ToolStripSeparator();
            tssExit = new ToolStripSeparator();
            tsmiExit = new ToolStripMenuItem();
            tsmiEdit = new ToolStripMenuItem();
            tsmiQCut = new ToolStripMenuItem();
            tsmiQCopy = new ToolStripMenuItem();
            tsmiQPaste = new ToolStripMenuItem();
            tsmiQSelectAll = new ToolStripMenuItem();
            tsmiEditCustomTemplates = new ToolStripMenuItem();
            tsmiPreferences = new ToolStripMenuItem();
            tsmiQuery = new ToolStripMenuItem();
            tsmiRunQuery = new ToolStripMenuItem();
            tsmiRunWithSource = new ToolStripMenuItem();
            tsmiStopQuery = new ToolStripMenuItem();
            tsmiParseQuery = new ToolStripMenuItem();
            tsmiTest = new ToolStripMenuItem();
            tsmiSetOutputFormat = new ToolStripMenuItem();
            tsmiWriteToFile = new ToolStripMenuItem();
            tsmiAppend = new ToolStripMenuItem();
            tsmiSaveResultsToFile = new ToolStripMenuItem();
            tsmiAppendResultsToFile = new ToolStripMenuItem();
            tsmiQuickFunctions = new ToolStripMenuItem();
            tsmiQFLineCount = new ToolStripMenuItem();
            tsmiQFViewSection = new ToolStripMenuItem();
            tsmiQFViewEndOfFile = new ToolStripMenuItem();
            tsmiQFDistinctValues = new ToolStripMenuItem();
            tsmiQFDuplicateValues = new ToolStripMenuItem();
            tsmiQFFreqReport = new ToolStripMenuItem();
            tsmiQFFindLinesWhere = new ToolStripMenuItem();
            tsmiQFFieldLength = new ToolStripMenuItem();
            tsmiQFFindCharacterType = new ToolStripMenuItem();
            tsmiQFValidateFieldCount = new ToolStripMenuItem();
            tsmiQFValidateLineLength = new ToolStripMenuItem();
            tsmiQFModifyLayout = new ToolStripMenuItem();
            tsmiQFUpdateFields = new ToolStripMenuItem();
            tsmiQFSplitFile = new ToolStripMenuItem();
            tsmiHelp = new ToolStripMenuItem();
            tsmiQuickStartGuide = new ToolStripMenuItem();
            tsmiUserManual = new ToolStripMenuItem();
            tsmiFAQ = new ToolStripMenuItem();
            tsmiRegister = new ToolStripMenuItem();
            tsmiCheckForUpdates = new ToolStripMenuItem();
            tsmiAbout = new ToolStripMenuItem();
            tsFilePath = new ToolStrip();
            tslFilePath = new ToolStripLabel();
            txtFilePath = new ToolStripTextBox();
            tsOutputPath = new ToolStrip();
            tslOutputPath = new ToolStripLabel();
            txtOutputPath = new ToolStripTextBox();
            tsbOpenOutput = new ToolStripButton();
            tsFileProperties = new ToolStrip();
            tsbDelimited = new ToolStripButton();
            tsbFixed = new ToolStripButton();
            tslDelimiter = new ToolStripLabel();
            txtDelimiter = new ToolStripTextBox();
            tsbHeader = new ToolStripButton();
            tsbQuoted = new ToolStripButton();
            tsbTrimFields = new ToolStripButton();
            tsbUpperCase = new ToolStripButton();
            tsbMultiEol = new ToolStripButton();
            tsbUseUTF8 = new ToolStripButton();
            tsbRun = new ToolStripButton();
            tsQuickFunctions = new ToolStrip();
            tsbQueryHistory = new ToolStripButton();
            tsbQFLineCount = new ToolStripButton();
            tsbQFDistinctValues = new ToolStripButton();
            tsbQFFreqReport = new ToolStripButton();
            tsbQFFindLinesWhere = new ToolStripButton();
            scMain = new SplitContainer();
            scQueryInfo = new SplitContainer();
            tsHelp = new ToolStrip();
            cmbHelpCategory = new ToolStripComboBox();
            cmbHelpItem = new ToolStripComboBox();
            tsbPasteHelpItem = new ToolStripButton();
            txtQuery = new Controls.SyntaxHighlightRichTextBox();
            tcBottomPane = new TabControl();
            tpPreview = new TabPage();
            txtPreview = new RichTextBox();
            tpResults = new TabPage();
            txtResults = new RichTextBox();
            cmsBottomPane = new ContextMenuStrip(components);
            tsmiBPCopy = new ToolStripMenuItem();
            tsmiBPSelectAll = new ToolStripMenuItem();
            tsmiNormalize = new ToolStripMenuItem();
            pnlBottomButtons = new Panel();
            btnRefresh = new Button();
            btnNormalize = new Button();
            btnResultHistBack = new Button();
            btnResultHistForward = new Button();
            tsFields = new ToolStrip();
            tsbFieldViewNum = new ToolStripButton();
            tsbFieldViewAlpha = new ToolStripButton();
            tsbSetFields = new ToolStripButton();
            tsbFieldCBCSV = new ToolStripButton();
            tsbFieldCBList = new ToolStripButton();
            tsbFieldToCBCustom = new ToolStripButton();
            lsbFieldNames = new ListBox();
            cmsFields = new ContextMenuStrip(components);
            tsmiCopyFieldName = new ToolStripMenuItem();
            ssMain = new StatusStrip();
            tslCursorPos = new ToolStripStatusLabel();
            tslCurInputLineCap = new ToolStripStatusLabel();
            tslCurInputLine = new ToolStripStatusLabel();
            tslLinesPerHourCap = new ToolStripStatusLabel();
            tslLinesPerHour = new ToolStripStatusLabel();
            tslTimeRemainingCap = new ToolStripStatusLabel();
            tslTimeRemaining = new ToolStripStatusLabel();
            tslRunTimeCap = new ToolStripStatusLabel();
            tslRunTime = new ToolStripStatusLabel();
            tspbRunning = new ToolStripProgressBar();
            tmrRunTime = new Timer(components);
            tmrCurInputLine = new Timer(components);
            bwQuery = new System.ComponentModel.BackgroundWorker();
            dlgOpenFile = new OpenFileDialog();
            dlgSaveFile = new SaveFileDialog();
            msMain.SuspendLayout();
            tsFilePath.SuspendLayout();
            tsOutputPath.SuspendLayout();
            tsFileProperties.SuspendLayout();
            tsQuickFunctions.SuspendLayout();
            scMain.Panel1.SuspendLayout();
            scMain.Panel2.SuspendLayout();
            scMain.SuspendLayout();
            scQueryInfo.Panel1.SuspendLayout();
            scQueryInfo.Panel2.SuspendLayout();
            scQueryInfo.SuspendLayout();
            tsHelp.SuspendLayout();
            tcBottomPane.SuspendLayout();
            tpPreview.SuspendLayout();
            tpResults.SuspendLayout();
            cmsBottomPane.SuspendLayout();
            pnlBottomButtons.SuspendLayout();
            tsFields.SuspendLayout();
            cmsFields.SuspendLayout();
            ssMain.SuspendLayout();
            SuspendLayout();
            // 
            // msMain
            // 
            msMain.Items.AddRange(new ToolStripItem[] { tsmiFile, tsmiEdit, tsmiQuery, tsmiQuickFunctions, tsmiHelp });
            msMain.Name = "msMain";
            // 
            // tsmiFile
            // 
            tsmiFile.DropDownItems.AddRange(new ToolStripItem[] { tsmiOpenFile, tssRecentFiles, tssExit, tsmiExit });
            tsmiFile.Text = "&File";
            tsmiOpenFile.ShortcutKeys = Keys.Control | Keys.O;
            tsmiOpenFile.Text = "&Open...";
            tsmiOpenFile.Click += new EventHandler(tsmiOpenFile_Click);
            tsmiExit.Text = "E&xit";
            tsmiExit.Click += new EventHandler(tsmiExit_Click);
            // 
            // tsmiEdit
            // 
            tsmiEdit.DropDownItems.AddRange(new ToolStripItem[] { tsmiQCut, tsmiQCopy, tsmiQPaste, tsmiQSelectAll, new ToolStripSeparator(), tsmiEditCustomTemplates, tsmiPreferences });
            tsmiEdit.Text = "&Edit";
            tsmiQCut.Text = "Cu&t";
            tsmiQCut.Click += new EventHandler(tsmiQCut_Click);
            tsmiQCopy.Text = "&Copy";
            tsmiQCopy.Click += new EventHandler(tsmiQCopy_Click);
            tsmiQPaste.Text = "&Paste";
            tsmiQPaste.Click += new EventHandler(tsmiQPaste_Click);
            tsmiQSelectAll.Text = "Select &All";
            tsmiQSelectAll.Click += new EventHandler(tsmiQSelectAll_Click);
            tsmiEditCustomTemplates.Text = "Custom &Templates...";
            tsmiEditCustomTemplates.Click += new EventHandler(tsmiEditCustomTemplates_Click);
            tsmiPreferences.Text = "P&references...";
            tsmiPreferences.Click += new EventHandler(tsmiPreferences_Click);
            // 
            // tsmiQuery
            // 
            tsmiQuery.DropDownItems.AddRange(new ToolStripItem[] { tsmiRunQuery, tsmiRunWithSource, tsmiStopQuery, tsmiParseQuery, tsmiTest, new ToolStripSeparator(),
                tsmiSetOutputFormat, tsmiWriteToFile, tsmiAppend, new ToolStripSeparator(), tsmiSaveResultsToFile, tsmiAppendResultsToFile });
            tsmiQuery.Text = "&Query";
            tsmiRunQuery.ShortcutKeys = Keys.F5;
            tsmiRunQuery.Text = "&Run";
            tsmiRunQuery.Click += new EventHandler(tsmiRunQuery_Click);
            tsmiRunWithSource.ShortcutKeys = Keys.Control | Keys.F5;
            tsmiRunWithSource.Text = "Run With &Source";
            tsmiRunWithSource.Click += new EventHandler(tsmiRunWithSource_Click);
            tsmiStopQuery.Enabled = false;
            tsmiStopQuery.ShortcutKeys = Keys.Shift | Keys.F5;
            tsmiStopQuery.Text = "S&top";
            tsmiStopQuery.Click += new EventHandler(tsmiStopQuery_Click);
            tsmiParseQuery.ShortcutKeys = Keys.F6;
            tsmiParseQuery.Text = "&Parse";
            tsmiParseQuery.Click += new EventHandler(tsmiParseQuery_Click);
            tsmiTest.ShortcutKeys = Keys.F7;
            tsmiTest.Text = "T&est";
            tsmiTest.Click += new EventHandler(tsmiTest_Click);
            tsmiSetOutputFormat.Text = "Set &Output Format...";
            tsmiSetOutputFormat.Click += new EventHandler(tsmiSetOutputFormat_Click);
            tsmiWriteToFile.CheckOnClick = true;
            tsmiWriteToFile.Text = "&Write To File";
            tsmiAppend.CheckOnClick = true;
            tsmiAppend.Text = "&Append";
            tsmiAppend.CheckedChanged += new EventHandler(tsmiAppend_CheckedChanged);
            tsmiAppend.Click += new EventHandler(tsmiAppend_Click);
            tsmiSaveResultsToFile.Text = "Sa&ve Results To File";
            tsmiSaveResultsToFile.Click += new EventHandler(tsmiSaveResultsToFile_Click);
            tsmiAppendResultsToFile.Text = "Appe&nd Results To File";
            tsmiAppendResultsToFile.Click += new EventHandler(tsmiAppendResultsToFile_Click);
            // 
            // tsmiQuickFunctions
            // 
            tsmiQuickFunctions.DropDownItems.AddRange(new ToolStripItem[] { tsmiQFLineCount, tsmiQFViewSection, tsmiQFViewEndOfFile, tsmiQFDistinctValues, tsmiQFDuplicateValues,
                tsmiQFFreqReport, tsmiQFFindLinesWhere, tsmiQFFieldLength, tsmiQFFindCharacterType, tsmiQFValidateFieldCount, tsmiQFValidateLineLength, tsmiQFModifyLayout,
                tsmiQFUpdateFields, tsmiQFSplitFile });
            tsmiQuickFunctions.Text = "Quick &Functions";
            tsmiQFLineCount.Text = "Line Count";
            tsmiQFLineCount.Click += new EventHandler(tsmiQFLineCount_Click);
            tsmiQFViewSection.Text = "View Section";
            tsmiQFViewSection.Click += new EventHandler(tsmiQFViewSection_Click);
            tsmiQFViewEndOfFile.Text = "View End of File";
            tsmiQFViewEndOfFile.Click += new EventHandler(tsmiQFViewEndOfFile_Click);
            tsmiQFDistinctValues.Text = "Distinct Values";
            tsmiQFDistinctValues.Click += new EventHandler(tsmiQFDistinctValues_Click);
            tsmiQFDuplicateValues.Text = "Duplicate Values";
            tsmiQFDuplicateValues.Click += new EventHandler(tsmiQFDuplicateValues_Click);
            tsmiQFFreqReport.Text = "Frequency Report";
            tsmiQFFreqReport.Click += new EventHandler(tsmiQFFreqReport_Click);
            tsmiQFFindLinesWhere.Text = "Find Lines Where...";
            tsmiQFFindLinesWhere.Click += new EventHandler(tsmiQFFindLinesWhere_Click);
            tsmiQFFieldLength.Text = "Field Length";
            tsmiQFFieldLength.Click += new EventHandler(tsmiQFFieldLength_Click);
            tsmiQFFindCharacterType.Text = "Find Character Type";
            tsmiQFFindCharacterType.Click += new EventHandler(tsmiQFFindCharacterType_Click);
            tsmiQFValidateFieldCount.Text = "Validate Field Count";
            tsmiQFValidateFieldCount.Click += new EventHandler(tsmiQFValidateFieldCount_Click);
            tsmiQFValidateLineLength.Text = "Validate Line Length";
            tsmiQFValidateLineLength.Click += new EventHandler(tsmiQFValidateLineLength_Click);
            tsmiQFModifyLayout.Text = "Modify Layout";
            tsmiQFModifyLayout.Click += new EventHandler(tsmiQFModifyLayout_Click);
            tsmiQFUpdateFields.Text = "Update Fields";
            tsmiQFUpdateFields.Click += new EventHandler(tsmiQFUpdateFields_Click);
            tsmiQFSplitFile.Text = "Split File";
            tsmiQFSplitFile.Click += new EventHandler(tsmiQFSplitFile_Click);
            // 
            // tsmiHelp
            // 
            tsmiHelp.DropDownItems.AddRange(new ToolStripItem[] { tsmiQuickStartGuide, tsmiUserManual, tsmiFAQ, new ToolStripSeparator(), tsmiRegister, tsmiCheckForUpdates, tsmiAbout });
            tsmiHelp.Text = "&Help";
            tsmiQuickStartGuide.Text = "&Quick Start Guide";
            tsmiQuickStartGuide.Click += new EventHandler(tsmiQuickStartGuide_Click);
            tsmiUserManual.Text = "&User Manual";
            tsmiUserManual.Click += new EventHandler(tsmiUserManual_Click);
            tsmiFAQ.Text = "&FAQ";
            tsmiFAQ.Click += new EventHandler(tsmiFAQ_Click);
            tsmiRegister.Text = "&Register...";
            tsmiRegister.Click += new EventHandler(tsmiRegister_Click);
            tsmiCheckForUpdates.Text = "&Check for Updates...";
            tsmiCheckForUpdates.Click += new EventHandler(tsmiCheckForUpdates_Click);
            tsmiAbout.Text = "&About";
            tsmiAbout.Click += new EventHandler(tsmiAbout_Click);
            // 
            // tsFilePath
            // 
            tsFilePath.GripStyle = ToolStripGripStyle.Hidden;
            tsFilePath.Items.AddRange(new ToolStripItem[] { tslFilePath, txtFilePath });
            tslFilePath.Text = "Input:";
            txtFilePath.Size = new Size(880, 25);
            // Mono sizes tool strip text boxes to their text, but not below MinimumSize
            txtFilePath.TextBox.MinimumSize = new Size(600, 0);
            txtFilePath.TextChanged += new EventHandler(txtFilePath_TextChanged);
            txtFilePath.KeyPress += new KeyPressEventHandler(txtFilePath_KeyPress);
            txtFilePath.Leave += new EventHandler(txtFilePath_Leave);
            // 
            // tsOutputPath
            // 
            tsOutputPath.GripStyle = ToolStripGripStyle.Hidden;
            tsOutputPath.Items.AddRange(new ToolStripItem[] { tslOutputPath, txtOutputPath, tsbOpenOutput });
            tslOutputPath.Text = "Output:";
            txtOutputPath.Size = new Size(880, 25);
            txtOutputPath.TextBox.MinimumSize = new Size(600, 0);
            txtOutputPath.TextChanged += new EventHandler(txtFilePath_TextChanged);
            txtOutputPath.KeyPress += new KeyPressEventHandler(txtOutputPath_KeyPress);
            txtOutputPath.Leave += new EventHandler(txtOutputPath_Leave);
            tsbOpenOutput.Text = "...";
            tsbOpenOutput.ToolTipText = "Choose the output file";
            tsbOpenOutput.Click += new EventHandler(tsbOpenOutput_Click);
            // 
            // tsFileProperties
            // 
            tsFileProperties.GripStyle = ToolStripGripStyle.Hidden;
            tsFileProperties.Items.AddRange(new ToolStripItem[] { tsbDelimited, tsbFixed, tslDelimiter, txtDelimiter, new ToolStripSeparator(), tsbHeader, tsbQuoted, tsbTrimFields,
                tsbUpperCase, tsbMultiEol, tsbUseUTF8, new ToolStripSeparator(), tsbRun });
            tsbDelimited.Checked = true;
            tsbDelimited.CheckOnClick = true;
            tsbDelimited.Text = "Delimited";
            tsbDelimited.CheckedChanged += new EventHandler(tsbDelimited_CheckedChanged);
            tsbFixed.CheckOnClick = true;
            tsbFixed.Text = "Fixed";
            tsbFixed.CheckedChanged += new EventHandler(tsbFixed_CheckedChanged);
            tslDelimiter.Text = "Delimiter:";
            txtDelimiter.MaxLength = 1;
            txtDelimiter.Size = new Size(25, 25);
            txtDelimiter.TextBox.MinimumSize = new Size(25, 0);
            txtDelimiter.Text = ",";
            txtDelimiter.ToolTipText = "T = tab";
            txtDelimiter.KeyPress += new KeyPressEventHandler(txtDelimiter_KeyPress);
            txtDelimiter.TextChanged += new EventHandler(txtDelimiter_TextChanged);
            txtDelimiter.MouseUp += new MouseEventHandler(txtDelimiter_MouseUp);
            tsbHeader.CheckOnClick = true;
            tsbHeader.Text = "Header";
            tsbHeader.CheckedChanged += new EventHandler(tsbHeader_CheckedChanged);
            tsbHeader.Click += new EventHandler(tsbHeader_Click);
            tsbQuoted.CheckOnClick = true;
            tsbQuoted.Text = "Quoted";
            tsbQuoted.CheckedChanged += new EventHandler(tsbQuoted_CheckedChanged);
            tsbQuoted.Click += new EventHandler(tsbQuoted_Click);
            tsbTrimFields.CheckOnClick = true;
            tsbTrimFields.Text = "Trim";
            tsbTrimFields.CheckedChanged += new EventHandler(tsbTrimFields_CheckedChanged);
            tsbUpperCase.CheckOnClick = true;
            tsbUpperCase.Text = "Upper Case";
            tsbUpperCase.CheckedChanged += new EventHandler(tsbUpperCase_CheckedChanged);
            tsbMultiEol.CheckOnClick = true;
            tsbMultiEol.Text = "Multi EOL";
            tsbMultiEol.CheckedChanged += new EventHandler(tsbMultiEol_CheckedChanged);
            tsbUseUTF8.CheckOnClick = true;
            tsbUseUTF8.Text = "UTF-8";
            tsbUseUTF8.CheckedChanged += new EventHandler(tsbUseUTF8_CheckedChanged);
            tsbRun.Enabled = false;
            tsbRun.Text = "Run";
            tsbRun.Click += new EventHandler(tsmiRunQuery_Click);
            // 
            // tsQuickFunctions
            // 
            tsQuickFunctions.GripStyle = ToolStripGripStyle.Hidden;
            tsQuickFunctions.Items.AddRange(new ToolStripItem[] { tsbQueryHistory, new ToolStripSeparator(), tsbQFLineCount, tsbQFDistinctValues, tsbQFFreqReport, tsbQFFindLinesWhere });
            tsbQueryHistory.Text = "Query History";
            tsbQueryHistory.Click += new EventHandler(tsbQueryHistory_Click);
            tsbQFLineCount.Text = "Line Count";
            tsbQFLineCount.Click += new EventHandler(tsmiQFLineCount_Click);
            tsbQFDistinctValues.Text = "Distinct Values";
            tsbQFDistinctValues.Click += new EventHandler(tsmiQFDistinctValues_Click);
            tsbQFFreqReport.Text = "Frequency Report";
            tsbQFFreqReport.Click += new EventHandler(tsmiQFFreqReport_Click);
            tsbQFFindLinesWhere.Text = "Find Lines Where";
            tsbQFFindLinesWhere.Click += new EventHandler(tsmiQFFindLinesWhere_Click);
            // 
            // scMain
            // 
            scMain.Dock = DockStyle.Fill;
            scMain.FixedPanel = FixedPanel.Panel2;
            scMain.Panel1.Controls.Add(scQueryInfo);
            scMain.Panel2.Controls.Add(lsbFieldNames);
            scMain.Panel2.Controls.Add(tsFields);
            scMain.Size = new Size(984, 520);
            scMain.SplitterDistance = 704;
            scMain.SplitterMoved += new SplitterEventHandler(scMain_SplitterMoved);
            // 
            // scQueryInfo
            // 
            scQueryInfo.Dock = DockStyle.Fill;
            scQueryInfo.Orientation = Orientation.Horizontal;
            scQueryInfo.Panel1.Controls.Add(txtQuery);
            scQueryInfo.Panel1.Controls.Add(tsHelp);
            scQueryInfo.Panel2.Controls.Add(tcBottomPane);
            scQueryInfo.Panel2.Controls.Add(pnlBottomButtons);
            scQueryInfo.Size = new Size(704, 520);
            scQueryInfo.SplitterDistance = 220;
            scQueryInfo.SplitterMoved += new SplitterEventHandler(scQueryInfo_SplitterMoved);
            // 
            // tsHelp
            // 
            tsHelp.GripStyle = ToolStripGripStyle.Hidden;
            tsHelp.Items.AddRange(new ToolStripItem[] { cmbHelpCategory, cmbHelpItem, tsbPasteHelpItem });
            cmbHelpCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbHelpCategory.Size = new Size(180, 25);
            cmbHelpCategory.SelectedIndexChanged += new EventHandler(cmbHelpCategory_SelectedIndexChanged);
            cmbHelpItem.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbHelpItem.Size = new Size(300, 25);
            cmbHelpItem.SelectedIndexChanged += new EventHandler(cmbHelpItem_SelectedIndexChanged);
            tsbPasteHelpItem.Text = "Paste";
            tsbPasteHelpItem.ToolTipText = "Paste the help item into the query";
            tsbPasteHelpItem.Click += new EventHandler(tsbPasteHelpItem_Click);
            // 
            // txtQuery
            // 
            txtQuery.AcceptsTab = true;
            txtQuery.Dock = DockStyle.Fill;
            txtQuery.Font = new Font("Courier New", 9.75F);
            txtQuery.Name = "txtQuery";
            txtQuery.TextChanged += new EventHandler(txtQuery_TextChanged);
            // 
            // tcBottomPane
            // 
            tcBottomPane.Controls.Add(tpPreview);
            tcBottomPane.Controls.Add(tpResults);
            tcBottomPane.Dock = DockStyle.Fill;
            tcBottomPane.SelectedIndexChanged += new EventHandler(tcBottomPane_SelectedIndexChanged);
            tpPreview.Controls.Add(txtPreview);
            tpPreview.Text = "Preview";
            tpResults.Controls.Add(txtResults);
            tpResults.Text = "Results";
            // 
            // txtPreview
            // 
            txtPreview.ContextMenuStrip = cmsBottomPane;
            txtPreview.DetectUrls = false;
            txtPreview.Dock = DockStyle.Fill;
            txtPreview.Font = new Font("Courier New", 9.75F);
            txtPreview.WordWrap = false;
            txtPreview.MouseClick += new MouseEventHandler(txtPreview_MouseClick);
            txtPreview.KeyUp += new KeyEventHandler(txtPreview_KeyUp);
            txtPreview.TextChanged += new EventHandler(txtPreview_TextChanged);
            // 
            // txtResults
            // 
            txtResults.ContextMenuStrip = cmsBottomPane;
            txtResults.Dock = DockStyle.Fill;
            txtResults.Font = new Font("Courier New", 9.75F);
            txtResults.WordWrap = false;
            txtResults.LinkClicked += new LinkClickedEventHandler(txtResults_LinkClicked);
            txtResults.TextChanged += new EventHandler(txtResults_TextChanged);
            // 
            // cmsBottomPane
            // 
            cmsBottomPane.Items.AddRange(new ToolStripItem[] { tsmiBPCopy, tsmiBPSelectAll, tsmiNormalize });
            tsmiBPCopy.Text = "&Copy";
            tsmiBPCopy.Click += new EventHandler(tsmiBPCopy_Click);
            tsmiBPSelectAll.Text = "Select &All";
            tsmiBPSelectAll.Click += new EventHandler(tsmiBPSelectAll_Click);
            tsmiNormalize.Text = "&Normalize";
            tsmiNormalize.Click += new EventHandler(tsmiNormalize_Click);
            // 
            // pnlBottomButtons
            // 
            pnlBottomButtons.Controls.Add(btnRefresh);
            pnlBottomButtons.Controls.Add(btnNormalize);
            pnlBottomButtons.Controls.Add(btnResultHistBack);
            pnlBottomButtons.Controls.Add(btnResultHistForward);
            pnlBottomButtons.Dock = DockStyle.Bottom;
            pnlBottomButtons.Size = new Size(704, 30);
            btnRefresh.Location = new Point(3, 3);
            btnRefresh.Size = new Size(75, 24);
            btnRefresh.Text = "Refresh";
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnNormalize.Location = new Point(84, 3);
            btnNormalize.Size = new Size(75, 24);
            btnNormalize.Text = "Normalize";
            btnNormalize.Click += new EventHandler(btnNormalize_Click);
            btnResultHistBack.Enabled = false;
            btnResultHistBack.Location = new Point(175, 3);
            btnResultHistBack.Size = new Size(30, 24);
            btnResultHistBack.Text = "<";
            btnResultHistBack.Click += new EventHandler(btnResultHistBack_Click);
            btnResultHistForward.Enabled = false;
            btnResultHistForward.Location = new Point(208, 3);
            btnResultHistForward.Size = new Size(30, 24);
            btnResultHistForward.Text = ">";
            btnResultHistForward.Click += new EventHandler(btnResultHistForward_Click);
            // 
            // tsFields
            // 
            tsFields.GripStyle = ToolStripGripStyle.Hidden;
            tsFields.Items.AddRange(new ToolStripItem[] { tsbFieldViewNum, tsbFieldViewAlpha, tsbSetFields, tsbFieldCBCSV, tsbFieldCBList, tsbFieldToCBCustom });
            tsbFieldViewNum.Checked = true;
            tsbFieldViewNum.Text = "#";
            tsbFieldViewNum.ToolTipText = "Numeric order";
            tsbFieldViewNum.Click += new EventHandler(tsbFieldViewNum_Click);
            tsbFieldViewAlpha.Text = "A-Z";
            tsbFieldViewAlpha.ToolTipText = "Alphabetic order";
            tsbFieldViewAlpha.Click += new EventHandler(tsbFieldViewAlpha_Click);
            tsbSetFields.Text = "Set";
            tsbSetFields.ToolTipText = "Set the field names (fixed: add the text selected in the preview as a field)";
            tsbSetFields.Click += new EventHandler(tsbSetFields_Click);
            tsbFieldCBCSV.Text = "CSV";
            tsbFieldCBCSV.ToolTipText = "Copy the fields as CSV";
            tsbFieldCBCSV.Click += new EventHandler(tsbFieldCBCSV_Click);
            tsbFieldCBList.Text = "List";
            tsbFieldCBList.ToolTipText = "Copy the fields as a list";
            tsbFieldCBList.Click += new EventHandler(tsbFieldCBList_Click);
            tsbFieldToCBCustom.Text = "Custom";
            tsbFieldToCBCustom.ToolTipText = "Copy the fields in a custom format";
            tsbFieldToCBCustom.Click += new EventHandler(tsbFieldToCBCustom_Click);
            // 
            // lsbFieldNames
            // 
            lsbFieldNames.ContextMenuStrip = cmsFields;
            lsbFieldNames.Dock = DockStyle.Fill;
            lsbFieldNames.IntegralHeight = false;
            cmsFields.Items.AddRange(new ToolStripItem[] { tsmiCopyFieldName });
            tsmiCopyFieldName.Text = "&Copy Field Name";
            tsmiCopyFieldName.Click += new EventHandler(tsmiCopyFieldName_Click);
            // 
            // ssMain
            // 
            ssMain.Items.AddRange(new ToolStripItem[] { tslCursorPos, tslCurInputLineCap, tslCurInputLine, tslLinesPerHourCap, tslLinesPerHour, tslTimeRemainingCap, tslTimeRemaining,
                tslRunTimeCap, tslRunTime, tspbRunning });
            tslCursorPos.Spring = true;
            tslCursorPos.TextAlign = ContentAlignment.MiddleLeft;
            tslCurInputLineCap.Text = "Line:";
            tslCurInputLine.Text = "0";
            tslLinesPerHourCap.Text = "Lines/Hour:";
            tslTimeRemainingCap.Text = "Remaining:";
            tslRunTimeCap.Text = "Run Time:";
            tslRunTime.Text = "00:00:00";
            // 
            // timers, worker and file dialogs
            // 
            tmrRunTime.Interval = 1000;
            tmrRunTime.Tick += new EventHandler(tmrRunTime_Tick);
            tmrCurInputLine.Interval = 500;
            tmrCurInputLine.Tick += new EventHandler(tmrCurInputLine_Tick);
            bwQuery.WorkerSupportsCancellation = true;
            bwQuery.DoWork += new System.ComponentModel.DoWorkEventHandler(bwQuery_DoWork);
            bwQuery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bwQuery_RunWorkerCompleted);
            dlgOpenFile.FileName = "";
            dlgOpenFile.Filter = "Text files (*.txt;*.csv)|*.txt;*.csv|All files (*.*)|*.*";
            dlgSaveFile.Filter = "Text files (*.txt;*.csv)|*.txt;*.csv|All files (*.*)|*.*";
            // 
            // MainForm
            // 
            ClientSize = new Size(984, 661);
            Controls.Add(scMain);
            Controls.Add(tsQuickFunctions);
            Controls.Add(tsFileProperties);
            Controls.Add(tsOutputPath);
            Controls.Add(tsFilePath);
            Controls.Add(msMain);
            Controls.Add(ssMain);
            MainMenuStrip = msMain;
            Name = "MainForm";
            Text = "File Query";
            Load += new EventHandler(MainForm_Load);
            ResizeEnd += new EventHandler(MainForm_ResizeEnd);
            msMain.ResumeLayout(false);
            msMain.PerformLayout();
            tsFilePath.ResumeLayout(false);
            tsFilePath.PerformLayout();
            tsOutputPath.ResumeLayout(false);
            tsOutputPath.PerformLayout();
            tsFileProperties.ResumeLayout(false);
            tsFileProperties.PerformLayout();
            tsQuickFunctions.ResumeLayout(false);
            tsQuickFunctions.PerformLayout();
            scMain.Panel1.ResumeLayout(false);
            scMain.Panel2.ResumeLayout(false);
            scMain.Panel2.PerformLayout();
            scMain.ResumeLayout(false);
            scQueryInfo.Panel1.ResumeLayout(false);
            scQueryInfo.Panel1.PerformLayout();
            scQueryInfo.Panel2.ResumeLayout(false);
            scQueryInfo.ResumeLayout(false);
            tsHelp.ResumeLayout(false);
            tsHelp.PerformLayout();
            tcBottomPane.ResumeLayout(false);
            tpPreview.ResumeLayout(false);
            tpResults.ResumeLayout(false);
            cmsBottomPane.ResumeLayout(false);
            pnlBottomButtons.ResumeLayout(false);
            tsFields.ResumeLayout(false);
            tsFields.PerformLayout();
            cmsFields.ResumeLayout(false);
            ssMain.ResumeLayout(false);
            ssMain.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private MenuStrip msMain;
        private ToolStripMenuItem tsmiFile, tsmiOpenFile, tsmiExit, tsmiEdit, tsmiQCut, tsmiQCopy, tsmiQPaste, tsmiQSelectAll, tsmiEditCustomTemplates, tsmiPreferences;
        private ToolStripMenuItem tsmiQuery, tsmiRunQuery, tsmiRunWithSource, tsmiStopQuery, tsmiParseQuery, tsmiTest, tsmiSetOutputFormat, tsmiWriteToFile, tsmiAppend,
            tsmiSaveResultsToFile, tsmiAppendResultsToFile;
        private ToolStripMenuItem tsmiQuickFunctions, tsmiQFLineCount, tsmiQFViewSection, tsmiQFViewEndOfFile, tsmiQFDistinctValues, tsmiQFDuplicateValues, tsmiQFFreqReport,
            tsmiQFFindLinesWhere, tsmiQFFieldLength, tsmiQFFindCharacterType, tsmiQFValidateFieldCount, tsmiQFValidateLineLength, tsmiQFModifyLayout, tsmiQFUpdateFields, tsmiQFSplitFile;
        private ToolStripMenuItem tsmiHelp, tsmiQuickStartGuide, tsmiUserManual, tsmiFAQ, tsmiRegister, tsmiCheckForUpdates, tsmiAbout, tsmiBPCopy, tsmiBPSelectAll, tsmiNormalize,
            tsmiCopyFieldName;
        private ToolStripSeparator tssRecentFiles, tssExit;
        private ToolStrip tsFilePath, tsOutputPath, tsFileProperties, tsQuickFunctions, tsHelp, tsFields;
        private ToolStripLabel tslFilePath, tslOutputPath, tslDelimiter;
        private ToolStripTextBox txtFilePath, txtOutputPath, txtDelimiter;
        private ToolStripButton tsbOpenOutput, tsbDelimited, tsbFixed, tsbHeader, tsbQuoted, tsbTrimFields, tsbUpperCase, tsbMultiEol, tsbUseUTF8, tsbRun, tsbQueryHistory,
            tsbQFLineCount, tsbQFDistinctValues, tsbQFFreqReport, tsbQFFindLinesWhere, tsbPasteHelpItem, tsbFieldViewNum, tsbFieldViewAlpha, tsbSetFields, tsbFieldCBCSV,
            tsbFieldCBList, tsbFieldToCBCustom;
        private ToolStripComboBox cmbHelpCategory, cmbHelpItem;
        private SplitContainer scMain, scQueryInfo;
        private Controls.SyntaxHighlightRichTextBox txtQuery;
        private TabControl tcBottomPane;
        private TabPage tpPreview, tpResults;
        private RichTextBox txtPreview, txtResults;
        private ContextMenuStrip cmsBottomPane, cmsFields;
        private Panel pnlBottomButtons;
        private Button btnRefresh, btnNormalize, btnResultHistBack, btnResultHistForward;
        private ListBox lsbFieldNames;
        private StatusStrip ssMain;
        private ToolStripStatusLabel tslCursorPos, tslCurInputLineCap, tslCurInputLine, tslLinesPerHourCap, tslLinesPerHour, tslTimeRemainingCap, tslTimeRemaining, tslRunTimeCap,
            tslRunTime;
        private ToolStripProgressBar tspbRunning;
        private Timer tmrRunTime, tmrCurInputLine;
        private System.ComponentModel.BackgroundWorker bwQuery;
        private OpenFileDialog dlgOpenFile;
        private SaveFileDialog dlgSaveFile;
    }
}
