namespace ZalroRex.UI
{
    partial class NyanProgressBar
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
            this.pbxCat = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCat)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxCat
            // 
            this.pbxCat.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbxCat.Image = global::ZalroRex.Properties.Resources.nyancatgif;
            this.pbxCat.Name = "pbxCat";
            this.pbxCat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxCat.TabStop = false;
            // 
            // NyanProgressBar
            // 
            this.BackColor = System.Drawing.Color.MidnightBlue;
            this.ClientSize = new System.Drawing.Size(300, 20);
            this.Controls.Add(this.pbxCat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NyanProgressBar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Nyan Cat Progress Bar";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pbxCat)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pbxCat;
    }
}
