namespace BriveNia.QU.File_Query
{
    partial class FirstTimeSplashDialog
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblWelcome;
        private System.Windows.Forms.CheckBox chkShowAgain;
        private System.Windows.Forms.Button btnOK;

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
            this.lblWelcome = new System.Windows.Forms.Label();
            this.chkShowAgain = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblWelcome
            // 
            this.lblWelcome.Location = new System.Drawing.Point(12, 12);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(368, 96);
            this.lblWelcome.TabIndex = 0;
            this.lblWelcome.Text = "Welcome to File Query.\r\n\r\nOpen a delimited or fixed-width text file (File > Open), write a query over its lines or build one from the Quick Functions menu, and run it.\r\n\r\nThe Help menu holds the Quick Start Guide and the User Manual.";
            // 
            // chkShowAgain
            // 
            this.chkShowAgain.AutoSize = true;
            this.chkShowAgain.Checked = global::File_Query.Properties.Settings.Default.DisplayWelcomeScreenAgain;
            this.chkShowAgain.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::File_Query.Properties.Settings.Default, "DisplayWelcomeScreenAgain", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkShowAgain.Location = new System.Drawing.Point(15, 120);
            this.chkShowAgain.Name = "chkShowAgain";
            this.chkShowAgain.Size = new System.Drawing.Size(199, 17);
            this.chkShowAgain.TabIndex = 1;
            this.chkShowAgain.Text = "Show this screen again at start-up";
            this.chkShowAgain.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(305, 116);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // FirstTimeSplashDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(392, 151);
            this.Controls.Add(this.lblWelcome);
            this.Controls.Add(this.chkShowAgain);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirstTimeSplashDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Welcome to File Query";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FirstTimeSplashDialog_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
