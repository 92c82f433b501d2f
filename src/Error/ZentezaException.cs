/*
 * Managed peer for a Java exception class, so Java exceptions of that type appear in managed code
 * as a Java.Lang.Exception subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Error {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.error']/class[@name='ZentezaException']"
	[global::Android.Runtime.Register ("com/zenteza/warren/error/ZentezaException", DoNotGenerateAcw=true)]
	public class ZentezaException : global::Java.Lang.Exception {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/error/ZentezaException", typeof (ZentezaException));

		/// <summary>
		/// Static handle of the Java exception class, hiding the base member of the same name.
		/// ThresholdClass uses it as well, rather than a per-instance reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Wraps an existing Java exception reference; transfer says whether this peer takes over
		/// that reference.
		/// </summary>
		protected ZentezaException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
