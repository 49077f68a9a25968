// Stand-in for IWshRuntimeLibrary, the Windows Script Host's COM library, which only Windows has.
// Save writes a plain text shortcut file at its path that names the target.
using System;
using System.IO;

namespace IWshRuntimeLibrary {

	public interface IWshShortcut {
		string Description { get; set; }
		string WorkingDirectory { get; set; }
		string TargetPath { get; set; }
		void Save();
	}

	public class WshShell {
		public object CreateShortcut( string pathLink ) {
			return new WshShortcut( pathLink );
		}
	}

	public class WshShortcut : IWshShortcut {
		private string fullName;
		public string Description { get; set; }
		public string WorkingDirectory { get; set; }
		public string TargetPath { get; set; }

		public WshShortcut( string pathLink ) {
			fullName = pathLink;
		}

		public void Save() {
			string folder = Path.GetDirectoryName( fullName );
			if ( folder != "" ) {
				Directory.CreateDirectory( folder );
			}
			File.WriteAllText( fullName, "[Shortcut]" + Environment.NewLine +
				"TargetPath=" + TargetPath + Environment.NewLine +
				"WorkingDirectory=" + WorkingDirectory + Environment.NewLine +
				"Description=" + Description + Environment.NewLine );
		}
	}
}
