/*
 * Keeps the program's options, shows them in a dialog, and saves them to an ASCII ini file named
 * with a relative path, so it lands in the process's current directory. loadSettings reads the
 * file into public fields and into some controls, settings_Load copies the boolean fields into the
 * checkboxes, and OK copies the checkboxes back, applies the registry Run entry and the Start Menu
 * shortcut, saves the file and asks the main form to recheck its download queue. The youtube-dl
 * path, thread count and extra arguments exist only in controls and are read through maxThreads,
 * getExtraArgs and getDLInfo. The form hides instead of closing, so a single instance and its
 * values persist. It also runs youtube-dl to read its version, update it and fetch its help text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Microsoft.Win32;
using Cliver;
using System.Diagnostics;

namespace youTubeDLFrontEnd {
	public partial class settings : Form {

		/// <summary>
		/// The boolean fields are the saved state; the checkboxes only show them, and the two are
		/// synced in settings_Load and applyFormSettings.
		/// </summary>
		public bool hideOnClose;
		public bool allowFocusStealing;
		public bool startWithWindows;
        public bool watchClipboard;
        public bool startMenuShortcut;
        public bool rememberDownloads;
        /// <summary>
        /// Held as the raw text after "windowPlacement:" in the file and written back unchanged by
        /// saveSettings; this class never parses it.
        /// </summary>
        public string winPlacementBinString;
        /// <summary>
        /// Used for logging and for checkDownloadQueue, so it must be set before loadSettings,
        /// saveSettings or applyFormSettings run.
        /// </summary>
        public youTubeDLFrontEnd parentForm;
        public FileInfo exeFile;
		public string versionInfo;
        public string appName;
        /// <summary>
        /// Exactly six widths; the loops in loadSettings and saveSettings assume this length.
        /// </summary>
        public int[] columnSizes;
        /// <summary>
        /// Held in a field so the one-shot timer created by updateBtn_Click stays referenced until
        /// it fires.
        /// </summary>
        private System.Threading.Timer versionTimer;

		/// <summary>
		/// Fields get their defaults before loadSettings can overwrite them, so any key missing
		/// from the file keeps the value set here.
		/// </summary>
		public settings( youTubeDLFrontEnd parentToSet ) {

			// Default Settings
			hideOnClose = allowFocusStealing = startWithWindows = watchClipboard = false;

			// Save parent pointer
			parentForm = parentToSet;

			// Set Icon
            Icon = IconRoutines.HostIcon;

			// initialize form controls
			InitializeComponent();

            // Set default column sizes
            columnSizes = new int[6] { 20,250,200,30,200,300 };

			// Set version info
			appName = "youTubeDLFrontEnd";
			// Besides display, appName names the registry Run value and the shortcut file, so
			// changing it leaves old entries behind under the previous name.
			versionInfo = appName+ " v1.2.1";

			// Figure out where we are so we can set some defaults
			exeFile = new FileInfo( Assembly.GetExecutingAssembly().Location );

			// The file picker opens in the folder of this assembly, where checkExePath also looks
			// for youtube-dl.exe by default.
			openFileDialog.InitialDirectory = exeFile.DirectoryName;
		}

        /// <summary>
        /// Reads the control directly, so the value can change before OK is pressed; the control's
        /// range is 0 to 32, and loadSettings keeps it at 1 or more.
        /// </summary>
        public Int16 maxThreads() {
            return (Int16)downloadThreadsNum.Value;
        }

        /// <summary>
        /// Trimmed here and in saveSettings, but not in getDLInfo.
        /// </summary>
        public String getExtraArgs() {
            return extraArgs.Text.Trim();
        }

        /// <summary>
        /// Settings are applied and saved before the main form rechecks its queue, so the queue
        /// sees the new values; applyFormSettings always returns true, so this block always runs.
        /// </summary>
        private void okBtn_Click( object sender, EventArgs e ) {
            
            if ( applyFormSettings() ) {
                saveSettings();
                parentForm.checkDownloadQueue();
                this.Hide();
            }
        }

        /// <summary>
        /// Only hides: the fields keep their saved values, but the controls keep whatever was
        /// edited.
        /// </summary>
        private void cancleBtn_Click( object sender, EventArgs e ) {
			this.Hide();
		}

		// This applies the form settings to the application
		public bool applyFormSettings() {
            
			// Save settings values
            hideOnClose = closeTrayCheck.Checked;
			startWithWindows = startWithWinCheck.Checked;
            allowFocusStealing = allowFocusStealingCheck.Checked;
            startMenuShortcut = createShortcutCheck.Checked;
            rememberDownloads = rememberDownloadsCheck.Checked;

            // Apply Start with Windows settings
            try {
                // The Run value holds the quoted executable path followed by -starthidden, e.g.
                // "C:\app\x.exe" -starthidden.
                if ( startWithWindows ) {
                    Microsoft.Win32.Registry.CurrentUser.OpenSubKey( "Software\\Microsoft\\Windows\\CurrentVersion\\Run", true ).
                                                        SetValue( appName, "\"" + Application.ExecutablePath + "\" -starthidden", RegistryValueKind.String );
                } else {
                    // Passing false makes a missing value a no-op rather than an error, so
                    // unchecking twice is harmless.
                    Microsoft.Win32.Registry.CurrentUser.OpenSubKey( "Software\\Microsoft\\Windows\\CurrentVersion\\Run", true ).
                                                        DeleteValue( appName, false );
                }
            } catch ( Exception e1 ) {
                // A failure here is only logged; the shortcut step below still runs and the method
                // still returns true.
                parentForm.logger.add( "Could net set registry key to run on startup. " + e1.ToString() );
            }

            // apply Add Shortcut settings
            try {
                // createShortcut and removeShortcut catch their own errors, so this catch only
                // sees failures outside them.
                if ( startMenuShortcut ) {
                    createShortcut();
                } else {
                    removeShortcut();
                }
            } catch ( Exception e2 ) {
                parentForm.log( "Problem setting start menu shortcut: " + e2.ToString(), false );
            }

            return true;
		}

		// Load settings (normal settings only; overrides still command-line only)
		public void loadSettings() {

			// Stays true when the file is missing, so a first run writes a fresh file with
			// defaults.
			bool errorsExist = true;

			// Read settings file and load settings into our variables
			parentForm.logger.add( "Loading settings..." );
			// The relative name resolves against the current working directory, not the
			// executable's folder.
			if ( File.Exists( "youTubeDLFrontEnd_settings.ini" ) ) {

				// Set to true again on any line whose parsing throws, which makes the file be
				// rewritten from current values at the end.
				errorsExist = false;

				// Keys are matched case-insensitively with StartsWith, and each check is
				// independent, so a line can set at most the keys whose names it starts with.
				foreach ( string line in System.IO.File.ReadAllLines( "youTubeDLFrontEnd_settings.ini", Encoding.ASCII ) ) {

					// Ignore comments and lines w/o a colon
					if ( !line.TrimStart().StartsWith( "#" ) && line.Contains( ':' ) ) {

						// separate key from value
						try {

							// Splitting at most twice keeps any later colons in the value, e.g.
							// "pathToYoutubeDL: C:\ytdl.exe" yields the value "C:\ytdl.exe".
							string[] settingPair = line.Split( ":".ToCharArray(), 2 );
							settingPair[1] = settingPair[1].Trim();

							// look for known keys
							if ( settingPair[0].ToLower().StartsWith( "hideonclose" ) ) {
								// A value counts as true if it contains "true" in any case or the
								// digit 1; for example "True", "1" and "10" are true and "yes" is
								// false.
								if ( settingPair[1].ToLower().Contains( "true" ) || settingPair[1].Contains( "1" ) ) {
									hideOnClose = true;
								} else {
									hideOnClose = false;
								}
							}

							if ( settingPair[0].ToLower().StartsWith( "startwithwindows" ) ) {
								if ( settingPair[1].ToLower().Contains( "true" ) || settingPair[1].Contains( "1" ) ) {
									startWithWindows = true;
								} else {
									startWithWindows = false;
								}
							}

							if ( settingPair[0].ToLower().StartsWith( "windowplacement" ) ) {
								// Stored without checking; the string is only passed on, and
								// written back by saveSettings.
								winPlacementBinString = settingPair[1];
							}	

							if ( settingPair[0].ToLower().StartsWith( "allowfocusstealing" ) ) {
								if ( settingPair[1].ToLower().Contains( "true" ) || settingPair[1].Contains( "1" ) ) {
									allowFocusStealing = true;
								} else {
									allowFocusStealing = false;
								}
                            }
                            if ( settingPair[0].ToLower().StartsWith( "startmenushortcut" ) ) {
                                if ( settingPair[1].ToLower().Contains( "true" ) || settingPair[1].Contains( "1" ) ) {
                                    startMenuShortcut = true;
                                } else {
                                    startMenuShortcut = false;
                                }
                            }

                            // A path that does not exist is ignored, leaving the box as it was so
                            // checkExePath can pick a default.
                            if ( settingPair[0].ToLower().StartsWith( "pathtoyoutubedl" ) ) {
                                string pathString = settingPair[1].Trim();
                                if ( File.Exists( pathString ) ) {
                                    pathToYoutubeDLBox.Text = pathString;
                                }
                            }

                            if ( settingPair[0].ToLower().StartsWith( "watchclipboard" ) ) {
                                if ( settingPair[1].ToLower().Contains( "true" ) || settingPair[1].Contains( "1" ) ) {
                                    watchClipboard = true;
                                } else {
                                    watchClipboard = false;
                                }
                            }

                            // The control's Maximum is 32, so values are clamped to 1..32 before
                            // assignment to avoid an out-of-range exception from the control.
                            if ( settingPair[0].ToLower().StartsWith( "maxdownloadthreads" ) ) {
                                Int16 threadVal = 1;
                                // A value that fails to parse leaves threadVal at 0, which the
                                // next line raises to 1. Values above the box's 32 are capped.
                                Int16.TryParse( settingPair[1], out threadVal );
                                if ( threadVal < 1 ) { threadVal = 1; }
                                if ( threadVal > 32 ) { threadVal = 32; }
                                downloadThreadsNum.Value = threadVal;
                            }

                            if ( settingPair[0].ToLower().StartsWith( "extraargs" ) ) {
                                extraArgs.Text = settingPair[1].Trim();
                            }

                            // Values are space-separated; for example "30 300" sets the first two
                            // widths and leaves the other four. A non-number throws in
                            // Convert.ToInt32, which marks the file as having errors.
                            if ( settingPair[0].ToLower().StartsWith( "columnsizes" ) ) {
                                string[] results = settingPair[1].Split( ' ' );
                                for ( int i = 0 ; i < 6 && i < results.Length ; i++ ) {
                                    columnSizes[i] = Convert.ToInt32( results[i]);
                                }
                            }
                            
                            if ( settingPair[0].ToLower().StartsWith( "rememberdownloads" ) ) {
                                if ( settingPair[1].ToLower().Contains( "true" ) || settingPair[1].Contains( "1" ) ) {
                                    rememberDownloads = true;
                                } else {
                                    rememberDownloads = false;
                                }
                            }

                        }
						catch (Exception) {
							errorsExist = true;
						}
					}
				}
			}

			// Save defaults if needed / possible
			if ( errorsExist ) {
				// The file is rewritten from the values loaded so far, so lines that parsed keep
				// their settings and the failing ones fall back to defaults.
				parentForm.logger.add( "Could not read settings file, falling back to defaults.", true );
				// Default to writing out normal settings to a valid INI file for future reference
				saveSettings();
			}
		}

        /// <summary>
        /// Saves straight away, so a path set from outside persists even if OK is never pressed.
        /// </summary>
        public void setYTDLLocation( string loc ) {
            pathToYoutubeDLBox.Text = loc;
            saveSettings();
        }

        /// <summary>
        /// The unused object parameter lets this method serve as a TimerCallback for the delayed
        /// version check.
        /// </summary>
        public void checkExePath( object stateInfo = null ) {
            // check if ytdl exists
            if ( pathToYoutubeDLBox.Text == "" && File.Exists( exeFile.DirectoryName + "\\youtube-dl.exe" ) ) {
                // Only fills an empty box; a wrong path the user typed is left for the check
                // below.
                pathToYoutubeDLBox.Text = exeFile.DirectoryName + "\\youtube-dl.exe";
            }
            if ( !File.Exists( pathToYoutubeDLBox.Text ) ) {
                // The dialog gets this form so it can change the path before the check that
                // follows; the path is tested again once it closes.
                updateError p = new updateError();
                p.parentForm = this;
                p.ShowDialog();
            }
            if ( !File.Exists( pathToYoutubeDLBox.Text ) ) {
                parentForm.logger.add( "Bad Path to youtube-dl. This must be fixed for the program to run!", true );
                // Returning here leaves versionLabel unchanged.
                return;
            } else {
                ProcessStartInfo psi;
                psi = new ProcessStartInfo( pathToYoutubeDLBox.Text, "--version" );
                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                psi.RedirectStandardOutput = true;
                Process p = new Process();
                p.StartInfo = psi;
                try {
                    // If starting fails, the error is logged and the next block then throws on
                    // StandardOutput, which its catch turns into the error label.
                    p.Start();
                } catch ( Exception e ) {
                    parentForm.logger.add( "Version check failed. Are you missing youtube-dl.exe? " + e.ToString(), true );
                }

                try {
                    using ( p.StandardOutput ) {
                        // Waits at most two seconds; output is read only after exit, which is
                        // enough for the short --version output.
                        if ( !p.WaitForExit( 2000 ) ) {
                            versionLabel.Text = "Timeout while getting version. Check Path to youtube-dl.";
                        } else {
                            using ( StreamReader reader = p.StandardOutput ) {
                                String result = reader.ReadToEnd();
                                // The version text is shown as youtube-dl prints it, minus
                                // surrounding whitespace.
                                result = result.Trim();
                                versionLabel.Text = result;
                                parentForm.log( "Found youtube-dl version as: " + result, false );
                            }
                        }
                    }
                } catch ( Exception e ) {
                    parentForm.log( e.ToString(), false );
                    versionLabel.Text = "Error while getting version. Check Path to youtube-dl.";
                }
            }
        }

		// Save the settings to iniFile
		public void saveSettings() {
			// Get columns sizes
			string finalSettings = "";
            // Joins the six widths with spaces, e.g. the defaults give "20 250 200 30 200 300",
            // the format loadSettings splits.
            string colString = "";
            for(int i=0;i<6;i++){
                colString = colString + columnSizes[i].ToString() + " ";
            }
            colString = colString.Trim();
            // write some comments
            string[] lines = about.Text.Split('\n');
            // Each line of the About text is written as a "#" comment, which loadSettings skips,
            // so the header never becomes a setting.
            foreach ( string line in lines ) {
                finalSettings = finalSettings + "# " + line.Trim() + Environment.NewLine;
            }
            finalSettings = finalSettings + Environment.NewLine +
                "# Note: this file is re-written often by the main executable; make edits when the program is closed. The file can be made read-only to preserve comments and settings, but this will break in-program configuration."
                + Environment.NewLine + "# Saved Settings Follow: " + Environment.NewLine;
            // Each key is written as "name: value" with bool.ToString giving True or False, which
            // loadSettings reads back as true or false.
            finalSettings = finalSettings + "hideOnClose: " + hideOnClose.ToString() + Environment.NewLine +
                "allowFocusStealing: " + allowFocusStealing.ToString() + Environment.NewLine +
                "startWithWindows: " + startWithWindows.ToString() + Environment.NewLine +
                "startMenuShortcut: " + startMenuShortcut.ToString() + Environment.NewLine +
                "maxDownloadThreads: " + downloadThreadsNum.Value + Environment.NewLine +
                "rememberDownloads: " + rememberDownloads.ToString() + Environment.NewLine +
                "watchClipboard: " + watchClipboard.ToString() + Environment.NewLine +
                "pathToYoutubeDL: " + pathToYoutubeDLBox.Text + Environment.NewLine +
                "extraArgs: " + extraArgs.Text.Trim() + Environment.NewLine +
                "columnSizes: " + colString + Environment.NewLine +
                "windowPlacement: " + winPlacementBinString + Environment.NewLine;
            try {
                // Overwrites the whole file, so hand-made comments and unknown keys are lost on
                // each save.
                File.WriteAllText( "youTubeDLFrontEnd_settings.ini", finalSettings, System.Text.Encoding.ASCII );
            } catch ( Exception ) {
                // Failure is only logged; the in-memory settings stay in effect.
                parentForm.logger.add( "WARNING: Could not write to settings file." );
            }

		}

		/// <summary>
		/// Load runs when the form is first shown, so this copies the fields into the checkboxes at
		/// that point.
		/// </summary>
		private void settings_Load( object sender, EventArgs e ) {
			// set UI variables
			closeTrayCheck.Checked = hideOnClose;
			startWithWinCheck.Checked = startWithWindows;
			allowFocusStealingCheck.Checked = allowFocusStealing;
            rememberDownloadsCheck.Checked = rememberDownloads;
            createShortcutCheck.Checked = startMenuShortcut;
            // The hotkey link is shown only while the shortcut box is checked;
            // createShortcutCheck_CheckedChanged keeps this in sync later.
            editShortcutLink.Visible = createShortcutCheck.Checked;
            // populate about
            about.Clear();
            about.AppendText(versionInfo + "   -   Build TimeStamp: " + RetrieveLinkerTimestamp().ToString() + Environment.NewLine +
                "Program Folder: " );
            // Inserted as a link so about_LinkClicked can open the folder.
            RichTextBoxNative.InsertLink( about, exeFile.DirectoryName);
            about.AppendText( Environment.NewLine + Environment.NewLine + "Website: " );
            RichTextBoxNative.InsertLink( about, "http://prirarix.example/apps/youtubeDLFrontEnd" );
            about.AppendText( Environment.NewLine +
                "Anyone is free to use and redistribute this program." + Environment.NewLine +
                "See the readme.txt file for license details." + Environment.NewLine +
                Environment.NewLine + "Acknowledgements:" + Environment.NewLine +
                "Icon: Jane Doe ( http://icons.example/ )" + Environment.NewLine +
                "Icon extraction routine by John Roe, iconroutines.example" + Environment.NewLine +
                "Additional Icon code by Alex Poe, iconcode.example" + Environment.NewLine +
                "Ctrl+C sending code by Sam Moe, ctrlcsender.example" + Environment.NewLine +
                "Priority Queue by Pat Lee, priorityqueue.example" + Environment.NewLine + Environment.NewLine +
                "And thanks to all the people who work on the wonderfull youtube-dl; http://rg3.github.io/youtube-dl/" + Environment.NewLine );
            // Moves the caret to the start so the text is shown from the top.
            about.Select(0, 0);
            about.ContextMenuStrip = utility.rtbContextMenu();
        }

        /// <summary>
        /// Reads the build time from the executable file's PE header instead of from any stored
        /// value.
        /// </summary>
        private DateTime RetrieveLinkerTimestamp() {
            // When called from settings_Load the calling assembly is this one, so its own file is
            // read.
            string filePath = System.Reflection.Assembly.GetCallingAssembly().Location;
            // In the PE format the 32-bit value at offset 60 is where the PE header starts, and
            // the link timestamp sits 8 bytes past that start.
            const int c_PeHeaderOffset = 60;
            const int c_LinkerTimestampOffset = 8;
            byte[] b = new byte[2048];
            System.IO.Stream s = null;

            try {
                s = new System.IO.FileStream( filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read );
                // Only the first 2048 bytes are read, enough to reach the header of a normal
                // executable.
                s.Read( b, 0, 2048 );
            } finally {
                if ( s != null ) {
                    s.Close();
                }
            }

            int i = System.BitConverter.ToInt32( b, c_PeHeaderOffset );
            int secondsSince1970 = System.BitConverter.ToInt32( b, i + c_LinkerTimestampOffset );
            DateTime dt = new DateTime( 1970, 1, 1, 0, 0, 0 );
            // The stored value counts seconds since 1970-01-01 UTC.
            dt = dt.AddSeconds( secondsSince1970 );
            // Adds the whole-hour part of the local zone's UTC offset to show the time as local.
            dt = dt.AddHours( TimeZone.CurrentTimeZone.GetUtcOffset( dt ).Hours );
            return dt;
        }

		private void pathToBtn_Click( object sender, EventArgs e ) {
            // The chosen file goes into the box only; it is saved when OK is pressed.
            if ( openFileDialog.ShowDialog() == DialogResult.OK ) {
                pathToYoutubeDLBox.Text = openFileDialog.FileName;
            }
        }

        private void updateBtn_Click( object sender, EventArgs e ) {
            // Makes sure a usable path exists first, which may open the path dialog.
            checkExePath();
            try {
                Process ytdlProcess = Process.Start( pathToYoutubeDLBox.Text, "-U" );
                // Blocks the form's thread for up to 65 seconds while youtube-dl updates itself.
                ytdlProcess.WaitForExit(65000);
            } catch ( Exception ex ) {
                parentForm.logger.add( "Could not update youtube-dl. " + ex.ToString() );
                return;
            }
            versionLabel.Text = "Checking Version...";
            // Re-reads the version once, 5 seconds later, on the form's thread. A period of -1 means
            // the callback never repeats; the field keeps the timer alive until then.
            versionTimer = new System.Threading.Timer( s => BeginInvoke( new TimerCallback( checkExePath ), s ), null, 5000, -1);
        }

        /// <summary>
        /// Only the link's visibility changes here; the shortcut itself is created or removed when
        /// OK applies the settings.
        /// </summary>
        private void createShortcutCheck_CheckedChanged( object sender, EventArgs e ) {
            editShortcutLink.Visible = createShortcutCheck.Checked;
        }

        /// <summary>
        /// Checking the box first keeps the control in step with the shortcut that editShortcut
        /// creates.
        /// </summary>
        private void editShortcutLink_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e ) {
            if ( !createShortcutCheck.Checked ) {
                createShortcutCheck.Checked = true;
            }
            editShortcut();
        }

        public void editShortcut() {
            try {
                // Uses the same Start Menu\Programs path as createShortcut and removeShortcut.
                string shortcutLocation = Environment.GetFolderPath( System.Environment.SpecialFolder.StartMenu ) + @"\Programs\" + appName + ".lnk";
                if ( !File.Exists( shortcutLocation ) ) {
                    // create shortcut to open
                    createShortcut();
                }
                ProcessStartInfo psi = new ProcessStartInfo( shortcutLocation );
                // The properties verb opens the shell's Properties dialog for the shortcut, where
                // a hotkey can be set.
                psi.Verb = "properties";
                Process.Start( psi );

            } catch ( Exception ex2 ) {
                parentForm.log( "Error: Problem editing shortcut: " + ex2.ToString(), true );
            }
            return;

        }

        public void createShortcut() {
            try {
                // An existing shortcut is left as it is, so edits made through editShortcut, such
                // as a hotkey, survive later saves.
                string shortcutLocation = Environment.GetFolderPath( System.Environment.SpecialFolder.StartMenu ) + @"\Programs\" + appName + ".lnk";

                if ( !File.Exists( shortcutLocation ) ) {
                    parentForm.log( "Adding start menu shortcut.", false );
                    // create shortcut to this program
                    // NOTE: requires reference to Windows Script Host Object Model
                    IWshRuntimeLibrary.WshShell wsh = new IWshRuntimeLibrary.WshShell();
                    // Nothing is written to disk until Save is called.
                    IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut( shortcutLocation );
                    // The shortcut points at this assembly's file and starts in its folder.
                    shortcut.Description = "Shortcut for " + appName;
                    shortcut.WorkingDirectory = Path.GetDirectoryName( exeFile.FullName );
                    shortcut.TargetPath = exeFile.FullName;
                    shortcut.Save();
                }
            } catch ( Exception ex2 ) {
                parentForm.log( "Error: Problem creating shortcut: " + ex2.ToString(), true );
            }

        }

        public void removeShortcut() {
            try {
                string shortcutLocation = Environment.GetFolderPath( System.Environment.SpecialFolder.StartMenu ) + @"\Programs\" + appName + ".lnk";

                if ( File.Exists( shortcutLocation ) ) {
                    parentForm.log( "Removing start menu shortcut.", false );
                    // Deleting the shortcut also drops any hotkey set on it.
                    File.Delete( shortcutLocation );
                }
            } catch ( Exception ex2 ) {
                parentForm.log( "Error: Problem removing shortcut: " + ex2.ToString(), true );
            }
        }

        /// <summary>
        /// Packs the path and the extra arguments as typed, without trimming, for the download
        /// code.
        /// </summary>
        public downloaderInfo getDLInfo() {
            downloaderInfo info = new downloaderInfo();
            info.pathToYoutubeDL = pathToYoutubeDLBox.Text;
            info.extraArgs = extraArgs.Text;
            return info;
        }

        private void ytdlHelp_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e ) {
            // The help text is built in a temp file and opened there rather than shown in this
            // form.
            String helptext = "The 'Additional arguments' textbox contains command line arguments that are passed to every youtube-dl.exe instance." + Environment.NewLine + Environment.NewLine +
                "NOTE: --ignore-errors and --newline are required and are sent automatically." + Environment.NewLine + Environment.NewLine +
                "The help text from youtube-dl.exe follows: " + Environment.NewLine + Environment.NewLine + Environment.NewLine;
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;
            psi.FileName = pathToYoutubeDLBox.Text;
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            psi.Arguments = "--help";
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            string stdOut = "";
            string stdErr = "";
            try {
                using ( Process process = Process.Start( psi ) ) {
                    StreamReader reader = process.StandardOutput;
                    string line;
                    // Reads standard output to the end before the process is disposed; only
                    // standard output is read.
                    while ( ( line = reader.ReadLine() ) != null ) {
                        stdOut = stdOut + line.TrimEnd() + Environment.NewLine;
                    }
                }
            } catch ( Exception e1 ) {
                stdErr = e1.ToString();
            }
            // check output here
            if ( stdOut.Length < 100 ) {
                helptext = helptext + "Hmmm... it looks like we had a problem retrieving the standard help text. Check to make sure you have the path to youtube-dl.exe set correctly." + Environment.NewLine + Environment.NewLine;
            }
            File.WriteAllText( Path.GetTempPath() + "\\youTubeDL_helpText.txt",helptext + stdOut + stdErr  );
            // Opening the file by name lets the shell pick the default program for .txt files.
            System.Diagnostics.Process.Start( Path.GetTempPath() + "\\youTubeDL_helpText.txt" );
        }

        /// <summary>
        /// Cancelling every close keeps the form and its controls alive, so it can be shown again
        /// with the same state.
        /// </summary>
        private void settings_FormClosing( object sender, FormClosingEventArgs e ) {
            this.Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// Passes the link text to the shell, which opens a folder in the file browser or a web
        /// address in the browser.
        /// </summary>
        private void about_LinkClicked( object sender, LinkClickedEventArgs e ) {
            System.Diagnostics.Process.Start( e.LinkText );
        }
    }
}
