namespace youTubeDLFrontEnd {
	partial class settings {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.about = new System.Windows.Forms.RichTextBox();
			this.cancleBtn = new System.Windows.Forms.Button();
			this.okBtn = new System.Windows.Forms.Button();
			this.startWithWinCheck = new System.Windows.Forms.CheckBox();
			this.closeTrayCheck = new System.Windows.Forms.CheckBox();
			this.allowFocusStealingCheck = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.downloadThreadsNum = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.extraArgs = new System.Windows.Forms.TextBox();
			this.pathToYoutubeDLBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.pathToBtn = new System.Windows.Forms.Button();
			this.updateBtn = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.label4 = new System.Windows.Forms.Label();
			this.versionLabel = new System.Windows.Forms.Label();
			this.ytdlHelp = new System.Windows.Forms.LinkLabel();
			this.rememberDownloadsCheck = new System.Windows.Forms.CheckBox();
			this.editShortcutLink = new System.Windows.Forms.LinkLabel();
			this.createShortcutCheck = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.downloadThreadsNum)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.about);
			this.groupBox1.Location = new System.Drawing.Point(12, 240);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(495, 236);
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "About";
			// 
			// about
			// 
			this.about.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.about.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.about.DetectUrls = false;
			this.about.Location = new System.Drawing.Point(3, 12);
			this.about.Name = "about";
			this.about.ReadOnly = true;
			this.about.Size = new System.Drawing.Size(489, 220);
			this.about.TabIndex = 11;
			this.about.Text = "About text goes here";
			this.about.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.about_LinkClicked);
			// 
			// cancleBtn
			// 
			this.cancleBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancleBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancleBtn.Location = new System.Drawing.Point(431, 482);
			this.cancleBtn.Name = "cancleBtn";
			this.cancleBtn.Size = new System.Drawing.Size(67, 23);
			this.cancleBtn.TabIndex = 13;
			this.cancleBtn.Text = "Cancel";
			this.cancleBtn.UseVisualStyleBackColor = true;
			this.cancleBtn.Click += new System.EventHandler(this.cancleBtn_Click);
			// 
			// okBtn
			// 
			this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okBtn.Location = new System.Drawing.Point(335, 482);
			this.okBtn.Name = "okBtn";
			this.okBtn.Size = new System.Drawing.Size(67, 23);
			this.okBtn.TabIndex = 12;
			this.okBtn.Text = "OK";
			this.okBtn.UseVisualStyleBackColor = true;
			this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
			// 
			// startWithWinCheck
			// 
			this.startWithWinCheck.AutoSize = true;
			this.startWithWinCheck.Location = new System.Drawing.Point(12, 49);
			this.startWithWinCheck.Name = "startWithWinCheck";
			this.startWithWinCheck.Size = new System.Drawing.Size(117, 17);
			this.startWithWinCheck.TabIndex = 2;
			this.startWithWinCheck.Text = "Start with Windows";
			this.startWithWinCheck.UseVisualStyleBackColor = true;
			// 
			// closeTrayCheck
			// 
			this.closeTrayCheck.AutoSize = true;
			this.closeTrayCheck.Location = new System.Drawing.Point(12, 25);
			this.closeTrayCheck.Name = "closeTrayCheck";
			this.closeTrayCheck.Size = new System.Drawing.Size(88, 17);
			this.closeTrayCheck.TabIndex = 1;
			this.closeTrayCheck.Text = "Close to Tray";
			this.closeTrayCheck.UseVisualStyleBackColor = true;
			// 
			// allowFocusStealingCheck
			// 
			this.allowFocusStealingCheck.AutoSize = true;
			this.allowFocusStealingCheck.Location = new System.Drawing.Point(12, 72);
			this.allowFocusStealingCheck.Name = "allowFocusStealingCheck";
			this.allowFocusStealingCheck.Size = new System.Drawing.Size(292, 17);
			this.allowFocusStealingCheck.TabIndex = 3;
			this.allowFocusStealingCheck.Text = "Allow critical error messages to try to steal focus (pop up)";
			this.allowFocusStealingCheck.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 102);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(174, 13);
			this.label1.TabIndex = 24;
			this.label1.Text = "Maximum simultaneous Downloads:";
			// 
			// downloadThreadsNum
			// 
			this.downloadThreadsNum.Location = new System.Drawing.Point(187, 100);
			this.downloadThreadsNum.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
			this.downloadThreadsNum.Name = "downloadThreadsNum";
			this.downloadThreadsNum.Size = new System.Drawing.Size(49, 20);
			this.downloadThreadsNum.TabIndex = 4;
			this.downloadThreadsNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 169);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(175, 13);
			this.label2.TabIndex = 27;
			this.label2.Text = "Additional arguments for youtube-dl:";
			// 
			// extraArgs
			// 
			this.extraArgs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.extraArgs.Location = new System.Drawing.Point(12, 185);
			this.extraArgs.Name = "extraArgs";
			this.extraArgs.Size = new System.Drawing.Size(495, 20);
			this.extraArgs.TabIndex = 8;
			// 
			// pathToYoutubeDLBox
			// 
			this.pathToYoutubeDLBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pathToYoutubeDLBox.Location = new System.Drawing.Point(12, 146);
			this.pathToYoutubeDLBox.Name = "pathToYoutubeDLBox";
			this.pathToYoutubeDLBox.Size = new System.Drawing.Size(458, 20);
			this.pathToYoutubeDLBox.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 130);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 13);
			this.label3.TabIndex = 29;
			this.label3.Text = "Path to youtube-dl:";
			// 
			// pathToBtn
			// 
			this.pathToBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pathToBtn.Location = new System.Drawing.Point(479, 144);
			this.pathToBtn.Name = "pathToBtn";
			this.pathToBtn.Size = new System.Drawing.Size(31, 23);
			this.pathToBtn.TabIndex = 6;
			this.pathToBtn.Text = "...";
			this.pathToBtn.UseVisualStyleBackColor = true;
			this.pathToBtn.Click += new System.EventHandler(this.pathToBtn_Click);
			// 
			// updateBtn
			// 
			this.updateBtn.Location = new System.Drawing.Point(12, 211);
			this.updateBtn.Name = "updateBtn";
			this.updateBtn.Size = new System.Drawing.Size(120, 23);
			this.updateBtn.TabIndex = 9;
			this.updateBtn.Text = "Update youtube-dl";
			this.updateBtn.UseVisualStyleBackColor = true;
			this.updateBtn.Click += new System.EventHandler(this.updateBtn_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "exe";
			this.openFileDialog.FileName = "youtube-dl.exe";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(138, 216);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(82, 13);
			this.label4.TabIndex = 33;
			this.label4.Text = "Current Version:";
			// 
			// versionLabel
			// 
			this.versionLabel.AutoSize = true;
			this.versionLabel.Location = new System.Drawing.Point(222, 216);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.Size = new System.Drawing.Size(118, 13);
			this.versionLabel.TabIndex = 34;
			this.versionLabel.Text = "Unknown (Check Path)";
			// 
			// ytdlHelp
			// 
			this.ytdlHelp.AutoSize = true;
			this.ytdlHelp.Location = new System.Drawing.Point(188, 169);
			this.ytdlHelp.Name = "ytdlHelp";
			this.ytdlHelp.Size = new System.Drawing.Size(33, 13);
			this.ytdlHelp.TabIndex = 7;
			this.ytdlHelp.TabStop = true;
			this.ytdlHelp.Text = "(help)";
			this.ytdlHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ytdlHelp_LinkClicked);
			// 
			// rememberDownloadsCheck
			// 
			this.rememberDownloadsCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rememberDownloadsCheck.AutoSize = true;
			this.rememberDownloadsCheck.Location = new System.Drawing.Point(247, 48);
			this.rememberDownloadsCheck.Name = "rememberDownloadsCheck";
			this.rememberDownloadsCheck.Size = new System.Drawing.Size(133, 17);
			this.rememberDownloadsCheck.TabIndex = 35;
			this.rememberDownloadsCheck.Text = "Remember Downloads";
			this.rememberDownloadsCheck.UseVisualStyleBackColor = true;
			// 
			// editShortcutLink
			// 
			this.editShortcutLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.editShortcutLink.AutoSize = true;
			this.editShortcutLink.Location = new System.Drawing.Point(408, 26);
			this.editShortcutLink.Name = "editShortcutLink";
			this.editShortcutLink.Size = new System.Drawing.Size(101, 13);
			this.editShortcutLink.TabIndex = 37;
			this.editShortcutLink.TabStop = true;
			this.editShortcutLink.Text = "Edit / Add Hotkey...";
			this.editShortcutLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.editShortcutLink_LinkClicked);
			// 
			// createShortcutCheck
			// 
			this.createShortcutCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.createShortcutCheck.AutoSize = true;
			this.createShortcutCheck.Location = new System.Drawing.Point(247, 25);
			this.createShortcutCheck.Name = "createShortcutCheck";
			this.createShortcutCheck.Size = new System.Drawing.Size(155, 17);
			this.createShortcutCheck.TabIndex = 36;
			this.createShortcutCheck.Text = "Add Shortcut to Start Menu";
			this.createShortcutCheck.UseVisualStyleBackColor = true;
			this.createShortcutCheck.CheckedChanged += new System.EventHandler(this.createShortcutCheck_CheckedChanged);
			// 
			// settings
			// 
			this.AcceptButton = this.okBtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancleBtn;
			this.ClientSize = new System.Drawing.Size(519, 517);
			this.Controls.Add(this.editShortcutLink);
			this.Controls.Add(this.createShortcutCheck);
			this.Controls.Add(this.rememberDownloadsCheck);
			this.Controls.Add(this.ytdlHelp);
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.updateBtn);
			this.Controls.Add(this.pathToBtn);
			this.Controls.Add(this.pathToYoutubeDLBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.extraArgs);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.downloadThreadsNum);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.allowFocusStealingCheck);
			this.Controls.Add(this.startWithWinCheck);
			this.Controls.Add(this.closeTrayCheck);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cancleBtn);
			this.Controls.Add(this.okBtn);
			this.MinimumSize = new System.Drawing.Size(400, 360);
			this.Name = "settings";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "Settings";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.settings_FormClosing);
			this.Load += new System.EventHandler(this.settings_Load);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.downloadThreadsNum)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cancleBtn;
		private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.CheckBox startWithWinCheck;
		private System.Windows.Forms.CheckBox closeTrayCheck;
		private System.Windows.Forms.CheckBox allowFocusStealingCheck;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown downloadThreadsNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox extraArgs;
        private System.Windows.Forms.TextBox pathToYoutubeDLBox;
        private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button pathToBtn;
		private System.Windows.Forms.Button updateBtn;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label versionLabel;
		private System.Windows.Forms.LinkLabel ytdlHelp;
		private System.Windows.Forms.RichTextBox about;
		private System.Windows.Forms.CheckBox rememberDownloadsCheck;
		private System.Windows.Forms.LinkLabel editShortcutLink;
		private System.Windows.Forms.CheckBox createShortcutCheck;
	}
}
