/*
 * Managed peer for the Java class com/zenteza/warren/omsdk/OMTracker that binds no members; its
 * class handle and managed type come from one static peer-members table, read by class_ref,
 * ThresholdClass and ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Omsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.omsdk']/class[@name='OMTracker']"
	[global::Android.Runtime.Register ("com/zenteza/warren/omsdk/OMTracker", DoNotGenerateAcw=true)]
	public class OMTracker : global::Java.Lang.Object {

		/// <summary>
		/// One shared table for all OMTracker peers; its JNI name has to match the Register
		/// attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/omsdk/OMTracker", typeof (OMTracker));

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

		protected OMTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
