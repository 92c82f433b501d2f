/*
 * Wraps a Java com/zenteza/warren/persistence/DatabaseHelper object as a managed peer with no
 * bound members; one static peer-members table supplies the JNI class handle and managed type that
 * class_ref, ThresholdClass and ThresholdType return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Persistence {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.persistence']/class[@name='DatabaseHelper']"
	[global::Android.Runtime.Register ("com/zenteza/warren/persistence/DatabaseHelper", DoNotGenerateAcw=true)]
	public partial class DatabaseHelper : global::Java.Lang.Object {

		/// <summary>
		/// Built once for the type; the class handle every property returns is read through its
		/// JniPeerType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/persistence/DatabaseHelper", typeof (DatabaseHelper));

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

		protected DatabaseHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
