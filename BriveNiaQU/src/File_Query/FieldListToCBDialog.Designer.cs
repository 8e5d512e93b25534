namespace BriveNia.QU.File_Query
{
    partial class FieldListToCBDialog
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblBefore;
        private System.Windows.Forms.TextBox txtBefore;
        private System.Windows.Forms.Label lblAfter;
        private System.Windows.Forms.TextBox txtAfter;
        private System.Windows.Forms.Label lblBetween;
        private System.Windows.Forms.TextBox txtBetween;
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
            this.lblBefore = new System.Windows.Forms.Label();
            this.txtBefore = new System.Windows.Forms.TextBox();
            this.lblAfter = new System.Windows.Forms.Label();
            this.txtAfter = new System.Windows.Forms.TextBox();
            this.lblBetween = new System.Windows.Forms.Label();
            this.txtBetween = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBefore
            // 
            this.lblBefore.AutoSize = true;
            this.lblBefore.Location = new System.Drawing.Point(12, 15);
            this.lblBefore.Name = "lblBefore";
            this.lblBefore.Size = new System.Drawing.Size(95, 13);
            this.lblBefore.TabIndex = 0;
            this.lblBefore.Text = "Before each field";
            // 
            // txtBefore
            // 
            this.txtBefore.Location = new System.Drawing.Point(130, 12);
            this.txtBefore.Name = "txtBefore";
            this.txtBefore.Size = new System.Drawing.Size(150, 20);
            this.txtBefore.TabIndex = 1;
            // 
            // lblAfter
            // 
            this.lblAfter.AutoSize = true;
            this.lblAfter.Location = new System.Drawing.Point(12, 41);
            this.lblAfter.Name = "lblAfter";
            this.lblAfter.Size = new System.Drawing.Size(86, 13);
            this.lblAfter.TabIndex = 2;
            this.lblAfter.Text = "After each field";
            // 
            // txtAfter
            // 
            this.txtAfter.Location = new System.Drawing.Point(130, 38);
            this.txtAfter.Name = "txtAfter";
            this.txtAfter.Size = new System.Drawing.Size(150, 20);
            this.txtAfter.TabIndex = 3;
            // 
            // lblBetween
            // 
            this.lblBetween.AutoSize = true;
            this.lblBetween.Location = new System.Drawing.Point(12, 67);
            this.lblBetween.Name = "lblBetween";
            this.lblBetween.Size = new System.Drawing.Size(93, 26);
            this.lblBetween.TabIndex = 4;
            this.lblBetween.Text = "Between fields\r\n(Enter = new line)";
            // 
            // txtBetween
            // 
            this.txtBetween.AcceptsReturn = true;
            this.txtBetween.Location = new System.Drawing.Point(130, 64);
            this.txtBetween.Multiline = true;
            this.txtBetween.Name = "txtBetween";
            this.txtBetween.Size = new System.Drawing.Size(150, 36);
            this.txtBetween.TabIndex = 5;
            this.txtBetween.Text = ", ";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(124, 112);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(205, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FieldListToCBDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(292, 147);
            this.Controls.Add(this.lblBefore);
            this.Controls.Add(this.txtBefore);
            this.Controls.Add(this.lblAfter);
            this.Controls.Add(this.txtAfter);
            this.Controls.Add(this.lblBetween);
            this.Controls.Add(this.txtBetween);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FieldListToCBDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Field List to Clipboard";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
