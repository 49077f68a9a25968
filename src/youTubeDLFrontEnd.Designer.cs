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
			this.SuspendLayout();
			// 
			// urlBox
			// 
			this.urlBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.urlBox.Location = new System.Drawing.Point(12, 14);
			this.urlBox.Name = "urlBox";
			this.urlBox.Size = new System.Drawing.Size(700, 20);
			this.urlBox.TabIndex = 0;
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
			// youTubeDLFrontEnd
			// 
			this.AcceptButton = this.addBtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(886, 469);
			this.Controls.Add(this.logBox);
			this.Controls.Add(this.downloadList);
			this.Controls.Add(this.settingsBtn);
			this.Controls.Add(this.addBtn);
			this.Controls.Add(this.urlBox);
			this.Name = "youTubeDLFrontEnd";
			this.Text = "youTubeDLFrontEnd";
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
	}
}
