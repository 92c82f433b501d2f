/*
 * Wraps the Java download request class. Managed code can either wrap an existing Java instance or
 * create a new one from a URL string and a destination path string. The public constructor builds
 * the Java object itself, attaches its handle to this wrapper, and frees its temporary argument
 * strings even on failure.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Downloader {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.downloader']/class[@name='DownloadRequest']"
	[global::Android.Runtime.Register ("com/zenteza/warren/downloader/DownloadRequest", DoNotGenerateAcw=true)]
	public partial class DownloadRequest : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/downloader/DownloadRequest", typeof (DownloadRequest));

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

		protected DownloadRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.downloader']/class[@name='DownloadRequest']/constructor[@name='DownloadRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DownloadRequest (string url, string path) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor to call: two Strings, returning void.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";

			// A handle that is already set means a Java object is already attached, so
			// construction stops without making a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_path);
				// Passing the runtime type lets creation match a derived managed type; the call
				// yields a local reference to the new Java object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// SetHandle adopts and releases that local reference, and this must happen before
				// FinishCreateInstance completes construction with the same signature and
				// arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The finally frees both Java strings whether construction succeeds or throws.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

	}
}
