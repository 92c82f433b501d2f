/*
 * Gives C# a handle-wrapping peer for a Java class with no members exposed here. Instances can
 * only be made from existing Java objects through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='JobInfo']"
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/JobInfo", DoNotGenerateAcw=true)]
	public partial class JobInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/JobInfo", typeof (JobInfo));

		/// <summary>
		/// Java class handle resolved once through _members; ThresholdClass returns the same
		/// handle.
		/// </summary>
		internal static IntPtr class_ref {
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

		protected JobInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
