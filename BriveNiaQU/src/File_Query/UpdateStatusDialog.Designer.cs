using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    partial class UpdateStatusDialog
    {
        private System.ComponentModel.IContainer components = null;

        private Label lblStatus;
        private Button btnAction;
        private Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblStatus = new Label();
            btnAction = new Button();
            btnClose = new Button();
            SuspendLayout();
            // 
            // lblStatus
            // 
            lblStatus.Location = new System.Drawing.Point(12, 12);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(360, 40);
            // 
            // btnAction
            // 
            btnAction.Location = new System.Drawing.Point(206, 60);
            btnAction.Name = "btnAction";
            btnAction.Size = new System.Drawing.Size(85, 23);
            btnAction.TabIndex = 0;
            btnAction.Click += new System.EventHandler(btnAction_Click);
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new System.Drawing.Point(297, 60);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 1;
            btnClose.Text = "Close";
            // 
            // UpdateStatusDialog
            // 
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(384, 95);
            Controls.Add(lblStatus);
            Controls.Add(btnAction);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UpdateStatusDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Check for Updates";
            Shown += new System.EventHandler(UpdateStatusDialog_Shown);
            ResumeLayout(false);
        }
    }
}
