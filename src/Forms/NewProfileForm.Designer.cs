namespace _zennoTra.Forms
{
    partial class NewProfileForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.aLabelProfileName = new System.Windows.Forms.Label();
            this.aTextBoxProfileName = new System.Windows.Forms.TextBox();
            this.aButtonOk = new System.Windows.Forms.Button();
            this.aButtonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // aLabelProfileName
            // 
            this.aLabelProfileName.AutoSize = true;
            this.aLabelProfileName.Location = new System.Drawing.Point(12, 15);
            this.aLabelProfileName.Name = "aLabelProfileName";
            this.aLabelProfileName.Text = "New profile name:";
            // 
            // aTextBoxProfileName
            // 
            this.aTextBoxProfileName.Location = new System.Drawing.Point(15, 35);
            this.aTextBoxProfileName.Name = "aTextBoxProfileName";
            this.aTextBoxProfileName.Size = new System.Drawing.Size(250, 20);
            this.aTextBoxProfileName.TabIndex = 0;
            // 
            // aButtonOk
            // 
            this.aButtonOk.Location = new System.Drawing.Point(109, 65);
            this.aButtonOk.Name = "aButtonOk";
            this.aButtonOk.Size = new System.Drawing.Size(75, 23);
            this.aButtonOk.TabIndex = 1;
            this.aButtonOk.Text = "OK";
            this.aButtonOk.UseVisualStyleBackColor = true;
            this.aButtonOk.Click += new System.EventHandler(this.aButtonOk_Click);
            // 
            // aButtonCancel
            // 
            this.aButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.aButtonCancel.Location = new System.Drawing.Point(190, 65);
            this.aButtonCancel.Name = "aButtonCancel";
            this.aButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.aButtonCancel.TabIndex = 2;
            this.aButtonCancel.Text = "Cancel";
            this.aButtonCancel.UseVisualStyleBackColor = true;
            // 
            // NewProfileForm
            // 
            this.AcceptButton = this.aButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.aButtonCancel;
            this.ClientSize = new System.Drawing.Size(280, 100);
            this.Controls.Add(this.aLabelProfileName);
            this.Controls.Add(this.aTextBoxProfileName);
            this.Controls.Add(this.aButtonOk);
            this.Controls.Add(this.aButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewProfileForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Custom Profile";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label aLabelProfileName;
        private System.Windows.Forms.TextBox aTextBoxProfileName;
        private System.Windows.Forms.Button aButtonOk;
        private System.Windows.Forms.Button aButtonCancel;
    }
}
