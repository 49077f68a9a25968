using System;
using System.Windows.Forms;

namespace youTubeDLFrontEnd {
	// Shown when youtube-dl is not where the settings say; the path picked here is saved.
	public partial class updateError : Form {

		public settings parentForm;

		public updateError() {
			InitializeComponent();
		}

		private void browseBtn_Click( object sender, EventArgs e ) {
			if ( openFileDialog.ShowDialog() == DialogResult.OK ) {
				parentForm.setYTDLLocation( openFileDialog.FileName );
				Close();
			}
		}

		private void closeBtn_Click( object sender, EventArgs e ) {
			Close();
		}
	}
}
