namespace ZalroRex.BugReporting {
    partial class ReportBugDialog {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lblHelpText = new System.Windows.Forms.Label();
            this.rbnMusicWontPlay = new System.Windows.Forms.RadioButton();
            this.rbnMusicPlays = new System.Windows.Forms.RadioButton();
            this.rbnOtherBug = new System.Windows.Forms.RadioButton();
            this.rbnOtherSuggestion = new System.Windows.Forms.RadioButton();
            this.lblTextBoxDesc = new System.Windows.Forms.Label();
            this.txtProblem = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAdditionalInfo = new System.Windows.Forms.LinkLabel();
            this.lblEmail = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblHelpText
            // 
            this.lblHelpText.Location = new System.Drawing.Point(12, 9);
            this.lblHelpText.Name = "lblHelpText";
            this.lblHelpText.Size = new System.Drawing.Size(392, 31);
            this.lblHelpText.TabIndex = 0;
            this.lblHelpText.Text = "We're sorry to hear that Nyan Cat Progress Bar isn't working as it's supposed to. Please tell us what's happening, and we'll try to fix it in a new version.";
            // 
            // rbnMusicWontPlay
            // 
            this.rbnMusicWontPlay.AutoSize = true;
            this.rbnMusicWontPlay.Location = new System.Drawing.Point(15, 43);
            this.rbnMusicWontPlay.Name = "rbnMusicWontPlay";
            this.rbnMusicWontPlay.Size = new System.Drawing.Size(313, 17);
            this.rbnMusicWontPlay.TabIndex = 1;
            this.rbnMusicWontPlay.Text = "It won't play any music while I'm waiting for a certain program!";
            this.rbnMusicWontPlay.UseVisualStyleBackColor = true;
            this.rbnMusicWontPlay.CheckedChanged += new System.EventHandler(this.rbnMusicWontPlay_CheckedChanged);
            // 
            // rbnMusicPlays
            // 
            this.rbnMusicPlays.AutoSize = true;
            this.rbnMusicPlays.Location = new System.Drawing.Point(15, 66);
            this.rbnMusicPlays.Name = "rbnMusicPlays";
            this.rbnMusicPlays.Size = new System.Drawing.Size(214, 17);
            this.rbnMusicPlays.TabIndex = 2;
            this.rbnMusicPlays.Text = "It plays music when it's not supposed to!";
            this.rbnMusicPlays.UseVisualStyleBackColor = true;
            this.rbnMusicPlays.CheckedChanged += new System.EventHandler(this.rbnMusicPlays_CheckedChanged);
            // 
            // rbnOtherBug
            // 
            this.rbnOtherBug.AutoSize = true;
            this.rbnOtherBug.Checked = true;
            this.rbnOtherBug.Location = new System.Drawing.Point(15, 89);
            this.rbnOtherBug.Name = "rbnOtherBug";
            this.rbnOtherBug.Size = new System.Drawing.Size(209, 17);
            this.rbnOtherBug.TabIndex = 3;
            this.rbnOtherBug.TabStop = true;
            this.rbnOtherBug.Text = "Something else which isn't listed here...";
            this.rbnOtherBug.UseVisualStyleBackColor = true;
            this.rbnOtherBug.CheckedChanged += new System.EventHandler(this.rbnOtherBug_CheckedChanged);
            // 
            // rbnOtherSuggestion
            // 
            this.rbnOtherSuggestion.AutoSize = true;
            this.rbnOtherSuggestion.Location = new System.Drawing.Point(15, 112);
            this.rbnOtherSuggestion.Name = "rbnOtherSuggestion";
            this.rbnOtherSuggestion.Size = new System.Drawing.Size(222, 17);
            this.rbnOtherSuggestion.TabIndex = 4;
            this.rbnOtherSuggestion.Text = "Nothing's wrong, I just have a suggestion.";
            this.rbnOtherSuggestion.UseVisualStyleBackColor = true;
            this.rbnOtherSuggestion.CheckedChanged += new System.EventHandler(this.rbnOtherSuggestion_CheckedChanged);
            // 
            // lblTextBoxDesc
            // 
            this.lblTextBoxDesc.AutoSize = true;
            this.lblTextBoxDesc.Location = new System.Drawing.Point(12, 138);
            this.lblTextBoxDesc.Name = "lblTextBoxDesc";
            this.lblTextBoxDesc.Size = new System.Drawing.Size(166, 13);
            this.lblTextBoxDesc.TabIndex = 5;
            this.lblTextBoxDesc.Text = "Please tell us what the problem is:";
            // 
            // txtProblem
            // 
            this.txtProblem.Location = new System.Drawing.Point(15, 154);
            this.txtProblem.Multiline = true;
            this.txtProblem.Name = "txtProblem";
            this.txtProblem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProblem.Size = new System.Drawing.Size(389, 77);
            this.txtProblem.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(329, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(248, 340);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "Send";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 313);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(313, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Some additional information will be included with your bug report. ";
            // 
            // lblAdditionalInfo
            // 
            this.lblAdditionalInfo.AutoSize = true;
            this.lblAdditionalInfo.Location = new System.Drawing.Point(318, 313);
            this.lblAdditionalInfo.Name = "lblAdditionalInfo";
            this.lblAdditionalInfo.Size = new System.Drawing.Size(86, 13);
            this.lblAdditionalInfo.TabIndex = 13;
            this.lblAdditionalInfo.TabStop = true;
            this.lblAdditionalInfo.Text = "View debug info.";
            this.lblAdditionalInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAdditionalInfo_LinkClicked);
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(12, 244);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(392, 28);
            this.lblEmail.TabIndex = 7;
            this.lblEmail.Text = "If you'd like to help us fix this bug, please tell us your email address. We'll contact you only to ask questions about your bug, or to let you know when it is fixed.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 284);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Email Address (Optional):";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(142, 281);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(262, 20);
            this.txtEmail.TabIndex = 9;
            // 
            // ReportBugDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(416, 373);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblAdditionalInfo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtProblem);
            this.Controls.Add(this.lblTextBoxDesc);
            this.Controls.Add(this.rbnOtherSuggestion);
            this.Controls.Add(this.rbnOtherBug);
            this.Controls.Add(this.rbnMusicPlays);
            this.Controls.Add(this.rbnMusicWontPlay);
            this.Controls.Add(this.lblHelpText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportBugDialog";
            this.Text = "Report Bug";
            this.Load += new System.EventHandler(this.ReportBugDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblHelpText;
        private System.Windows.Forms.RadioButton rbnMusicWontPlay;
        private System.Windows.Forms.RadioButton rbnMusicPlays;
        private System.Windows.Forms.RadioButton rbnOtherBug;
        private System.Windows.Forms.RadioButton rbnOtherSuggestion;
        private System.Windows.Forms.Label lblTextBoxDesc;
        private System.Windows.Forms.TextBox txtProblem;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lblAdditionalInfo;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEmail;
    }
}
