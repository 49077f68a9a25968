namespace youTubeDLFrontEnd {
	// What a download needs to run youtube-dl; settings.getDLInfo fills it.
	public class downloaderInfo {
		public string pathToYoutubeDL;
		public string extraArgs;
	}
}
