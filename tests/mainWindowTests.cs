/*
 * Drives the main window end to end: each test writes a settings file into a fresh temp folder
 * made the working directory, builds the form as Program does, and clicks buttons or sets controls
 * reached by reflection through their private field names. A local HttpListener on a random port
 * serves two fixed-size files and answers 404 otherwise, so real yt-dlp downloads run without the
 * wider network. Helpers pump the message loop so work that download threads and timers post back
 * to the window runs on the test thread. Most tests end by quitting through the tray's Exit, so
 * FormClosing saves and removes the tray icon.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace youTubeDLFrontEnd.Tests {
	// The forms share one working folder, so these run one at a time in one class.
	public class mainWindowTests : IDisposable {

		/// <summary>
		/// The settings in every test point at this absolute path, so yt-dlp must be installed
		/// there.
		/// </summary>
		const string ytdl = "/usr/bin/yt-dlp";
		string folder;
		HttpListener server;
		string baseUrl;

		public mainWindowTests() {
			// A new folder per test keeps the settings and downloads files, which the app reads by
			// relative name, from carrying over.
			folder = Path.Combine( Path.GetTempPath(), "ytdlfe-" + Guid.NewGuid().ToString( "N" ) );
			Directory.CreateDirectory( folder );
			// The app's files are opened relative to the current directory, so this aims them at
			// the temp folder.
			Environment.CurrentDirectory = folder;
			// A random port lowers the chance of clashing with another listener; a clash makes
			// Start throw.
			int port = new Random().Next( 20000, 60000 );
			baseUrl = "http://127.0.0.1:" + port + "/";
			server = new HttpListener();
			server.Prefixes.Add( baseUrl );
			server.Start();
			new Thread( serve ) { IsBackground = true }.Start();
		}

		public void Dispose() {
			server.Close();
			Directory.Delete( folder, true );
		}

		void serve() {
			while ( true ) {
				HttpListenerContext c;
				// Closing the listener in Dispose makes GetContext throw, which ends this loop.
				try { c = server.GetContext(); } catch ( Exception ) { return; }
				// Each request is answered on a pool thread so a long body does not hold up the
				// next accept.
				ThreadPool.QueueUserWorkItem( _ => answer( c ) );
			}
		}

		// Serves 2 MB for /a.mp4 and /b.mp4, 404 for anything else; youtube-dl may leave a body unread.
		static void answer( HttpListenerContext c ) {
			// Any error while answering, such as the client closing early, is swallowed so the
			// pool thread is not brought down.
			try {
				string name = c.Request.Url.AbsolutePath;
				if ( name == "/a.mp4" || name == "/b.mp4" ) {
					byte[] data = new byte[2000000];
					c.Response.ContentType = "video/mp4";
					// The length is sent ahead so the client knows the full size and can reach
					// 100%.
					c.Response.ContentLength64 = data.Length;
					c.Response.OutputStream.Write( data, 0, data.Length );
				} else {
					c.Response.StatusCode = 404;
				}
				c.Response.Close();
			} catch ( Exception ) {
			}
		}

		static T field<T>( object o, string name ) {
			// A misspelled name makes GetField return null, and the call then throws.
			return (T)o.GetType().GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( o );
		}

		static void waitFor( Func<bool> done ) {
			// Polls for up to 60 seconds while pumping messages, then checks once more so a
			// timeout fails the test.
			DateTime end = DateTime.Now.AddSeconds( 60 );
			while ( !done() && DateTime.Now < end ) {
				Application.DoEvents();
				Thread.Sleep( 20 );
			}
			Assert.True( done() );
		}

		/// <summary>
		/// Runs the message loop for a fixed time so timers tick and posted work runs; the
		/// clipboard timer ticks each second.
		/// </summary>
		static void pump( double seconds ) {
			DateTime end = DateTime.Now.AddSeconds( seconds );
			while ( DateTime.Now < end ) {
				Application.DoEvents();
				Thread.Sleep( 20 );
			}
		}

		youTubeDLFrontEnd start( string ini, params string[] args ) {
			if ( ini != null ) {
				// A null ini keeps the file already there, letting a test restart with what the
				// last form saved.
				File.WriteAllText( "youTubeDLFrontEnd_settings.ini", ini );
			}
			youTubeDLFrontEnd form = new youTubeDLFrontEnd( args );
			form.Show();
			return form;
		}

		// Quits as the tray menu's Exit does, which also takes the tray icon away.
		static void quit( youTubeDLFrontEnd form ) {
			// Clicking Exit sets quitting, so the close is not turned into a hide.
			field<ToolStripMenuItem>( form, "exitMenuItem" ).PerformClick();
		}

		static string status( youTubeDLFrontEnd form, int row, int column ) {
			return field<ListView>( form, "downloadList" ).Items[row].SubItems[column].Text;
		}

		[Fact]
		public void settingsLoadFromIniAndFallBackToDefaults() {
			// Settings are written as "key: value" lines separated by \n.
			youTubeDLFrontEnd form = start( "pathToYoutubeDL: " + ytdl + "\nmaxDownloadThreads: 9\n" );
			Assert.Equal( 9, form.settingsForm.maxThreads() );
			// The constructor's path check runs the real binary and logs the version it found.
			Assert.Contains( "Found youtube-dl version as: ", field<TextBox>( form, "logBox" ).Text );
			quit( form );

			// A non-numeric columnSizes value must be logged and replaced, with the defaults
			// written back to the file.
			form = start( "pathToYoutubeDL: " + ytdl + "\ncolumnSizes: wide\n" );
			Assert.Contains( "falling back to defaults", field<TextBox>( form, "logBox" ).Text );
			Assert.Contains( "columnSizes: 20 250 200 30 200 300", File.ReadAllText( "youTubeDLFrontEnd_settings.ini" ) );
			quit( form );
		}

		// Closes the updateError dialog once it opens; the result tells whether it did.
		static Func<bool> closeUpdateError() {
			// Set by the tick on the window thread and read through the returned closure.
			bool opened = false;
			// A Forms timer ticks only while this thread pumps messages; opened() is checked right
			// after construction, so the tick has to come from a loop running while the dialog is
			// open.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
			timer.Tick += ( s, e ) => {
				foreach ( Form f in Application.OpenForms ) {
					if ( f is updateError ) {
						opened = true;
						f.Close();
						timer.Stop();
						return;
					}
				}
			};
			timer.Start();
			return () => opened;
		}

		[Fact]
		public void wrongPathOpensUpdateError() {
			// Armed before start, since the dialog opens during construction.
			Func<bool> opened = closeUpdateError();
			youTubeDLFrontEnd form = start( "pathToYoutubeDL: /nowhere/youtube-dl\n" );
			Assert.True( opened() );
			Assert.Contains( "Bad Path to youtube-dl", field<TextBox>( form, "logBox" ).Text );
			quit( form );
		}

		[Fact]
		public void downloadsRunOneAfterAnotherAndFailuresShow() {
			youTubeDLFrontEnd form = start( "pathToYoutubeDL: " + ytdl + "\nmaxDownloadThreads: 1\n" );
			form.addDownload( baseUrl + "a.mp4" );
			form.addDownload( baseUrl + "b.mp4" );
			// A blank URL is trimmed to nothing and ignored, hence two rows.
			form.addDownload( " " );
			Assert.Equal( 2, field<ListView>( form, "downloadList" ).Items.Count );
			// With one slot, the first row starts inside addDownload and the second waits.
			Assert.Equal( "downloading", status( form, 0, 4 ) );
			Assert.Equal( "queued", status( form, 1, 4 ) );
			// Only one slot exists, so the second finishing means the first finished already.
			waitFor( () => status( form, 1, 4 ) == "finished" );
			for ( int row = 0 ; row < 2 ; row++ ) {
				Assert.Equal( "finished", status( form, row, 4 ) );
				Assert.Equal( "100%", status( form, row, 3 ) );
				// The file name column holds the Destination path, relative to the temp working
				// folder.
				Assert.True( File.Exists( status( form, row, 2 ) ) );
			}
			form.addDownload( baseUrl + "missing.mp4" );
			// The server answers 404 for this file.
			waitFor( () => status( form, 2, 4 ) != "downloading" );
			Assert.Equal( "failed (exit code 1)", status( form, 2, 4 ) );
			Assert.StartsWith( "ERROR", status( form, 2, 5 ) );
			quit( form );
		}

		[Fact]
		public void updateRereadsVersionOnTheWindowThreadAndSurvivesABadPath() {
			youTubeDLFrontEnd form = start( "pathToYoutubeDL: " + ytdl + "\n" );
			settings s = form.settingsForm;
			field<Button>( form, "settingsBtn" ).PerformClick();
			TextBox path = field<TextBox>( s, "pathToYoutubeDLBox" );
			Label version = field<Label>( s, "versionLabel" );
			// A shell script that prints a made-up version, made executable by chmod.
			File.WriteAllText( "fake-ytdl", "#!/bin/sh\necho 2001.02.03\n" );
			System.Diagnostics.Process.Start( "chmod", "+x fake-ytdl" ).WaitForExit();
			path.Text = Path.GetFullPath( "fake-ytdl" );
			bool otherThread = false;
			// Records whether any change to the label came off the window thread; |= keeps one
			// such change once seen.
			version.TextChanged += ( o, e ) => otherThread |= version.InvokeRequired;
			field<Button>( s, "updateBtn" ).PerformClick();
			// The click sets this text at once, before the version check ends.
			Assert.Equal( "Checking Version...", version.Text );
			waitFor( () => version.Text == "2001.02.03" );
			Assert.False( otherThread );

			path.Text = "/nowhere/youtube-dl";
			// Auto-closes the dialog the bad path opens; whether it opened is not checked.
			closeUpdateError();
			field<Button>( s, "updateBtn" ).PerformClick();
			Assert.Contains( "Could not update youtube-dl", field<TextBox>( form, "logBox" ).Text );
			quit( form );
		}

		[Fact]
		public void queueWaitsAtZeroAndSettingsOkStartsIt() {
			youTubeDLFrontEnd form = start( "pathToYoutubeDL: " + ytdl + "\n" );
			NumericUpDown threads = field<NumericUpDown>( form.settingsForm, "downloadThreadsNum" );
			// maxThreads() follows this control, so with 0 the new row stays queued.
			threads.Value = 0;
			form.addDownload( baseUrl + "a.mp4" );
			Thread.Sleep( 500 );
			Assert.Equal( "queued", status( form, 0, 4 ) );
			field<Button>( form, "settingsBtn" ).PerformClick();
			threads.Value = 2;
			// OK applies and saves the settings and starts the queue before returning, since the
			// status is checked right after.
			field<Button>( form.settingsForm, "okBtn" ).PerformClick();
			Assert.Equal( "downloading", status( form, 0, 4 ) );
			Assert.Contains( "maxDownloadThreads: 2", File.ReadAllText( "youTubeDLFrontEnd_settings.ini" ) );
			waitFor( () => status( form, 0, 4 ) == "finished" );
			quit( form );
		}

		[Fact]
		public void settingsShowAboutAndSetRunKeyAndShortcut() {
			youTubeDLFrontEnd form = start( "pathToYoutubeDL: " + ytdl + "\n" );
			settings s = form.settingsForm;
			field<Button>( form, "settingsBtn" ).PerformClick();
			string about = field<RichTextBox>( s, "about" ).Text;
			Assert.Contains( s.versionInfo + "   -   Build TimeStamp: ", about );
			Assert.Contains( File.GetLastWriteTime( s.exeFile.FullName ).Year.ToString(), about );
			Assert.Contains( "Program Folder: " + s.exeFile.DirectoryName, about );

			// Makes sure the Run key exists so the reads below find it.
			Registry.CurrentUser.CreateSubKey( "Software\\Microsoft\\Windows\\CurrentVersion\\Run" ).Close();
			string shortcut = Environment.GetFolderPath( Environment.SpecialFolder.StartMenu ) + @"\Programs\" + s.appName + ".lnk";
			field<CheckBox>( s, "startWithWinCheck" ).Checked = true;
			field<CheckBox>( s, "createShortcutCheck" ).Checked = true;
			s.applyFormSettings();
			RegistryKey run = Registry.CurrentUser.OpenSubKey( "Software\\Microsoft\\Windows\\CurrentVersion\\Run" );
			// The startup command ends with -starthidden so a launch at sign-in starts hidden.
			Assert.EndsWith( "-starthidden", (string)run.GetValue( s.appName ) );
			Assert.Contains( "TargetPath=" + s.exeFile.FullName, File.ReadAllText( shortcut ) );

			field<CheckBox>( s, "startWithWinCheck" ).Checked = false;
			field<CheckBox>( s, "createShortcutCheck" ).Checked = false;
			s.applyFormSettings();
			run = Registry.CurrentUser.OpenSubKey( "Software\\Microsoft\\Windows\\CurrentVersion\\Run" );
			Assert.Null( run.GetValue( s.appName ) );
			Assert.False( File.Exists( shortcut ) );
			quit( form );
		}
	
		[Fact]
		public void closeToTrayHidesAndExitQuits() {
			youTubeDLFrontEnd form = start( "pathToYoutubeDL: " + ytdl + "\nhideOnClose: true\n" );
			Assert.True( field<NotifyIcon>( form, "trayIcon" ).Visible );
			// With hideOnClose, Close is cancelled: the form is hidden, not disposed.
			form.Close();
			Assert.False( form.IsDisposed );
			Assert.False( form.Visible );
			field<ToolStripMenuItem>( form, "showMenuItem" ).PerformClick();
			Assert.True( form.Visible );
			field<ToolStripMenuItem>( form, "exitMenuItem" ).PerformClick();
			Assert.True( form.IsDisposed );
		}

		[Fact]
		public void startHiddenArgumentHidesTheWindow() {
			youTubeDLFrontEnd form = start( "pathToYoutubeDL: " + ytdl + "\n", "-starthidden" );
			// Shown arrives through the message queue after Show, so the loop must run before the
			// hide takes effect.
			pump( 0.5 );
			Assert.False( form.Visible );
			quit( form );
		}

		[Fact]
		public void quittingKeepsWidthsPlacementAndUnfinishedDownloads() {
			string ini = "pathToYoutubeDL: " + ytdl + "\nrememberDownloads: true\n";
			youTubeDLFrontEnd form = start( ini );
			// With no slots, both downloads are still unfinished when the form closes.
			field<NumericUpDown>( form.settingsForm, "downloadThreadsNum" ).Value = 0;
			form.addDownload( baseUrl + "a.mp4" );
			form.addDownload( baseUrl + "b.mp4" );
			field<ListView>( form, "downloadList" ).Columns[5].Width = 321;
			form.Bounds = new System.Drawing.Rectangle( 50, 60, 700, 400 );
			// Close to Tray is off here, so this Close quits and saves.
			form.Close();
			ini = File.ReadAllText( "youTubeDLFrontEnd_settings.ini" );
			Assert.Contains( "columnSizes: 20 250 200 30 200 321", ini );
			// The trailing 0 is the Normal window state.
			Assert.Contains( "windowPlacement: 50 60 700 400 0", ini );

			form = start( null );
			Assert.Equal( 321, field<ListView>( form, "downloadList" ).Columns[5].Width );
			Assert.Equal( new System.Drawing.Rectangle( 50, 60, 700, 400 ), form.Bounds );
			Assert.Equal( baseUrl + "b.mp4", status( form, 1, 1 ) );
			waitFor( () => status( form, 1, 4 ) == "finished" );
			form.Close();
			// Every row finished, so nothing is kept and the file is empty.
			Assert.Equal( "", File.ReadAllText( "youTubeDLFrontEnd_downloads.txt" ) );

			File.WriteAllText( "youTubeDLFrontEnd_downloads.txt", baseUrl + "a.mp4" );
			// The replace expects the saved file to spell the flag "True"; with it off, the
			// downloads file is ignored although it holds a URL.
			form = start( ini.Replace( "rememberDownloads: True", "rememberDownloads: False" ) );
			Assert.Empty( field<ListView>( form, "downloadList" ).Items );
			quit( form );
		}

		[Fact]
		public void watchClipboardQueuesEachCopiedUrlOnce() {
			youTubeDLFrontEnd form = start( "pathToYoutubeDL: " + ytdl + "\nmaxDownloadThreads: 1\n" );
			field<CheckBox>( form, "watchClipboardCheck" ).Checked = true;
			// Checking the box saves the setting at once.
			Assert.Contains( "watchClipboard: True", File.ReadAllText( "youTubeDLFrontEnd_settings.ini" ) );
			// The first ticks only record what is already on the clipboard.
			pump( 1.5 );
			Clipboard.SetText( baseUrl + "a.mp4" );
			pump( 1.5 );
			// The same text again is not a new copy, and "plain words" fails the URL pattern, so
			// one row results.
			Clipboard.SetText( baseUrl + "a.mp4" );
			pump( 1.5 );
			Clipboard.SetText( "plain words" );
			pump( 1.5 );
			ListView list = field<ListView>( form, "downloadList" );
			Assert.Single( list.Items );
			Assert.Equal( baseUrl + "a.mp4", status( form, 0, 1 ) );
			quit( form );
		}
	}
}
