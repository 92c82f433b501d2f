/*
 * Wraps a Java Handler subclass that is built from a Runnable and a long refresh interval and
 * exposes Start, Pause and Clean. Calls made from managed code reach the Java methods through the
 * shared _members table. Each Get*Handler/n_* pair lets Java's start, pause and clean reach an
 * override written in a managed subclass. All instances share the static delegates and the member
 * table, and no instance holds fields of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='RefreshHandler']"
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/RefreshHandler", DoNotGenerateAcw=true)]
	public class RefreshHandler : global::Android.OS.Handler {

		/// <summary>
		/// Java class lookup and cached method IDs for RefreshHandler, shared by every instance;
		/// class_ref, ThresholdClass and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/RefreshHandler", typeof (RefreshHandler));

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
		/// Wraps an existing Java RefreshHandler reference instead of creating a new Java object.
		/// </summary>
		protected RefreshHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built on first request by GetCleanHandler and then reused. Java's clean() on an instance
		/// of a managed subclass enters managed code through it.
		/// </summary>
		static Delegate cb_clean;
#pragma warning disable 0169
		static Delegate GetCleanHandler ()
		{
			if (cb_clean == null)
				cb_clean = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clean);
			return cb_clean;
		}

		static void n_Clean (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the incoming JNI call, so the wrapper
			// looked up for it must not release it.
			global::Com.Zenteza.Warren.Utility.RefreshHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.RefreshHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clean ();
		}
#pragma warning restore 0169

		static Delegate cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Same routing as n_Clean, for Java's pause().
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.RefreshHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.RefreshHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Same routing as n_Clean, for Java's start().
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.Utility.RefreshHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.RefreshHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='RefreshHandler']/constructor[@name='RefreshHandler' and count(parameter)=2 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Runnable;J)V", "")]
		public RefreshHandler (global::Java.Lang.IRunnable runnable, long refreshInterval) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this object, so none is
			// created here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null runnable is passed to the Java constructor as a null reference.
					__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
					__args [1] = new JniArgumentValue (refreshInterval);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Runnable;J)V", GetType (), __args);
					// Binds the new Java object to this wrapper, which takes over its local
					// reference, before FinishCreateInstance completes construction with the same
					// arguments.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Runnable;J)V", this, __args);
				}
			} finally {
				// Keeps the managed runnable reachable until the JNI calls that used its raw
				// handle have returned.
				GC.KeepAlive (runnable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='RefreshHandler']/method[@name='clean' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clean", "()V", "GetCleanHandler")]
		public virtual unsafe void Clean ()
		{
			try {
				// For an instance of a managed subclass, the peer members call the Java method
				// non-virtually. A base.Clean() inside an override therefore reaches Java's clean
				// instead of looping back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clean.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='RefreshHandler']/method[@name='pause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			try {
				// Same dispatch as Clean: virtual for this exact type, non-virtual from a managed
				// subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pause.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='RefreshHandler']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			try {
				// Same dispatch as Clean and Pause.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("start.()V", this, null);
			} finally {
			}
		}

	}
}
