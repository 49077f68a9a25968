namespace youTubeDLFrontEnd {
	partial class youTubeDLFrontEnd {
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
			this.components = new System.ComponentModel.Container();
			this.urlBox = new System.Windows.Forms.TextBox();
			this.addBtn = new System.Windows.Forms.Button();
			this.settingsBtn = new System.Windows.Forms.Button();
			this.downloadList = new System.Windows.Forms.ListView();
			this.markColumn = new System.Windows.Forms.ColumnHeader();
			this.urlColumn = new System.Windows.Forms.ColumnHeader();
			this.fileColumn = new System.Windows.Forms.ColumnHeader();
			this.percentColumn = new System.Windows.Forms.ColumnHeader();
			this.statusColumn = new System.Windows.Forms.ColumnHeader();
			this.outputColumn = new System.Windows.Forms.ColumnHeader();
			this.logBox = new System.Windows.Forms.TextBox();
			this.watchClipboardCheck = new System.Windows.Forms.CheckBox();
			this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.showMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clipboardTimer = new System.Windows.Forms.Timer(this.components);
			this.trayMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// urlBox
			// 
			this.urlBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.urlBox.Location = new System.Drawing.Point(12, 14);
			this.urlBox.Name = "urlBox";
			this.urlBox.Size = new System.Drawing.Size(590, 20);
			this.urlBox.TabIndex = 0;
			// 
			// watchClipboardCheck
			// 
			this.watchClipboardCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.watchClipboardCheck.AutoSize = true;
			this.watchClipboardCheck.Location = new System.Drawing.Point(608, 16);
			this.watchClipboardCheck.Name = "watchClipboardCheck";
			this.watchClipboardCheck.Size = new System.Drawing.Size(104, 17);
			this.watchClipboardCheck.TabIndex = 5;
			this.watchClipboardCheck.Text = "Watch Clipboard";
			this.watchClipboardCheck.UseVisualStyleBackColor = true;
			this.watchClipboardCheck.CheckedChanged += new System.EventHandler(this.watchClipboardCheck_CheckedChanged);
			// 
			// addBtn
			// 
			this.addBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.addBtn.Location = new System.Drawing.Point(718, 12);
			this.addBtn.Name = "addBtn";
			this.addBtn.Size = new System.Drawing.Size(75, 23);
			this.addBtn.TabIndex = 1;
			this.addBtn.Text = "Add";
			this.addBtn.UseVisualStyleBackColor = true;
			this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
			// 
			// settingsBtn
			// 
			this.settingsBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.settingsBtn.Location = new System.Drawing.Point(799, 12);
			this.settingsBtn.Name = "settingsBtn";
			this.settingsBtn.Size = new System.Drawing.Size(75, 23);
			this.settingsBtn.TabIndex = 2;
			this.settingsBtn.Text = "Settings";
			this.settingsBtn.UseVisualStyleBackColor = true;
			this.settingsBtn.Click += new System.EventHandler(this.settingsBtn_Click);
			// 
			// downloadList
			// 
			this.downloadList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.downloadList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.markColumn,
            this.urlColumn,
            this.fileColumn,
            this.percentColumn,
            this.statusColumn,
            this.outputColumn});
			this.downloadList.FullRowSelect = true;
			this.downloadList.Location = new System.Drawing.Point(12, 41);
			this.downloadList.Name = "downloadList";
			this.downloadList.Size = new System.Drawing.Size(862, 300);
			this.downloadList.TabIndex = 3;
			this.downloadList.UseCompatibleStateImageBehavior = false;
			this.downloadList.View = System.Windows.Forms.View.Details;
			// 
			// markColumn
			// 
			this.markColumn.Text = "";
			this.markColumn.Width = 20;
			// 
			// urlColumn
			// 
			this.urlColumn.Text = "URL";
			this.urlColumn.Width = 250;
			// 
			// fileColumn
			// 
			this.fileColumn.Text = "File Name";
			this.fileColumn.Width = 200;
			// 
			// percentColumn
			// 
			this.percentColumn.Text = "%";
			this.percentColumn.Width = 30;
			// 
			// statusColumn
			// 
			this.statusColumn.Text = "Status";
			this.statusColumn.Width = 200;
			// 
			// outputColumn
			// 
			this.outputColumn.Text = "youtube-dl Output";
			this.outputColumn.Width = 300;
			// 
			// logBox
			// 
			this.logBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.logBox.Location = new System.Drawing.Point(12, 347);
			this.logBox.Multiline = true;
			this.logBox.Name = "logBox";
			this.logBox.ReadOnly = true;
			this.logBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.logBox.Size = new System.Drawing.Size(862, 110);
			this.logBox.TabIndex = 4;
			// 
			// trayIcon
			// 
			this.trayIcon.ContextMenuStrip = this.trayMenu;
			this.trayIcon.Visible = true;
			this.trayIcon.DoubleClick += new System.EventHandler(this.showWindow);
			// 
			// trayMenu
			// 
			this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showMenuItem,
            this.exitMenuItem});
			this.trayMenu.Name = "trayMenu";
			this.trayMenu.Size = new System.Drawing.Size(104, 48);
			// 
			// showMenuItem
			// 
			this.showMenuItem.Name = "showMenuItem";
			this.showMenuItem.Size = new System.Drawing.Size(103, 22);
			this.showMenuItem.Text = "Show";
			this.showMenuItem.Click += new System.EventHandler(this.showWindow);
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Name = "exitMenuItem";
			this.exitMenuItem.Size = new System.Drawing.Size(103, 22);
			this.exitMenuItem.Text = "Exit";
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// 
			// clipboardTimer
			// 
			this.clipboardTimer.Enabled = true;
			this.clipboardTimer.Interval = 1000;
			this.clipboardTimer.Tick += new System.EventHandler(this.clipboardTimer_Tick);
			// 
			// youTubeDLFrontEnd
			// 
			this.AcceptButton = this.addBtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(886, 469);
			this.Controls.Add(this.watchClipboardCheck);
			this.Controls.Add(this.logBox);
			this.Controls.Add(this.downloadList);
			this.Controls.Add(this.settingsBtn);
			this.Controls.Add(this.addBtn);
			this.Controls.Add(this.urlBox);
			this.Name = "youTubeDLFrontEnd";
			this.Text = "youTubeDLFrontEnd";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.youTubeDLFrontEnd_FormClosing);
			this.Shown += new System.EventHandler(this.youTubeDLFrontEnd_Shown);
			this.trayMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox urlBox;
		private System.Windows.Forms.Button addBtn;
		private System.Windows.Forms.Button settingsBtn;
		private System.Windows.Forms.ListView downloadList;
		private System.Windows.Forms.ColumnHeader markColumn;
		private System.Windows.Forms.ColumnHeader urlColumn;
		private System.Windows.Forms.ColumnHeader fileColumn;
		private System.Windows.Forms.ColumnHeader percentColumn;
		private System.Windows.Forms.ColumnHeader statusColumn;
		private System.Windows.Forms.ColumnHeader outputColumn;
		private System.Windows.Forms.TextBox logBox;
		private System.Windows.Forms.CheckBox watchClipboardCheck;
		private System.Windows.Forms.NotifyIcon trayIcon;
		private System.Windows.Forms.ContextMenuStrip trayMenu;
		private System.Windows.Forms.ToolStripMenuItem showMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
		private System.Windows.Forms.Timer clipboardTimer;
	}
}
