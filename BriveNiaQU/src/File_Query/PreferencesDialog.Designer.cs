namespace BriveNia.QU.File_Query
{
    partial class PreferencesDialog
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox chkDefaultToUTF8;
        private System.Windows.Forms.CheckBox chkDisplayWelcomeScreenAgain;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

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
            this.chkDefaultToUTF8 = new System.Windows.Forms.CheckBox();
            this.chkDisplayWelcomeScreenAgain = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkDefaultToUTF8
            // 
            this.chkDefaultToUTF8.AutoSize = true;
            this.chkDefaultToUTF8.Location = new System.Drawing.Point(15, 15);
            this.chkDefaultToUTF8.Name = "chkDefaultToUTF8";
            this.chkDefaultToUTF8.Size = new System.Drawing.Size(178, 17);
            this.chkDefaultToUTF8.TabIndex = 0;
            this.chkDefaultToUTF8.Text = "Read files as UTF-8 by default";
            this.chkDefaultToUTF8.UseVisualStyleBackColor = true;
            // 
            // chkDisplayWelcomeScreenAgain
            // 
            this.chkDisplayWelcomeScreenAgain.AutoSize = true;
            this.chkDisplayWelcomeScreenAgain.Location = new System.Drawing.Point(15, 41);
            this.chkDisplayWelcomeScreenAgain.Name = "chkDisplayWelcomeScreenAgain";
            this.chkDisplayWelcomeScreenAgain.Size = new System.Drawing.Size(205, 17);
            this.chkDisplayWelcomeScreenAgain.TabIndex = 1;
            this.chkDisplayWelcomeScreenAgain.Text = "Show the welcome screen at start-up";
            this.chkDisplayWelcomeScreenAgain.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(124, 72);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(205, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // PreferencesDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(292, 107);
            this.Controls.Add(this.chkDefaultToUTF8);
            this.Controls.Add(this.chkDisplayWelcomeScreenAgain);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PreferencesDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
