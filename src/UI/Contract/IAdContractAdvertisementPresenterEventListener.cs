/*
 * Connects a Java listener interface with two callbacks, OnError and OnNext, to C# in both
 * directions. The invoker wraps a Java listener so C# can call it: each call turns managed strings
 * into new local Java strings, passes them through a method ID resolved on first use, and deletes
 * them afterwards. The implementor goes the other way. It creates its own Java peer, and when Java
 * calls onError or onNext it invokes the matching EventHandler field with the stored sender and a
 * new event-args object. The static n_ methods are the entry points Java uses to reach any managed
 * listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.Contract {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='AdContract.AdvertisementPresenter.EventListener']"
	[Register ("com/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener", "", "Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerInvoker")]
	public interface IAdContractAdvertisementPresenterEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='AdContract.AdvertisementPresenter.EventListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='com.zenteza.warren.error.ZentezaException'] and parameter[2][@type='java.lang.String']]"
		[Register ("onError", "(Lcom/zenteza/warren/error/ZentezaException;Ljava/lang/String;)V", "GetOnError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerInvoker, DraleRel")]
		void OnError (global::Com.Zenteza.Warren.Error.ZentezaException p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='AdContract.AdvertisementPresenter.EventListener']/method[@name='onNext' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onNext", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerInvoker, DraleRel")]
		void OnNext (string p0, string p1, string p2);

	}

	[global::Android.Runtime.Register ("com/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener", DoNotGenerateAcw=true)]
	internal class IAdContractAdvertisementPresenterEventListenerInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener", typeof (IAdContractAdvertisementPresenterEventListenerInvoker));

		/// <summary>
		/// Handle of the listener interface class, used only by Validate; method lookups use
		/// class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Refuses handles to objects that do not implement the listener, throwing
			// InvalidCastException before the base constructor stores the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ui.contract.AdContract.AdvertisementPresenter.EventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after the delete so a repeated Dispose skips it.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdContractAdvertisementPresenterEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one that class_ref holds until
			// Dispose, because the method-ID lookups in OnError and OnNext use it on later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_Handler ()
		{
			if (cb_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_ == null)
				cb_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_);
			return cb_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_;
		}

		static void n_OnError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// All incoming handles are wrapped with DoNotTransfer, because they belong to the Java
			// caller's frame.
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Error.ZentezaException p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Error.ZentezaException> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Only reads the Java string into a managed one; the handle is left for the Java side
			// to release.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_;
		public unsafe void OnError (global::Com.Zenteza.Warren.Error.ZentezaException p0, string p1)
		{
			if (id_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_ == IntPtr.Zero)
				id_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/zenteza/warren/error/ZentezaException;Ljava/lang/String;)V");
			// Only the string needs a new local reference; the exception is passed by the handle
			// it already has.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			// A null exception becomes a zero handle, which Java receives as null; the cast to
			// Throwable is how the existing handle is reached.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_zenteza_warren_error_ZentezaException_Ljava_lang_String_, __args);
			// Only the string reference made above is deleted; the exception's handle was not
			// created here, so it is left alone.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_OnNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The three strings are read in parameter order, so p0, p1 and p2 reach OnNext exactly
			// as Java passed them.
			global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnNext (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnNext (string p0, string p1, string p2)
		{
			if (id_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Three local references, one per parameter in signature order; this method owns all
			// of them and deletes them after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onNext_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}

	/// <summary>
	/// Registered under its own Java name, which StartCreateInstance below uses to create this
	/// object's Java peer.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/zenteza/warren/ui/contract/AdContract_AdvertisementPresenter_EventListenerImplementor")]
	internal sealed class IAdContractAdvertisementPresenterEventListenerImplementor : global::Java.Lang.Object, IAdContractAdvertisementPresenterEventListener {

		/// <summary>
		/// Set once in the constructor and passed unchanged as the sender of every handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance supplies a Java object handle that the base constructor takes over
		/// with TransferLocalRef.
		/// </summary>
		public IAdContractAdvertisementPresenterEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/zenteza/warren/ui/contract/AdContract_AdvertisementPresenter_EventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java "()V" constructor on the handle the base constructor now holds; sender
			// is stored only after that.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// A public field rather than an event, so callers assign or combine delegates directly;
		/// null means no OnError handler is attached.
		/// </summary>
		public EventHandler<ErrorEventArgs> OnErrorHandler;
#pragma warning restore 0649

		public void OnError (global::Com.Zenteza.Warren.Error.ZentezaException p0, string p1)
		{
			// Copied into a local so the null check and the call use the same delegate even if the
			// field changes in between; with no handler the callback does nothing.
			var __h = OnErrorHandler;
			if (__h != null)
				__h (sender, new ErrorEventArgs (p0, p1));
		}

#pragma warning disable 0649
		public EventHandler<NextEventArgs> OnNextHandler;
#pragma warning restore 0649

		public void OnNext (string p0, string p1, string p2)
		{
			// Same local-copy pattern as OnError; the three strings go into NextEventArgs in the
			// order Java passed them.
			var __h = OnNextHandler;
			if (__h != null)
				__h (sender, new NextEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// True only when both handler fields are null; sender is not considered.
		/// </summary>
		internal static bool __IsEmpty (IAdContractAdvertisementPresenterEventListenerImplementor value)
		{
			return value.OnErrorHandler == null && value.OnNextHandler == null;
		}
	}
}
