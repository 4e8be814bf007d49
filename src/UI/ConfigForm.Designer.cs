namespace ZalroRex.UI
{
	partial class ConfigForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.tmrStuck = new System.Windows.Forms.Timer(this.components);
			this.IgnoreListPage = new System.Windows.Forms.TabPage();
			this.btnIgnoreAdd = new System.Windows.Forms.Button();
			this.btnIgnoreRemove = new System.Windows.Forms.Button();
			this.lsvIgnoreList = new System.Windows.Forms.ListView();
			this.clhName = new System.Windows.Forms.ColumnHeader();
			this.clhWindowClass = new System.Windows.Forms.ColumnHeader();
			this.lblIgnoreList = new System.Windows.Forms.Label();
			this.SettingsPage = new System.Windows.Forms.TabPage();
			this.lnkPELNEVEL = new System.Windows.Forms.LinkLabel();
			this.chkDontPlayWhenMediaPlaying = new System.Windows.Forms.CheckBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblVolume = new System.Windows.Forms.Label();
			this.tkbVolume = new System.Windows.Forms.TrackBar();
			this.chkProgressBar = new System.Windows.Forms.CheckBox();
			this.chkRunWithWindows = new System.Windows.Forms.CheckBox();
			this.lblStuckFor = new System.Windows.Forms.Label();
			this.btnClearCounter = new System.Windows.Forms.Button();
			this.tabs = new System.Windows.Forms.TabControl();
			this.flowLayoutPanel1.SuspendLayout();
			this.IgnoreListPage.SuspendLayout();
			this.SettingsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tkbVolume)).BeginInit();
			this.tabs.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Controls.Add(this.btnCancel);
			this.flowLayoutPanel1.Controls.Add(this.btnOK);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "music.mp3";
			resources.ApplyResources(this.openFileDialog, "openFileDialog");
			this.openFileDialog.Multiselect = true;
			// 
			// tmrStuck
			// 
			this.tmrStuck.Enabled = true;
			this.tmrStuck.Interval = 1000;
			this.tmrStuck.Tick += new System.EventHandler(this.tmrStuck_Tick);
			// 
			// IgnoreListPage
			// 
			this.IgnoreListPage.BackColor = System.Drawing.SystemColors.Control;
			this.IgnoreListPage.Controls.Add(this.btnIgnoreAdd);
			this.IgnoreListPage.Controls.Add(this.btnIgnoreRemove);
			this.IgnoreListPage.Controls.Add(this.lsvIgnoreList);
			this.IgnoreListPage.Controls.Add(this.lblIgnoreList);
			resources.ApplyResources(this.IgnoreListPage, "IgnoreListPage");
			this.IgnoreListPage.Name = "IgnoreListPage";
			// 
			// btnIgnoreAdd
			// 
			resources.ApplyResources(this.btnIgnoreAdd, "btnIgnoreAdd");
			this.btnIgnoreAdd.Name = "btnIgnoreAdd";
			this.btnIgnoreAdd.UseVisualStyleBackColor = true;
			this.btnIgnoreAdd.Click += new System.EventHandler(this.btnIgnoreAdd_Click);
			// 
			// btnIgnoreRemove
			// 
			resources.ApplyResources(this.btnIgnoreRemove, "btnIgnoreRemove");
			this.btnIgnoreRemove.Name = "btnIgnoreRemove";
			this.btnIgnoreRemove.UseVisualStyleBackColor = true;
			this.btnIgnoreRemove.Click += new System.EventHandler(this.btnIgnoreDelete_Click);
			// 
			// lsvIgnoreList
			// 
			this.lsvIgnoreList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.clhName,
			this.clhWindowClass});
			this.lsvIgnoreList.FullRowSelect = true;
			this.lsvIgnoreList.GridLines = true;
			resources.ApplyResources(this.lsvIgnoreList, "lsvIgnoreList");
			this.lsvIgnoreList.Name = "lsvIgnoreList";
			this.lsvIgnoreList.UseCompatibleStateImageBehavior = false;
			this.lsvIgnoreList.View = System.Windows.Forms.View.Details;
			// 
			// clhName
			// 
			resources.ApplyResources(this.clhName, "clhName");
			// 
			// clhWindowClass
			// 
			resources.ApplyResources(this.clhWindowClass, "clhWindowClass");
			// 
			// lblIgnoreList
			// 
			resources.ApplyResources(this.lblIgnoreList, "lblIgnoreList");
			this.lblIgnoreList.Name = "lblIgnoreList";
			// 
			// SettingsPage
			// 
			this.SettingsPage.BackColor = System.Drawing.SystemColors.Control;
			this.SettingsPage.Controls.Add(this.lnkPELNEVEL);
			this.SettingsPage.Controls.Add(this.chkDontPlayWhenMediaPlaying);
			this.SettingsPage.Controls.Add(this.pictureBox2);
			this.SettingsPage.Controls.Add(this.pictureBox1);
			this.SettingsPage.Controls.Add(this.lblVolume);
			this.SettingsPage.Controls.Add(this.tkbVolume);
			this.SettingsPage.Controls.Add(this.chkProgressBar);
			this.SettingsPage.Controls.Add(this.chkRunWithWindows);
			this.SettingsPage.Controls.Add(this.lblStuckFor);
			this.SettingsPage.Controls.Add(this.btnClearCounter);
			resources.ApplyResources(this.SettingsPage, "SettingsPage");
			this.SettingsPage.Name = "SettingsPage";
			// 
			// lnkPELNEVEL
			// 
			resources.ApplyResources(this.lnkPELNEVEL, "lnkPELNEVEL");
			this.lnkPELNEVEL.Name = "lnkPELNEVEL";
			this.lnkPELNEVEL.TabStop = true;
			this.lnkPELNEVEL.UseCompatibleTextRendering = true;
			this.lnkPELNEVEL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPELNEVEL_LinkClicked);
			// 
			// chkDontPlayWhenMediaPlaying
			// 
			resources.ApplyResources(this.chkDontPlayWhenMediaPlaying, "chkDontPlayWhenMediaPlaying");
			this.chkDontPlayWhenMediaPlaying.Name = "chkDontPlayWhenMediaPlaying";
			this.chkDontPlayWhenMediaPlaying.UseVisualStyleBackColor = true;
			// 
			// pictureBox2
			// 
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.Image = global::ZalroRex.Properties.Resources.icon;
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Image = global::ZalroRex.Properties.Resources.icon;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// lblVolume
			// 
			resources.ApplyResources(this.lblVolume, "lblVolume");
			this.lblVolume.Name = "lblVolume";
			// 
			// tkbVolume
			// 
			this.tkbVolume.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.tkbVolume, "tkbVolume");
			this.tkbVolume.LargeChange = 20;
			this.tkbVolume.Maximum = 100;
			this.tkbVolume.Name = "tkbVolume";
			this.tkbVolume.SmallChange = 5;
			this.tkbVolume.TickFrequency = 10;
			this.tkbVolume.Value = 100;
			this.tkbVolume.Scroll += new System.EventHandler(this.tkbVolume_Scroll);
			this.tkbVolume.ValueChanged += new System.EventHandler(this.tkbVolume_ValueChanged);
			this.tkbVolume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tkbVolume_MouseUp);
			// 
			// chkProgressBar
			// 
			resources.ApplyResources(this.chkProgressBar, "chkProgressBar");
			this.chkProgressBar.Name = "chkProgressBar";
			this.chkProgressBar.UseVisualStyleBackColor = true;
			// 
			// chkRunWithWindows
			// 
			resources.ApplyResources(this.chkRunWithWindows, "chkRunWithWindows");
			this.chkRunWithWindows.Name = "chkRunWithWindows";
			this.chkRunWithWindows.UseVisualStyleBackColor = true;
			// 
			// lblStuckFor
			// 
			resources.ApplyResources(this.lblStuckFor, "lblStuckFor");
			this.lblStuckFor.Name = "lblStuckFor";
			// 
			// btnClearCounter
			// 
			resources.ApplyResources(this.btnClearCounter, "btnClearCounter");
			this.btnClearCounter.Name = "btnClearCounter";
			this.btnClearCounter.UseVisualStyleBackColor = true;
			this.btnClearCounter.Click += new System.EventHandler(this.btnClearCounter_Click);
			// 
			// tabs
			// 
			this.tabs.Controls.Add(this.SettingsPage);
			this.tabs.Controls.Add(this.IgnoreListPage);
			resources.ApplyResources(this.tabs, "tabs");
			this.tabs.Name = "tabs";
			this.tabs.SelectedIndex = 0;
			// 
			// ConfigForm
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tabs);
			this.Controls.Add(this.flowLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConfigForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Load += new System.EventHandler(this.ConfigForm_Load);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.IgnoreListPage.ResumeLayout(false);
			this.SettingsPage.ResumeLayout(false);
			this.SettingsPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tkbVolume)).EndInit();
			this.tabs.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.Timer tmrStuck;
		private System.Windows.Forms.TabPage IgnoreListPage;
		private System.Windows.Forms.Button btnIgnoreAdd;
		private System.Windows.Forms.Button btnIgnoreRemove;
		private System.Windows.Forms.ListView lsvIgnoreList;
		private System.Windows.Forms.ColumnHeader clhName;
		private System.Windows.Forms.ColumnHeader clhWindowClass;
		private System.Windows.Forms.Label lblIgnoreList;
		private System.Windows.Forms.TabPage SettingsPage;
		private System.Windows.Forms.CheckBox chkDontPlayWhenMediaPlaying;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblVolume;
		private System.Windows.Forms.TrackBar tkbVolume;
		private System.Windows.Forms.CheckBox chkProgressBar;
		private System.Windows.Forms.CheckBox chkRunWithWindows;
		private System.Windows.Forms.Label lblStuckFor;
		private System.Windows.Forms.Button btnClearCounter;
		private System.Windows.Forms.TabControl tabs;
		private System.Windows.Forms.LinkLabel lnkPELNEVEL;
	}
}
