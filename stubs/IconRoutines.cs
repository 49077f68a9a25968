// Stand-in for Cliver.IconRoutines, an outside icon library that can't be had here:
// HostIcon gives the running program's own icon.
using System.Drawing;
using System.Windows.Forms;

namespace Cliver {
	public static class IconRoutines {

		public static Icon HostIcon {
			get { return Icon.ExtractAssociatedIcon( Application.ExecutablePath ); }
		}
	}
}
