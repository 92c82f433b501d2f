/*
 * Managed peer for the sealed Java class com/zenteza/warren/network/Response with no bound
 * members; its static peer-members table supplies the JNI class handle and managed type returned
 * by class_ref, ThresholdClass and ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Network {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.network']/class[@name='Response']"
	[global::Android.Runtime.Register ("com/zenteza/warren/network/Response", DoNotGenerateAcw=true)]
	public sealed class Response : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/network/Response", typeof (Response));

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
		/// Internal on a sealed class, so only code in this assembly can wrap a Java Response
		/// handle, and no subclass can exist.
		/// </summary>
		internal Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
