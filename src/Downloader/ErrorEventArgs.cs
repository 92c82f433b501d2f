/*
 * Packages a download error value with its DownloadRequest as event data; both are set only in the
 * constructor.
 */
using System;

namespace Com.Zenteza.Warren.Downloader {
	public class ErrorEventArgs : EventArgs {
		/// <summary>
		/// Neither argument is checked, so null is stored as given.
		/// </summary>
		public ErrorEventArgs (AssetDownloadListenerDownloadError p0, DownloadRequest p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		AssetDownloadListenerDownloadError p0;
		public AssetDownloadListenerDownloadError P0 {
			get { return p0; }
		}

		DownloadRequest p1;
		public DownloadRequest P1 {
			get { return p1; }
		}
	}
}
