using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using Cliver;

namespace youTubeDLFrontEnd {
	public partial class youTubeDLFrontEnd : Form {

		public logger logger;
		public settings settingsForm;

		// Progress lines look like "[download]  42.0% of 3.00MiB at ..."
		private static Regex percentRegex = new Regex( @"^\[download\]\s+([\d.]+%)" );

		public youTubeDLFrontEnd() {
			InitializeComponent();
			logger = new logger( this, logBox );
			settingsForm = new settings( this );
			Icon = IconRoutines.HostIcon;
			Text = settingsForm.versionInfo;
			settingsForm.loadSettings();
			settingsForm.checkExePath();
		}

		public void log( string msg, bool critical ) {
			logger.add( msg, critical );
		}

		private void settingsBtn_Click( object sender, EventArgs e ) {
			settingsForm.Show();
			settingsForm.Activate();
		}

		private void addBtn_Click( object sender, EventArgs e ) {
			addDownload( urlBox.Text );
			urlBox.Clear();
		}

		// Queues a URL as a row: mark, URL, file name, percent, status, last output line.
		public void addDownload( string url ) {
			url = url.Trim();
			if ( url == "" ) {
				return;
			}
			downloadList.Items.Add( new ListViewItem( new string[] { "", url, "", "", "queued", "" } ) );
			checkDownloadQueue();
		}

		// Starts queued downloads while fewer than the allowed number run.
		public void checkDownloadQueue() {
			int running = 0;
			foreach ( ListViewItem row in downloadList.Items ) {
				if ( row.SubItems[4].Text == "downloading" ) {
					running++;
				}
			}
			foreach ( ListViewItem row in downloadList.Items ) {
				if ( running >= settingsForm.maxThreads() ) {
					return;
				}
				if ( row.SubItems[4].Text == "queued" ) {
					running++;
					startDownload( row );
				}
			}
		}

		private void startDownload( ListViewItem row ) {
			downloaderInfo info = settingsForm.getDLInfo();
			row.Text = ">";
			row.SubItems[4].Text = "downloading";
			ProcessStartInfo psi = new ProcessStartInfo( info.pathToYoutubeDL,
				"--ignore-errors --newline " + info.extraArgs + " \"" + row.SubItems[1].Text + "\"" );
			psi.CreateNoWindow = true;
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			psi.RedirectStandardError = true;
			Process p = new Process();
			p.StartInfo = psi;
			p.OutputDataReceived += ( s, e ) => readLine( row, e.Data );
			p.ErrorDataReceived += ( s, e ) => readLine( row, e.Data );
			Thread t = new Thread( () => {
				int exitCode;
				try {
					p.Start();
					p.BeginOutputReadLine();
					p.BeginErrorReadLine();
					p.WaitForExit();
					exitCode = p.ExitCode;
				} catch ( Exception e ) {
					logger.add( "Could not run youtube-dl: " + e.Message );
					exitCode = -1;
				}
				utility.onUI( this, () => {
					row.Text = "";
					row.SubItems[4].Text = exitCode == 0 ? "finished" : "failed (exit code " + exitCode + ")";
					checkDownloadQueue();
				} );
			} );
			t.IsBackground = true;
			t.Start();
		}

		// Reads one line of youtube-dl's output into its row.
		private void readLine( ListViewItem row, string line ) {
			if ( line == null ) {
				return;
			}
			utility.onUI( this, () => {
				if ( line.StartsWith( "[download] Destination: " ) ) {
					row.SubItems[2].Text = line.Substring( 24 );
				}
				Match m = percentRegex.Match( line );
				if ( m.Success ) {
					row.SubItems[3].Text = m.Groups[1].Value;
				}
				row.SubItems[5].Text = line;
			} );
		}
	}
}
