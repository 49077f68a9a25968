using System;
using System.Windows.Forms;

namespace youTubeDLFrontEnd {
	// Writes time-stamped messages to the main window's log box, from any thread.
	public class logger {

		private youTubeDLFrontEnd form;
		private TextBox box;

		public logger( youTubeDLFrontEnd formToSet, TextBox boxToSet ) {
			form = formToSet;
			box = boxToSet;
		}

		// A critical message also pops up, but only while focus stealing is allowed.
		public void add( string msg, bool critical = false ) {
			utility.onUI( box, () => {
				box.AppendText( DateTime.Now.ToString() + "  " + msg + Environment.NewLine );
				if ( critical && form.settingsForm.allowFocusStealing ) {
					MessageBox.Show( msg, form.settingsForm.appName );
				}
			} );
		}
	}
}
