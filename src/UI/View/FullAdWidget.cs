/*
 * Wraps the Java view class com/zenteza/warren/ui/view/FullAdWidget as a managed Android View with
 * only peer plumbing. Both class_ref and ThresholdClass read the class handle from the static peer
 * members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.View {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.ui.view']/class[@name='FullAdWidget']"
	[global::Android.Runtime.Register ("com/zenteza/warren/ui/view/FullAdWidget", DoNotGenerateAcw=true)]
	public class FullAdWidget : global::Android.Views.View {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/view/FullAdWidget", typeof (FullAdWidget));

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
		/// The runtime uses this to wrap an existing Java instance; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected FullAdWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
