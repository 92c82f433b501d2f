/*
 * Managed peer for a Java com/zenteza/warren/persistence/CacheManager object with no members bound
 * here; the static peer-members table provides the JNI class handle and managed type that
 * class_ref and the overridden properties return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Persistence {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.persistence']/class[@name='CacheManager']"
	[global::Android.Runtime.Register ("com/zenteza/warren/persistence/CacheManager", DoNotGenerateAcw=true)]
	public partial class CacheManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/persistence/CacheManager", typeof (CacheManager));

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
		/// Protected and handle-based: a peer can only be built by this class or a subclass, around
		/// a Java object that already exists.
		/// </summary>
		protected CacheManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
