/*
 * Shows the saved query files in a list box and returns the one the user picks, along with whether
 * to run it, set it or append it. GetHistoricQuery fills the list through loadHistory, shows the
 * form modally and, on OK, reads the selection. The three buttons all go through close, which
 * stores the action in the runAction field before setting DialogResult, so the field is already
 * set when ShowDialog returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    public partial class QueryHistoryDialog : Form
    {
        /// <summary>
        /// Set only by close and read only after ShowDialog has returned OK.
        /// </summary>
        private QFRunAction runAction;

        public QueryHistoryDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the saved runs, newest first; returns the chosen one with Run, Set or Append.
        /// </summary>
        public bool GetHistoricQuery(out QueryHistoryData queryData, out QFRunAction runAction)
        {
            queryData = null;
            // Defaults are assigned before the dialog shows, so both out parameters are set even
            // when the user cancels.
            runAction = QFRunAction.RunQuery;

            loadHistory();

            if (this.ShowDialog() != DialogResult.OK)
                return false;

            // The buttons that close with OK are enabled only while an item is selected (see
            // setEnabled), so SelectedItem holds a history entry here.
            queryData = (QueryHistoryData)lsbHistory.SelectedItem;
            runAction = this.runAction;
            return true;
        }

        private void loadHistory()
        {
            string queryHistDir = QueryHistoryData.queryHistDir;

            // The list and the preview are cleared on every call, so reopening the dialog does not
            // stack entries or show stale query text.
            lsbHistory.Items.Clear();
            txtQuery.Text = "";
            if (Directory.Exists(queryHistDir))
            {
                // The file names carry the save time (Query_yyyyMMdd_HHmmss), so they sort by age.
                foreach (string file in Directory.GetFiles(queryHistDir, "Query_*.txt").OrderByDescending(f => Path.GetFileName(f)))
                    lsbHistory.Items.Add(new QueryHistoryData(file));
            }

            // Selecting the first, newest item raises SelectedIndexChanged, which fills txtQuery;
            // when the list is empty nothing is selected and the buttons stay disabled.
            if (lsbHistory.Items.Count > 0) lsbHistory.SelectedIndex = 0;
            setEnabled();
        }

        private void setEnabled()
        {
            bool selected = lsbHistory.SelectedIndex >= 0;
            btnRun.Enabled = selected;
            btnSet.Enabled = selected;
            btnAppend.Enabled = selected;
        }

        private void lsbHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lsbHistory.SelectedIndex >= 0)
                txtQuery.Text = ((QueryHistoryData)lsbHistory.SelectedItem).QueryText;
            setEnabled();
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            close(QFRunAction.RunQuery);
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            close(QFRunAction.SetQuery);
        }

        private void btnAppend_Click(object sender, EventArgs e)
        {
            close(QFRunAction.AppendQuery);
        }

        private void close(QFRunAction action)
        {
            runAction = action;
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
