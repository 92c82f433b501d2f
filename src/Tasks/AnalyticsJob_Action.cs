/*
 * Exposes the Java nested Action type in two forms: an abstract class holding its int constants
 * Ping and Ri, and an invoker that wraps any Java object of that type behind the IAction
 * interface. The invoker checks the object's class when it wraps it, keeps a global reference to
 * the object's runtime class, and looks up each method id lazily on that class, caching it per
 * instance. Its annotationType, equals, hashCode and toString calls go straight to Java through
 * JNIEnv. The static handler methods and n_ callbacks let Java calls reach a managed
 * implementation. Dispose releases the class reference that the constructor took.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks
{
	public partial class AnalyticsJob
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='AnalyticsJob.Action']"
		[Register ("com/zenteza/warren/tasks/AnalyticsJob$Action", DoNotGenerateAcw=true)]
		public abstract partial class Action : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='AnalyticsJob.Action']/field[@name='PING']"
			[Register ("PING")]
			public const int Ping = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='AnalyticsJob.Action']/field[@name='RI']"
			[Register ("RI")]
			public const int Ri = (int) 0;

			/// <summary>
			/// The internal constructor stops code outside this assembly from creating or deriving
			/// from Action; the class only carries constants.
			/// </summary>
			internal Action ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='AnalyticsJob.Action']"
		[global::System.Obsolete ("Use the 'Action' type. This type will be removed in a future release.", true)]
		[global::Android.Runtime.Register ("com/zenteza/warren/tasks/AnalyticsJob$Action", DoNotGenerateAcw=true)]
		public abstract partial class ActionConsts : AnalyticsJob.Action {
			/// <summary>
			/// Obsolete is set with error true, so any use of ActionConsts fails to compile; the
			/// private constructor blocks instances as well.
			/// </summary>
			private ActionConsts ()
			{
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='AnalyticsJob.Action']"
		[global::Android.Runtime.Register ("com/zenteza/warren/tasks/AnalyticsJob$Action", DoNotGenerateAcw=true)]
		internal partial class IActionInvoker : global::Java.Lang.Object, IAction {
			/// <summary>
			/// Global reference to the wrapped object's own Java class, owned by this invoker and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The declared Java class from _members, which Validate checks against; class_ref
			/// instead holds the object's actual class, which may be a subclass.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the wrapped object's runtime class rather than the declared one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the wrapper for the handle typed as IAction, leaving it to the runtime to
			/// find an existing wrapper or create one.
			/// </summary>
			public static new global::Com.Zenteza.Warren.Tasks.AnalyticsJob.IAction GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.AnalyticsJob.IAction>(handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Validate runs before the base constructor, so a handle of the wrong class is
				// rejected before any wrapper holds it; the message names both the actual class
				// and the expected one.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.tasks.AnalyticsJob.Action"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is deleted once and then zeroed, so a second Dispose
				// skips it before the base releases the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local reference from GetObjectClass is promoted to a global one, which stays
				// valid across calls, and the local reference is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Each cb_ delegate is static and shared by all instances; each id_ method id is per
			/// instance because it is resolved against that instance's class_ref.
			/// </summary>
			static Delegate cb_annotationType;
			IntPtr id_annotationType;
			static Delegate cb_equals_Ljava_lang_Object_;
			IntPtr id_equals_Ljava_lang_Object_;
			static Delegate cb_hashCode;
			IntPtr id_hashCode;
			static Delegate cb_toString;
			IntPtr id_toString;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Called from Java; it wraps this without taking ownership and returns the result as a
			/// new local reference for Java to own.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.Tasks.AnalyticsJob.IAction __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.AnalyticsJob.IAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			public global::Java.Lang.Class AnnotationType ()
			{
				// The method id is looked up on the first call and reused after that; zero means
				// it has not been looked up yet.
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// CallObjectMethod returns a local reference, which the Class wrapper takes over.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
			}

#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps both handles without ownership and forwards the call to the managed Equals.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Com.Zenteza.Warren.Tasks.AnalyticsJob.IAction __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.AnalyticsJob.IAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			public unsafe bool Equals (global::Java.Lang.Object? obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [1];
				// Packs obj as the single argument of equals(Object).
				__args [0] = new JValue (obj);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
				return cb_hashCode;
			}

			/// <summary>
			/// Callback for Java's hashCode; it returns the result of the managed GetHashCode.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.Tasks.AnalyticsJob.IAction __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.AnalyticsJob.IAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.GetHashCode ();
			}
#pragma warning restore 0169

			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_hashCode);
			}

#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
				return cb_toString;
			}

			/// <summary>
			/// Builds a new Java string from the managed ToString result; Java owns the returned
			/// local reference.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.Tasks.AnalyticsJob.IAction __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Tasks.AnalyticsJob.IAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			public string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// The local reference to the returned Java string is freed once its text has been
				// copied into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Keyed to the invoker type rather than Action, so ManagedPeerType resolves to
			/// IActionInvoker.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/tasks/AnalyticsJob$Action", typeof (IActionInvoker));
		}

	}
}
