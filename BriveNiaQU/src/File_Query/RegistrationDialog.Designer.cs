using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    partial class RegistrationDialog
    {
        private System.ComponentModel.IContainer components = null;

        private Label lblName;
        private TextBox txtName;
        private Label lblEmail;
        private TextBox txtEmail;
        private Label lblKey;
        private TextBox txtKey;
        private Label lblStatus;
        private Button btnRegister;
        private Button btnCancel;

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
            lblName = new Label();
            txtName = new TextBox();
            lblEmail = new Label();
            txtEmail = new TextBox();
            lblKey = new Label();
            txtKey = new TextBox();
            lblStatus = new Label();
            btnRegister = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(12, 15);
            lblName.Name = "lblName";
            lblName.Text = "Name:";
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(110, 12);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(262, 20);
            txtName.TabIndex = 0;
            // 
            // lblEmail
            // 
            lblEmail.AutoSize = true;
            lblEmail.Location = new System.Drawing.Point(12, 41);
            lblEmail.Name = "lblEmail";
            lblEmail.Text = "E-mail:";
            // 
            // txtEmail
            // 
            txtEmail.Location = new System.Drawing.Point(110, 38);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(262, 20);
            txtEmail.TabIndex = 1;
            // 
            // lblKey
            // 
            lblKey.AutoSize = true;
            lblKey.Location = new System.Drawing.Point(12, 67);
            lblKey.Name = "lblKey";
            lblKey.Text = "Registration key:";
            // 
            // txtKey
            // 
            txtKey.CharacterCasing = CharacterCasing.Upper;
            txtKey.Location = new System.Drawing.Point(110, 64);
            txtKey.Name = "txtKey";
            txtKey.Size = new System.Drawing.Size(262, 20);
            txtKey.TabIndex = 2;
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.Location = new System.Drawing.Point(12, 101);
            lblStatus.Name = "lblStatus";
            // 
            // btnRegister
            // 
            btnRegister.Location = new System.Drawing.Point(216, 96);
            btnRegister.Name = "btnRegister";
            btnRegister.Size = new System.Drawing.Size(75, 23);
            btnRegister.TabIndex = 3;
            btnRegister.Text = "Register";
            btnRegister.Click += new System.EventHandler(btnRegister_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(297, 96);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            // 
            // RegistrationDialog
            // 
            AcceptButton = btnRegister;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(384, 131);
            Controls.Add(lblName);
            Controls.Add(txtName);
            Controls.Add(lblEmail);
            Controls.Add(txtEmail);
            Controls.Add(lblKey);
            Controls.Add(txtKey);
            Controls.Add(lblStatus);
            Controls.Add(btnRegister);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RegistrationDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Register File Query";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
