/*
 * Wraps a Java utility class; its static IsMainThread asks the Java side whether the current
 * thread is the main thread, and no instance is needed for that.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Warren.Utility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='ThreadUtil']"
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/ThreadUtil", DoNotGenerateAcw=true)]
	public class ThreadUtil : global::Java.Lang.Object {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/ThreadUtil", typeof (ThreadUtil));

		/// <summary>
		/// Hides the inherited class_ref with this class's Java class reference from _members.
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
		/// Wraps an existing Java reference rather than creating a Java object.
		/// </summary>
		protected ThreadUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='ThreadUtil']/constructor[@name='ThreadUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ThreadUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static, so the call goes through StaticMethods with no receiver, and each read is a JNI
		/// call with nothing cached. The empty connector in its Register attribute means Java has
		/// no route from this method to a managed override.
		/// </summary>
		public static unsafe bool IsMainThread {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='ThreadUtil']/method[@name='isMainThread' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isMainThread", "()Z", "")]
			get {
				try {
					bool __v = _members.StaticMethods.InvokeBooleanMethod ("isMainThread.()Z", null);
					return __v;
				} finally {
				}
			}
		}
	}
}
