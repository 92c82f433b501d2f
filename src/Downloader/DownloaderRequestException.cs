/*
 * Wraps the Java request exception nested in the downloader class so it can appear as a managed
 * Java.Lang.Exception subtype; only wrapping an existing Java reference is supported.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Downloader {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.downloader']/class[@name='Downloader.RequestException']"
	[global::Android.Runtime.Register ("com/zenteza/warren/downloader/Downloader$RequestException", DoNotGenerateAcw=true)]
	public partial class DownloaderRequestException : global::Java.Lang.Exception {
		/// <summary>
		/// The $ in the name marks the Java class nested inside Downloader, and peer lookups depend
		/// on this exact name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/downloader/Downloader$RequestException", typeof (DownloaderRequestException));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DownloaderRequestException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
