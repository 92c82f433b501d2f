/*
 * Packages a download progress value with its DownloadRequest as event data; the getters return
 * them unchanged.
 */
using System;

namespace Com.Zenteza.Warren.Downloader {
	public class ProgressEventArgs : EventArgs {
		/// <summary>
		/// No argument is checked for null.
		/// </summary>
		public ProgressEventArgs (AssetDownloadListenerProgress p0, DownloadRequest p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		AssetDownloadListenerProgress p0;
		public AssetDownloadListenerProgress P0 {
			get { return p0; }
		}

		DownloadRequest p1;
		public DownloadRequest P1 {
			get { return p1; }
		}
	}
}
