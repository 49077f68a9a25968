/*
 * Runs the main window: a queue of URLs shown as list rows, each handed to youtube-dl in its own
 * process once a slot is free. A row's state lives in its Status column ("queued", "downloading",
 * "finished" or "failed ..."), and checkDownloadQueue counts those texts against
 * settingsForm.maxThreads() to decide what starts; each ended process calls it again, so the queue
 * drains by itself. Process output and completion are passed to the window thread through
 * utility.onUI before they touch a row. The constructor restores settings, column widths,
 * placement and remembered URLs, and closing either hides to the tray or saves them back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using Cliver;

namespace youTubeDLFrontEnd {
	public partial class youTubeDLFrontEnd : Form {

		public logger logger;
		public settings settingsForm;

		// Unfinished downloads are kept here, beside the settings file, when the program quits.
		private const string downloadsFile = "youTubeDLFrontEnd_downloads.txt";
		/// <summary>
		/// Read from the command line in the constructor but acted on in Shown, since the form is
		/// only shown after construction and showing it would undo an earlier Hide.
		/// </summary>
		private bool startHidden;
		/// <summary>
		/// Only the tray's Exit sets this, so that FormClosing goes through even with Close to Tray
		/// on.
		/// </summary>
		private bool quitting = false;
		/// <summary>
		/// Null until the first timer tick, so whatever is already on the clipboard at startup is
		/// recorded but never queued.
		/// </summary>
		private string lastClipboard;

		// Progress lines look like "[download]  42.0% of 3.00MiB at ..."
		private static Regex percentRegex = new Regex( @"^\[download\]\s+([\d.]+%)" );

		public youTubeDLFrontEnd( string[] args ) {
			InitializeComponent();
			logger = new logger( this, logBox );
			settingsForm = new settings( this );
			Icon = trayIcon.Icon = IconRoutines.HostIcon;
			Text = settingsForm.versionInfo;
			trayIcon.Text = settingsForm.appName;
			// Settings must be loaded before the path check and before the fields read below.
			settingsForm.loadSettings();
			settingsForm.checkExePath();
			startHidden = Array.IndexOf( args, "-starthidden" ) >= 0;
			watchClipboardCheck.Checked = settingsForm.watchClipboard;
			// Six columns, in the designer's order, indexed the same way as columnSizes.
			for ( int i = 0 ; i < 6 ; i++ ) {
				downloadList.Columns[i].Width = settingsForm.columnSizes[i];
			}
			// Placement is stored as "x y width height state".
			try {
				if ( !String.IsNullOrEmpty( settingsForm.winPlacementBinString ) ) {
					// Example: "50 60 700 400 0" gives a 700 by 400 window at (50, 60) in state 0,
					// Normal; fewer than five parts or a non-number throws and is only logged.
					int[] p = Array.ConvertAll( settingsForm.winPlacementBinString.Split( ' ' ), int.Parse );
					StartPosition = FormStartPosition.Manual;
					Bounds = new Rectangle( p[0], p[1], p[2], p[3] );
					WindowState = (FormWindowState)p[4];
				}
			} catch ( Exception ) {
				logger.add( "Could not restore the window placement." );
			}
			// Each saved line is queued again here, so downloads can start before the window is
			// shown.
			if ( settingsForm.rememberDownloads && File.Exists( downloadsFile ) ) {
				foreach ( string url in File.ReadAllLines( downloadsFile ) ) {
					addDownload( url );
				}
			}
		}

		private void youTubeDLFrontEnd_Shown( object sender, EventArgs e ) {
			if ( startHidden ) {
				Hide();
			}
		}

		// With Close to Tray on, closing only hides; quitting keeps widths, placement and downloads.
		private void youTubeDLFrontEnd_FormClosing( object sender, FormClosingEventArgs e ) {
			// A title-bar close leaves quitting false, so with Close to Tray on it is cancelled
			// and the form only hides.
			if ( settingsForm.hideOnClose && !quitting ) {
				e.Cancel = true;
				Hide();
				return;
			}
			for ( int i = 0 ; i < 6 ; i++ ) {
				settingsForm.columnSizes[i] = downloadList.Columns[i].Width;
			}
			// When maximized or minimized, RestoreBounds gives the normal-size rectangle, so a
			// restore later lands where the window was.
			Rectangle r = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
			settingsForm.winPlacementBinString = r.X + " " + r.Y + " " + r.Width + " " + r.Height + " " + (int)WindowState;
			settingsForm.saveSettings();
			List<string> urls = new List<string>();
			foreach ( ListViewItem row in downloadList.Items ) {
				// Every row not finished, whether queued, downloading or failed, is kept by its
				// URL.
				if ( row.SubItems[4].Text != "finished" ) {
					urls.Add( row.SubItems[1].Text );
				}
			}
			File.WriteAllLines( downloadsFile, urls );
			trayIcon.Visible = false;
		}

		private void showWindow( object sender, EventArgs e ) {
			Show();
			Activate();
		}

		private void exitMenuItem_Click( object sender, EventArgs e ) {
			quitting = true;
			Close();
		}

		private void watchClipboardCheck_CheckedChanged( object sender, EventArgs e ) {
			settingsForm.watchClipboard = watchClipboardCheck.Checked;
			settingsForm.saveSettings();
		}

		// Queues an http or https URL copied while Watch Clipboard is on, once per copy.
		private void clipboardTimer_Tick( object sender, EventArgs e ) {
			string text = Clipboard.GetText().Trim();
			// Unchanged text means no new copy, so copying the same URL twice in a row queues it
			// once.
			if ( text == lastClipboard ) {
				return;
			}
			// The whole trimmed text must be a single http or https URL with no whitespace.
			if ( lastClipboard != null && settingsForm.watchClipboard && Regex.IsMatch( text, @"^https?://\S+$" ) ) {
				addDownload( text );
			}
			lastClipboard = text;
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
			// Counts rows already downloading, then walks the list in order starting queued rows,
			// bumping the count per start so the limit holds within this pass; with max 1 and one
			// row running, nothing starts, and with max 0 nothing ever does.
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
			// --newline makes youtube-dl print each progress update as its own line, which the
			// line-based reads below rely on; the URL is quoted and extraArgs is inserted as is.
			ProcessStartInfo psi = new ProcessStartInfo( info.pathToYoutubeDL,
				"--ignore-errors --newline " + info.extraArgs + " \"" + row.SubItems[1].Text + "\"" );
			psi.CreateNoWindow = true;
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			psi.RedirectStandardError = true;
			Process p = new Process();
			p.StartInfo = psi;
			// Both streams update the same row through readLine.
			p.OutputDataReceived += ( s, e ) => readLine( row, e.Data );
			p.ErrorDataReceived += ( s, e ) => readLine( row, e.Data );
			// The wait blocks, so each download is watched on its own thread.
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
				// The row change and the next queue check go back to the window thread that owns
				// the list.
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
			// A null line marks the end of a stream.
			if ( line == null ) {
				return;
			}
			utility.onUI( this, () => {
				if ( line.StartsWith( "[download] Destination: " ) ) {
					// 24 is the length of the "[download] Destination: " prefix, so the rest is
					// the file path.
					row.SubItems[2].Text = line.Substring( 24 );
				}
				// Example: "[download]  42.0% of 3.00MiB" fills the percent column with "42.0%".
				Match m = percentRegex.Match( line );
				if ( m.Success ) {
					row.SubItems[3].Text = m.Groups[1].Value;
				}
				row.SubItems[5].Text = line;
			} );
		}
	}
}
