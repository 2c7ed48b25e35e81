namespace _zennoTra.Forms
{
    partial class StatusForm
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
            this.aLabelStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // aLabelStatus
            // 
            this.aLabelStatus.BackColor = System.Drawing.SystemColors.Control;
            this.aLabelStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aLabelStatus.Location = new System.Drawing.Point(15, 9);
            this.aLabelStatus.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.aLabelStatus.Name = "aLabelStatus";
            this.aLabelStatus.Size = new System.Drawing.Size(316, 157);
            this.aLabelStatus.TabIndex = 1;
            this.aLabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(346, 175);
            this.Controls.Add(this.aLabelStatus);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "StatusForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "StatusForm";
            this.Load += new System.EventHandler(this.StatusForm_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label aLabelStatus;
    }
}
