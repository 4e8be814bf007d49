namespace ZalroRex.UI
{
    partial class SelectWindow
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
            this.lblHelpText = new System.Windows.Forms.Label();
            this.lsvWindows = new System.Windows.Forms.ListView();
            this.clhTitle = new System.Windows.Forms.ColumnHeader();
            this.clhProcess = new System.Windows.Forms.ColumnHeader();
            this.clhWindowClass = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHelpText
            // 
            this.lblHelpText.Location = new System.Drawing.Point(12, 9);
            this.lblHelpText.Name = "lblHelpText";
            this.lblHelpText.Size = new System.Drawing.Size(460, 18);
            this.lblHelpText.TabIndex = 0;
            this.lblHelpText.Text = "Choose the program whose progress bars should not play music:";
            // 
            // lsvWindows
            // 
            this.lsvWindows.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clhTitle,
            this.clhProcess,
            this.clhWindowClass});
            this.lsvWindows.FullRowSelect = true;
            this.lsvWindows.HideSelection = false;
            this.lsvWindows.Location = new System.Drawing.Point(15, 30);
            this.lsvWindows.MultiSelect = false;
            this.lsvWindows.Name = "lsvWindows";
            this.lsvWindows.Size = new System.Drawing.Size(457, 200);
            this.lsvWindows.TabIndex = 1;
            this.lsvWindows.UseCompatibleStateImageBehavior = false;
            this.lsvWindows.View = System.Windows.Forms.View.Details;
            // 
            // clhTitle
            // 
            this.clhTitle.Text = "Title";
            this.clhTitle.Width = 200;
            // 
            // clhProcess
            // 
            this.clhProcess.Text = "Process";
            this.clhProcess.Width = 100;
            // 
            // clhWindowClass
            // 
            this.clhWindowClass.Text = "Window class";
            this.clhWindowClass.Width = 150;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(316, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SelectWindow
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 275);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lsvWindows);
            this.Controls.Add(this.lblHelpText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectWindow";
            this.ShowInTaskbar = false;
            this.Text = "Select Window";
            this.Load += new System.EventHandler(this.SelectWindow_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblHelpText;
        private System.Windows.Forms.ListView lsvWindows;
        private System.Windows.Forms.ColumnHeader clhTitle;
        private System.Windows.Forms.ColumnHeader clhProcess;
        private System.Windows.Forms.ColumnHeader clhWindowClass;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
