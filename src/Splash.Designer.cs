namespace Cyvanor
{
    partial class Splash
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
            this.labelName = new System.Windows.Forms.Label();
            this.labelLoading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Bold);
            this.labelName.ForeColor = System.Drawing.Color.Azure;
            this.labelName.Location = new System.Drawing.Point(12, 30);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(336, 50);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Cyvanor";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLoading
            // 
            this.labelLoading.ForeColor = System.Drawing.Color.Azure;
            this.labelLoading.Location = new System.Drawing.Point(12, 100);
            this.labelLoading.Name = "labelLoading";
            this.labelLoading.Size = new System.Drawing.Size(336, 23);
            this.labelLoading.TabIndex = 1;
            this.labelLoading.Text = "Loading...";
            this.labelLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Indigo;
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.labelLoading);
            this.Controls.Add(this.labelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cyvanor";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelLoading;
    }
}
