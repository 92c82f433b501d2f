/*
 * Wraps a Java com/zenteza/warren/model/AdAsset instance as a managed peer with no bound members
 * of its own; one shared peer-members table supplies the JNI class handle and managed type that
 * class_ref, ThresholdClass and ThresholdType all return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.model']/class[@name='AdAsset']"
	[global::Android.Runtime.Register ("com/zenteza/warren/model/AdAsset", DoNotGenerateAcw=true)]
	public class AdAsset : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/model/AdAsset", typeof (AdAsset));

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
		/// Protected, so only this class or a subclass can build a peer, and only around an
		/// existing Java handle; transfer says whether that reference is taken over.
		/// </summary>
		protected AdAsset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
