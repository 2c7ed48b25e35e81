namespace _zennoTra.Forms
{
    partial class AboutForm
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
            this.aLabelName = new System.Windows.Forms.Label();
            this.aLabelVersion = new System.Windows.Forms.Label();
            this.aButtonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // aLabelName
            // 
            this.aLabelName.AutoSize = true;
            this.aLabelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aLabelName.Location = new System.Drawing.Point(20, 20);
            this.aLabelName.Name = "aLabelName";
            this.aLabelName.Text = "zennoTra";
            // 
            // aLabelVersion
            // 
            this.aLabelVersion.AutoSize = true;
            this.aLabelVersion.Location = new System.Drawing.Point(22, 55);
            this.aLabelVersion.Name = "aLabelVersion";
            // 
            // aButtonOk
            // 
            this.aButtonOk.Location = new System.Drawing.Point(185, 85);
            this.aButtonOk.Name = "aButtonOk";
            this.aButtonOk.Size = new System.Drawing.Size(75, 23);
            this.aButtonOk.TabIndex = 0;
            this.aButtonOk.Text = "OK";
            this.aButtonOk.UseVisualStyleBackColor = true;
            this.aButtonOk.Click += new System.EventHandler(this.aButtonOk_Click);
            // 
            // AboutForm
            // 
            this.AcceptButton = this.aButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 122);
            this.Controls.Add(this.aLabelName);
            this.Controls.Add(this.aLabelVersion);
            this.Controls.Add(this.aButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label aLabelName;
        private System.Windows.Forms.Label aLabelVersion;
        private System.Windows.Forms.Button aButtonOk;
    }
}
