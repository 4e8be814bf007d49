namespace ZalroRex.UI
{
    partial class AboutDialog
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutDialog));
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblMyself = new System.Windows.Forms.Label();
            this.lnkIEMSite = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblDebug = new System.Windows.Forms.LinkLabel();
            this.pbxIcon = new System.Windows.Forms.PictureBox();
            this.lblWaitingFor = new System.Windows.Forms.Label();
            this.tmrUpdateStuck = new System.Windows.Forms.Timer(this.components);
            this.txtLegal = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lnkReddit = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // 
            // lblMyself
            // 
            resources.ApplyResources(this.lblMyself, "lblMyself");
            this.lblMyself.Name = "lblMyself";
            this.lblMyself.Click += new System.EventHandler(this.lblMyself_Click);
            // 
            // lnkIEMSite
            // 
            resources.ApplyResources(this.lnkIEMSite, "lnkIEMSite");
            this.lnkIEMSite.Name = "lnkIEMSite";
            this.lnkIEMSite.TabStop = true;
            this.lnkIEMSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkIEM_LinkClicked);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblDebug
            // 
            resources.ApplyResources(this.lblDebug, "lblDebug");
            this.lblDebug.Name = "lblDebug";
            this.lblDebug.TabStop = true;
            this.lblDebug.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDebug_LinkClicked);
            // 
            // pbxIcon
            // 
            this.pbxIcon.Image = global::ZalroRex.Properties.Resources.nyancatgif;
            resources.ApplyResources(this.pbxIcon, "pbxIcon");
            this.pbxIcon.Name = "pbxIcon";
            this.pbxIcon.TabStop = false;
            // 
            // lblWaitingFor
            // 
            resources.ApplyResources(this.lblWaitingFor, "lblWaitingFor");
            this.lblWaitingFor.Name = "lblWaitingFor";
            // 
            // tmrUpdateStuck
            // 
            this.tmrUpdateStuck.Enabled = true;
            this.tmrUpdateStuck.Interval = 1000;
            this.tmrUpdateStuck.Tick += new System.EventHandler(this.tmrUpdateStuck_Tick);
            // 
            // txtLegal
            // 
            resources.ApplyResources(this.txtLegal, "txtLegal");
            this.txtLegal.Name = "txtLegal";
            this.txtLegal.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lnkReddit
            // 
            resources.ApplyResources(this.lnkReddit, "lnkReddit");
            this.lnkReddit.Name = "lnkReddit";
            this.lnkReddit.TabStop = true;
            this.lnkReddit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReddit_LinkClicked);
            // 
            // AboutDialog
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lnkReddit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLegal);
            this.Controls.Add(this.lblWaitingFor);
            this.Controls.Add(this.lblDebug);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lnkIEMSite);
            this.Controls.Add(this.lblMyself);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pbxIcon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDialog";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AboutDialog_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AboutDialog_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.pbxIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pbxIcon;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblMyself;
        private System.Windows.Forms.LinkLabel lnkIEMSite;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.LinkLabel lblDebug;
        private System.Windows.Forms.Label lblWaitingFor;
        private System.Windows.Forms.Timer tmrUpdateStuck;
        private System.Windows.Forms.TextBox txtLegal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lnkReddit;
    }
}
