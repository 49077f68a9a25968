using System;
using System.Windows.Forms;

namespace youTubeDLFrontEnd {
	public static class utility {

		// Right-click menu for a read-only RichTextBox; it acts on the box it opened on.
		public static ContextMenuStrip rtbContextMenu() {
			ContextMenuStrip menu = new ContextMenuStrip();
			menu.Items.Add( "Copy", null, ( s, e ) => ( (RichTextBox)menu.SourceControl ).Copy() );
			menu.Items.Add( "Select All", null, ( s, e ) => ( (RichTextBox)menu.SourceControl ).SelectAll() );
			return menu;
		}

		// Runs the action on the thread that owns the control, from whatever thread calls.
		public static void onUI( Control c, Action a ) {
			if ( c.InvokeRequired ) {
				c.BeginInvoke( a );
			} else {
				a();
			}
		}
	}
}
