namespace BriveNia.QU.File_Query
{
    partial class OutputFormatDialog
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblDelimiter;
        private System.Windows.Forms.TextBox txtDelimiter;
        private System.Windows.Forms.CheckBox chkQuoted;
        private System.Windows.Forms.CheckBox chkTrimFields;
        private System.Windows.Forms.CheckBox chkUpperCase;
        private System.Windows.Forms.CheckBox chkWriteHeader;
        private System.Windows.Forms.CheckBox chkCustomHeader;
        private System.Windows.Forms.TextBox txtHeader;
        private System.Windows.Forms.Label lblFooter;
        private System.Windows.Forms.TextBox txtFooter;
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
            this.lblDelimiter = new System.Windows.Forms.Label();
            this.txtDelimiter = new System.Windows.Forms.TextBox();
            this.chkQuoted = new System.Windows.Forms.CheckBox();
            this.chkTrimFields = new System.Windows.Forms.CheckBox();
            this.chkUpperCase = new System.Windows.Forms.CheckBox();
            this.chkWriteHeader = new System.Windows.Forms.CheckBox();
            this.chkCustomHeader = new System.Windows.Forms.CheckBox();
            this.txtHeader = new System.Windows.Forms.TextBox();
            this.lblFooter = new System.Windows.Forms.Label();
            this.txtFooter = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDelimiter
            // 
            this.lblDelimiter.AutoSize = true;
            this.lblDelimiter.Location = new System.Drawing.Point(12, 15);
            this.lblDelimiter.Name = "lblDelimiter";
            this.lblDelimiter.Size = new System.Drawing.Size(98, 13);
            this.lblDelimiter.TabIndex = 0;
            this.lblDelimiter.Text = "Delimiter (T = tab)";
            // 
            // txtDelimiter
            // 
            this.txtDelimiter.Location = new System.Drawing.Point(116, 12);
            this.txtDelimiter.MaxLength = 1;
            this.txtDelimiter.Name = "txtDelimiter";
            this.txtDelimiter.Size = new System.Drawing.Size(24, 20);
            this.txtDelimiter.TabIndex = 1;
            // 
            // chkQuoted
            // 
            this.chkQuoted.AutoSize = true;
            this.chkQuoted.Location = new System.Drawing.Point(15, 41);
            this.chkQuoted.Name = "chkQuoted";
            this.chkQuoted.Size = new System.Drawing.Size(61, 17);
            this.chkQuoted.TabIndex = 2;
            this.chkQuoted.Text = "Quoted";
            this.chkQuoted.UseVisualStyleBackColor = true;
            // 
            // chkTrimFields
            // 
            this.chkTrimFields.AutoSize = true;
            this.chkTrimFields.Location = new System.Drawing.Point(100, 41);
            this.chkTrimFields.Name = "chkTrimFields";
            this.chkTrimFields.Size = new System.Drawing.Size(75, 17);
            this.chkTrimFields.TabIndex = 3;
            this.chkTrimFields.Text = "Trim fields";
            this.chkTrimFields.UseVisualStyleBackColor = true;
            // 
            // chkUpperCase
            // 
            this.chkUpperCase.AutoSize = true;
            this.chkUpperCase.Location = new System.Drawing.Point(195, 41);
            this.chkUpperCase.Name = "chkUpperCase";
            this.chkUpperCase.Size = new System.Drawing.Size(79, 17);
            this.chkUpperCase.TabIndex = 4;
            this.chkUpperCase.Text = "Upper case";
            this.chkUpperCase.UseVisualStyleBackColor = true;
            // 
            // chkWriteHeader
            // 
            this.chkWriteHeader.AutoSize = true;
            this.chkWriteHeader.Location = new System.Drawing.Point(15, 70);
            this.chkWriteHeader.Name = "chkWriteHeader";
            this.chkWriteHeader.Size = new System.Drawing.Size(88, 17);
            this.chkWriteHeader.TabIndex = 5;
            this.chkWriteHeader.Text = "Write header";
            this.chkWriteHeader.UseVisualStyleBackColor = true;
            // 
            // chkCustomHeader
            // 
            this.chkCustomHeader.AutoSize = true;
            this.chkCustomHeader.Location = new System.Drawing.Point(15, 96);
            this.chkCustomHeader.Name = "chkCustomHeader";
            this.chkCustomHeader.Size = new System.Drawing.Size(97, 17);
            this.chkCustomHeader.TabIndex = 6;
            this.chkCustomHeader.Text = "Custom header";
            this.chkCustomHeader.UseVisualStyleBackColor = true;
            this.chkCustomHeader.CheckedChanged += new System.EventHandler(this.chkCustomHeader_CheckedChanged);
            // 
            // txtHeader
            // 
            this.txtHeader.Location = new System.Drawing.Point(116, 94);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(264, 20);
            this.txtHeader.TabIndex = 7;
            // 
            // lblFooter
            // 
            this.lblFooter.AutoSize = true;
            this.lblFooter.Location = new System.Drawing.Point(12, 126);
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Size = new System.Drawing.Size(37, 13);
            this.lblFooter.TabIndex = 8;
            this.lblFooter.Text = "Footer";
            // 
            // txtFooter
            // 
            this.txtFooter.Location = new System.Drawing.Point(116, 123);
            this.txtFooter.Name = "txtFooter";
            this.txtFooter.Size = new System.Drawing.Size(264, 20);
            this.txtFooter.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(224, 158);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(305, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // OutputFormatDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 193);
            this.Controls.Add(this.lblDelimiter);
            this.Controls.Add(this.txtDelimiter);
            this.Controls.Add(this.chkQuoted);
            this.Controls.Add(this.chkTrimFields);
            this.Controls.Add(this.chkUpperCase);
            this.Controls.Add(this.chkWriteHeader);
            this.Controls.Add(this.chkCustomHeader);
            this.Controls.Add(this.txtHeader);
            this.Controls.Add(this.lblFooter);
            this.Controls.Add(this.txtFooter);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OutputFormatDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Output Format";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
