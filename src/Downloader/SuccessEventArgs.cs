/*
 * Pairs a Java.IO.File with a DownloadRequest as event data; both are set only in the constructor.
 */
using System;

namespace Com.Zenteza.Warren.Downloader {
	public class SuccessEventArgs : EventArgs {
		public SuccessEventArgs (Java.IO.File p0, DownloadRequest p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Java.IO.File p0;
		public Java.IO.File P0 {
			get { return p0; }
		}

		DownloadRequest p1;
		public DownloadRequest P1 {
			get { return p1; }
		}
	}
}
