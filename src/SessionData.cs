/*
 * Gives C# a handle-wrapping peer for a Java class that exposes no members here. Instances can
 * only come from existing Java objects through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren']/class[@name='SessionData']"
	[global::Android.Runtime.Register ("com/zenteza/warren/SessionData", DoNotGenerateAcw=true)]
	public class SessionData : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/SessionData", typeof (SessionData));

		/// <summary>
		/// Hides the base member of the same name with this class's own Java class handle, resolved
		/// through _members.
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

		protected SessionData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
