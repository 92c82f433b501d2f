/*
 * Wraps a Java unzip helper. The two static Unzip overloads pass a zip file path and a destination
 * directory to Java, plus an IFilter in the three-argument form, and return the Java List of File
 * objects it produces. IFilter is the managed side of the Java Filter interface. IFilterInvoker
 * wraps Java objects that implement it, and its n_Matches callback lets Java call a managed
 * implementation. String arguments become Java strings that each method deletes in its finally
 * block.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Zenteza.Warren.Utility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='UnzipUtility']"
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/UnzipUtility", DoNotGenerateAcw=true)]
	public class UnzipUtility : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/UnzipUtility", typeof (UnzipUtility));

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

		/// <summary>
		/// Wraps an existing Java UnzipUtility reference instead of creating one.
		/// </summary>
		protected UnzipUtility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("com/zenteza/warren/utility/UnzipUtility$Filter", DoNotGenerateAcw=true)]
		internal class IFilterInvoker : global::Java.Lang.Object, global::Com.Zenteza.Warren.Utility.UnzipUtility.IFilter {

			/// <summary>
			/// The invoker's own member table, keyed by the nested Java Filter interface rather
			/// than by UnzipUtility.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/UnzipUtility$Filter", typeof (IFilterInvoker));

			/// <summary>
			/// Static reference to the Filter interface, used only by Validate; the instance field
			/// class_ref holds the concrete class of each wrapped object.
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

			/// <summary>
			/// Converts a JNI handle to an IFilter, with transfer deciding who releases the handle.
			/// </summary>
			public static new global::Com.Zenteza.Warren.Utility.UnzipUtility.IFilter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.UnzipUtility.IFilter> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so a Java object that does not
			/// implement Filter is rejected with an InvalidCastException naming both types.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.utility.UnzipUtility.Filter"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference made in the constructor and zeroes the field, so
			/// a second Dispose does not delete it again. Then the base releases the object itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that is valid only during the current
				// JNI frame. It is promoted to a global reference for the field, and the local one
				// is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Built on first request and reused; Java's matches() on a managed IFilter
			/// implementation enters managed code through it.
			/// </summary>
			static Delegate cb_matches_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetMatches_Ljava_lang_String_Handler ()
			{
				if (cb_matches_Ljava_lang_String_ == null)
					cb_matches_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Matches_Ljava_lang_String_);
				return cb_matches_Ljava_lang_String_;
			}

			static bool n_Matches_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Zenteza.Warren.Utility.UnzipUtility.IFilter __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Utility.UnzipUtility.IFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string. Neither incoming reference is
				// released here because both belong to the JNI call.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Matches (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for matches, looked up once per invoker against the wrapped object's own
			/// class and then reused.
			/// </summary>
			IntPtr id_matches_Ljava_lang_String_;
			public unsafe bool Matches (string p0)
			{
				if (id_matches_Ljava_lang_String_ == IntPtr.Zero)
					id_matches_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "matches", "(Ljava/lang/String;)Z");
				// The Java string made here is a local reference that is deleted after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Calls matches with virtual dispatch on the wrapped Java object.
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_matches_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}
		/// <summary>
		/// The Register attribute names IFilterInvoker, which the runtime uses to wrap Java Filter
		/// objects that have no managed implementation.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/warren/utility/UnzipUtility$Filter", "", "Com.Zenteza.Warren.Utility.UnzipUtility/IFilterInvoker")]
		public interface IFilter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='UnzipUtility.Filter']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("matches", "(Ljava/lang/String;)Z", "GetMatches_Ljava_lang_String_Handler:Com.Zenteza.Warren.Utility.UnzipUtility/IFilterInvoker, DraleRel")]
			bool Matches (string p0);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='UnzipUtility']/constructor[@name='UnzipUtility' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UnzipUtility () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='UnzipUtility']/method[@name='unzip' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unzip", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Java.IO.File> Unzip (string zipFilePath, string destDirectory)
		{
			// The Java strings are made before the try, so the finally deletes both once the call
			// ends. The returned List is wrapped rather than copied, so reading its items calls
			// into Java.
			IntPtr native_zipFilePath = JNIEnv.NewString (zipFilePath);
			IntPtr native_destDirectory = JNIEnv.NewString (destDirectory);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_zipFilePath);
				__args [1] = new JniArgumentValue (native_destDirectory);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("unzip.(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", __args);
				// TransferLocalRef makes the list wrapper own and release the returned local
				// reference.
				return global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_zipFilePath);
				JNIEnv.DeleteLocalRef (native_destDirectory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='UnzipUtility']/method[@name='unzip' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.zenteza.warren.utility.UnzipUtility.Filter']]"
		[global::Android.Runtime.Register ("unzip", "(Ljava/lang/String;Ljava/lang/String;Lcom/zenteza/warren/utility/UnzipUtility$Filter;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Java.IO.File> Unzip (string zipFilePath, string destDirectory, global::Com.Zenteza.Warren.Utility.UnzipUtility.IFilter filter)
		{
			// Same conversion and cleanup as the two-argument overload, with the filter as a third
			// argument.
			IntPtr native_zipFilePath = JNIEnv.NewString (zipFilePath);
			IntPtr native_destDirectory = JNIEnv.NewString (destDirectory);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_zipFilePath);
				__args [1] = new JniArgumentValue (native_destDirectory);
				// A null filter is passed to Java as a null reference.
				__args [2] = new JniArgumentValue (((filter) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("unzip.(Ljava/lang/String;Ljava/lang/String;Lcom/zenteza/warren/utility/UnzipUtility$Filter;)Ljava/util/List;", __args);
				return global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_zipFilePath);
				JNIEnv.DeleteLocalRef (native_destDirectory);
				// Keeps the managed filter reachable until Java has returned, since only its raw
				// handle was passed.
				GC.KeepAlive (filter);
			}
		}
	}
}
