/*
 * Managed exception type backed by a Java exception class. The public constructor creates the Java
 * exception with a message and binds this wrapper to it. The protected constructor wraps a Java
 * exception that already exists.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='UnknownTagException']"
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/UnknownTagException", DoNotGenerateAcw=true)]
	public class UnknownTagException : global::Java.Lang.Exception {
		/// <summary>
		/// Lookup table for the Java exception class, used by the constructor call.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/UnknownTagException", typeof (UnknownTagException));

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
		/// Lets the runtime wrap a Java exception handle when that exception crosses into managed
		/// code.
		/// </summary>
		protected UnknownTagException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='UnknownTagException']/constructor[@name='UnknownTagException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe UnknownTagException (string message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";
			// Skips creation when this wrapper already has a Java peer.
			if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
				return;

			// Copies the message into a Java string local reference. The finally block deletes it
			// after the constructor call, even if that call throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java exception to this wrapper before its constructor completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

	}
}
