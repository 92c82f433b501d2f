/*
 * Gives managed code a typed wrapper for Java instances of
 * com/zenteza/warren/utility/NetworkProvider. The class is partial and here carries only peer
 * plumbing, with class_ref and ThresholdClass both reading the class handle from the static peer
 * members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='NetworkProvider']"
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/NetworkProvider", DoNotGenerateAcw=true)]
	public partial class NetworkProvider : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/NetworkProvider", typeof (NetworkProvider));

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

		/// <summary>
		/// This wraps an existing Java instance; only the runtime or a subclass can call it.
		/// </summary>
		protected NetworkProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
