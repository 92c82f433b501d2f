/*
 * Exposes the Java class com/zenteza/warren/ZentezaApiClient and its nested types to managed code
 * by forwarding each property and method through JNI. Calls from C# go through the static _members
 * table, which finds Java fields and methods by a "name.signature" key and converts arguments and
 * results between managed objects and JNI handles. Calls in the other direction, when Java invokes
 * a method that a managed subclass overrides, enter through the n_ callbacks. Their delegates are
 * created lazily by the Get...Handler methods named in each Register attribute. The nested types
 * mirror a Java exception, a string-constant holder, an annotation interface with its invoker, and
 * the WrapperFramework enum.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaApiClient", DoNotGenerateAcw=true)]
	public partial class ZentezaApiClient : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref so lookups made through this type resolve to the
		/// com/zenteza/warren/ZentezaApiClient class and not to java.lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own member table lets the base JNI helpers look up fields and
		/// methods on ZentezaApiClient instead of java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType, this reports the Java class and managed type where this
		/// binding sits in the hierarchy, so the runtime can tell a plain wrapper from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object handle and does not create a Java object. The transfer
		/// value says whether the wrapper takes over the JNI reference (TransferLocalRef) or leaves
		/// it with the caller (DoNotTransfer).
		/// </summary>
		protected ZentezaApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single lookup table for the class, keyed by its JNI name, so each accessor below only
		/// has to name a member by "name.signature". Being static readonly, it is shared by every
		/// instance and by every static accessor.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenteza/warren/ZentezaApiClient", typeof (ZentezaApiClient));

		/// <summary>
		/// Static Java field of type WrapperFramework. It is protected, so only subclasses can read
		/// or assign it. Both accessors cross JNI on every use and keep no managed copy of the
		/// value.
		/// </summary>
		[global::Android.Runtime.Register ("WRAPPER_FRAMEWORK_SELECTED")]
		protected static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework WrapperFrameworkSelected {
			get {
				// The key joins the field name and its JNI type signature with a dot.
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// so that reference is not left open in the current frame.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("WRAPPER_FRAMEWORK_SELECTED.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a local handle for the value, stores it in the static field, then deletes
				// the local handle in finally, which also runs if SetValue throws. The field holds
				// its own reference on the Java side, so deleting the local one does not clear it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("WRAPPER_FRAMEWORK_SELECTED.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static string property backed by the Java getter and setter rather than by a field, so
		/// every read crosses JNI and builds a new managed string.
		/// </summary>
		public static unsafe string HeaderUa {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaApiClient']/method[@name='getHeaderUa' and count(parameter)=0]"
			[Register ("getHeaderUa", "()Ljava/lang/String;", "")]
			get {
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getHeaderUa.()Ljava/lang/String;", null);
					// GetString with TransferLocalRef copies the Java string into a managed string
					// and frees the local reference the call returned.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaApiClient']/method[@name='setHeaderUa' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setHeaderUa", "(Ljava/lang/String;)V", "")]
			set {
				// NewString creates a Java string local reference for the argument. The finally
				// deletes it after the call, so repeated sets do not pile up local references in
				// the current JNI frame.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The one-slot stack array matches the single String parameter in the
					// signature "(Ljava/lang/String;)V".
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod ("setHeaderUa.(Ljava/lang/String;)V", __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getOmEnabled. It stays null until the
		/// runtime first asks for it.
		/// </summary>
		static Delegate cb_getOmEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OmEnabled, this is what the runtime asks for when a
		/// managed subclass overrides the property. It builds the marshalling delegate around
		/// n_GetOmEnabled on first use and returns the cached one after that. Every other
		/// Get...Handler below follows the same pattern for its own method.
		/// </summary>
		static Delegate GetGetOmEnabledHandler ()
		{
			if (cb_getOmEnabled == null)
				cb_getOmEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetOmEnabled);
			return cb_getOmEnabled;
		}

		/// <summary>
		/// Runs when Java calls getOmEnabled on an object whose managed peer overrides OmEnabled.
		/// It finds that peer for native__this without taking ownership of the handle
		/// (DoNotTransfer, since the Java caller still owns it) and returns the overridden value.
		/// </summary>
		static bool n_GetOmEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.ZentezaApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OmEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_config;
#pragma warning disable 0169
		static Delegate GetConfigHandler ()
		{
			if (cb_config == null)
				cb_config = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Config);
			return cb_config;
		}

		/// <summary>
		/// Routes a Java call of config to the managed Config override. ToLocalJniHandle turns the
		/// returned Response wrapper into a fresh local reference, which Java receives as the
		/// method result.
		/// </summary>
		static IntPtr n_Config (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.ZentezaApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Config ());
		}
#pragma warning restore 0169

		static Delegate cb_getRetryAfterHeaderValue_Lcom_zenteza_warren_network_Response_;
#pragma warning disable 0169
		static Delegate GetGetRetryAfterHeaderValue_Lcom_zenteza_warren_network_Response_Handler ()
		{
			// The handler name encodes the Java parameter signature, so an overload with other
			// parameters would get its own delegate field and handler.
			if (cb_getRetryAfterHeaderValue_Lcom_zenteza_warren_network_Response_ == null)
				cb_getRetryAfterHeaderValue_Lcom_zenteza_warren_network_Response_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetRetryAfterHeaderValue_Lcom_zenteza_warren_network_Response_);
			return cb_getRetryAfterHeaderValue_Lcom_zenteza_warren_network_Response_;
		}

		/// <summary>
		/// Both the receiver and the Response argument are looked up with DoNotTransfer, because
		/// those handles belong to the calling Java frame. A null native_response reaches the
		/// override as a null response.
		/// </summary>
		static long n_GetRetryAfterHeaderValue_Lcom_zenteza_warren_network_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Zenteza.Warren.ZentezaApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Warren.Network.Response response = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.Response> (native_response, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetRetryAfterHeaderValue (response);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Forwards a Java call of init to the managed Init override. There is no result to marshal
		/// back.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.ZentezaApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		static Delegate cb_isGooglePlayServicesAvailable;
#pragma warning disable 0169
		static Delegate GetIsGooglePlayServicesAvailableHandler ()
		{
			if (cb_isGooglePlayServicesAvailable == null)
				cb_isGooglePlayServicesAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsGooglePlayServicesAvailable);
			return cb_isGooglePlayServicesAvailable;
		}

		/// <summary>
		/// The override returns a boxed Java.Lang.Boolean rather than a bool, so the value goes
		/// back to Java as an object reference through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_IsGooglePlayServicesAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.ZentezaApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsGooglePlayServicesAvailable ());
		}
#pragma warning restore 0169

		static Delegate cb_pingTPAT_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPingTPAT_Ljava_lang_String_Handler ()
		{
			if (cb_pingTPAT_Ljava_lang_String_ == null)
				cb_pingTPAT_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PingTPAT_Ljava_lang_String_);
			return cb_pingTPAT_Ljava_lang_String_;
		}

		/// <summary>
		/// The url is copied into a managed string without taking ownership of native_url, then
		/// passed to the managed override. The boolean result goes straight back to Java.
		/// </summary>
		static bool n_PingTPAT_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Zenteza.Warren.ZentezaApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PingTPAT (url);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_platformIsNotSupported;
#pragma warning disable 0169
		static Delegate GetPlatformIsNotSupportedHandler ()
		{
			if (cb_platformIsNotSupported == null)
				cb_platformIsNotSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PlatformIsNotSupported);
			return cb_platformIsNotSupported;
		}

		static bool n_PlatformIsNotSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.ZentezaApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlatformIsNotSupported ();
		}
#pragma warning restore 0169

		static Delegate cb_setDefaultIdFallbackDisabled_Z;
#pragma warning disable 0169
		static Delegate GetSetDefaultIdFallbackDisabled_ZHandler ()
		{
			if (cb_setDefaultIdFallbackDisabled_Z == null)
				cb_setDefaultIdFallbackDisabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDefaultIdFallbackDisabled_Z);
			return cb_setDefaultIdFallbackDisabled_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already marshalled to a managed bool through the
		/// Action&lt;IntPtr, IntPtr, bool&gt; delegate type.
		/// </summary>
		static void n_SetDefaultIdFallbackDisabled_Z (IntPtr jnienv, IntPtr native__this, bool disabled)
		{
			global::Com.Zenteza.Warren.ZentezaApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultIdFallbackDisabled (disabled);
		}
#pragma warning restore 0169
		/// <summary>
		/// Virtual so a managed subclass can override it. The handler named in the Register
		/// attribute is what lets Java calls reach such an override.
		/// </summary>
		public virtual unsafe bool OmEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaApiClient']/method[@name='getOmEnabled' and count(parameter)=0]"
			[Register ("getOmEnabled", "()Z", "GetGetOmEnabledHandler")]
			get {
				// The key "getOmEnabled.()Z" names the Java method and its signature: no
				// parameters, and Z for a boolean result, which is why the boolean invoke is used
				// below.
				const string __id = "getOmEnabled.()Z";
				try {
					// InvokeVirtualBooleanMethod picks a virtual or a non-virtual JNI call from
					// the runtime type of this. A subclass calling base.OmEnabled therefore
					// reaches the Java method instead of looping back into its own override. The
					// other instance methods below rely on the same behaviour.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaApiClient']/method[@name='config' and count(parameter)=0]"
		[Register ("config", "()Lcom/zenteza/warren/network/Response;", "GetConfigHandler")]
		public virtual unsafe global::Com.Zenteza.Warren.Network.Response Config ()
		{
			const string __id = "config.()Lcom/zenteza/warren/network/Response;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Response result arrives as a local reference. TransferLocalRef lets the
				// wrapper take it over, so no local reference is left behind after the call.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.Network.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaApiClient']/method[@name='getRetryAfterHeaderValue' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.network.Response']]"
		[Register ("getRetryAfterHeaderValue", "(Lcom/zenteza/warren/network/Response;)J", "GetGetRetryAfterHeaderValue_Lcom_zenteza_warren_network_Response_Handler")]
		public virtual unsafe long GetRetryAfterHeaderValue (global::Com.Zenteza.Warren.Network.Response response)
		{
			// The trailing J in the signature is the JNI code for a Java long, which is why
			// InvokeVirtualInt64Method is used.
			const string __id = "getRetryAfterHeaderValue.(Lcom/zenteza/warren/network/Response;)J";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null response is sent to Java as a null reference (IntPtr.Zero) rather than
				// being rejected here. How null is handled is decided by the Java method.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive holds the response wrapper until the call returns. This stops the
				// garbage collector from finalizing it and releasing its handle while Java is
				// still using it.
				GC.KeepAlive (response);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaApiClient']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			const string __id = "init.()V";
			try {
				// init takes no arguments and returns nothing, so no argument array is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaApiClient']/method[@name='isGooglePlayServicesAvailable' and count(parameter)=0]"
		[Register ("isGooglePlayServicesAvailable", "()Ljava/lang/Boolean;", "GetIsGooglePlayServicesAvailableHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsGooglePlayServicesAvailable ()
		{
			const string __id = "isGooglePlayServicesAvailable.()Ljava/lang/Boolean;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The boxed Boolean result is wrapped as is, so a null Java result comes back as
				// null here and callers must check it before reading the value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaApiClient']/method[@name='pingTPAT' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("pingTPAT", "(Ljava/lang/String;)Z", "GetPingTPAT_Ljava_lang_String_Handler")]
		public virtual unsafe bool PingTPAT (string url)
		{
			const string __id = "pingTPAT.(Ljava/lang/String;)Z";
			// The url is copied into a Java string before the try. The finally deletes that local
			// reference whether the call returns or throws.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaApiClient']/method[@name='platformIsNotSupported' and count(parameter)=0]"
		[Register ("platformIsNotSupported", "()Z", "GetPlatformIsNotSupportedHandler")]
		public virtual unsafe bool PlatformIsNotSupported ()
		{
			const string __id = "platformIsNotSupported.()Z";
			try {
				// Same pattern as OmEnabled: no arguments, and a boolean result read with the
				// boolean invoke.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaApiClient']/method[@name='setDefaultIdFallbackDisabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDefaultIdFallbackDisabled", "(Z)V", "GetSetDefaultIdFallbackDisabled_ZHandler")]
		public virtual unsafe void SetDefaultIdFallbackDisabled (bool disabled)
		{
			const string __id = "setDefaultIdFallbackDisabled.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The managed bool is wrapped directly as a JNI boolean argument. No local
				// reference is created, so unlike PingTPAT the finally has nothing to release.
				__args [0] = new JniArgumentValue (disabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Managed view of the nested Java exception class. Because it derives from the
		/// Java.IO.IOException binding, a catch of Java.IO.IOException also catches it. Its only
		/// constructor adopts an existing Java object, so instances reach managed code from Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaApiClient$ClearTextTrafficException", DoNotGenerateAcw=true)]
		public class ClearTextTrafficException : global::Java.IO.IOException {

			internal new static IntPtr class_ref {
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

			protected ClearTextTrafficException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Has its own member table, separate from the outer class's, so lookups resolve
			/// against the nested exception class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenteza/warren/ZentezaApiClient$ClearTextTrafficException", typeof (ZentezaApiClient.ClearTextTrafficException));
		}

		/// <summary>
		/// Holds the connection-type strings of the Java class as compile-time constants, so
		/// reading them needs no JNI call. Every value is lowercase except Lte, which is "LTE", so
		/// a case-sensitive comparison must use the constant rather than a lowercased literal.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaApiClient$ConnectionTypeDetail", DoNotGenerateAcw=true)]
		public abstract class ConnectionTypeDetail : global::Java.Lang.Object {

			[global::Android.Runtime.Register ("CDMA_1XRTT")]
			public const string Cdma1xrtt = (string) "cdma_1xrtt";


			[global::Android.Runtime.Register ("CDMA_EVDO_0")]
			public const string CdmaEvdo0 = (string) "cdma_evdo_0";


			[global::Android.Runtime.Register ("CDMA_EVDO_A")]
			public const string CdmaEvdoA = (string) "cdma_evdo_a";


			[global::Android.Runtime.Register ("CDMA_EVDO_B")]
			public const string CdmaEvdoB = (string) "cdma_evdo_b";


			[global::Android.Runtime.Register ("EDGE")]
			public const string Edge = (string) "edge";


			[global::Android.Runtime.Register ("GPRS")]
			public const string Gprs = (string) "gprs";


			[global::Android.Runtime.Register ("HRPD")]
			public const string Hrpd = (string) "hrpd";


			[global::Android.Runtime.Register ("HSDPA")]
			public const string Hsdpa = (string) "hsdpa";


			[global::Android.Runtime.Register ("HSUPA")]
			public const string Hsupa = (string) "hsupa";


			[global::Android.Runtime.Register ("LTE")]
			public const string Lte = (string) "LTE";


			[global::Android.Runtime.Register ("UNKNOWN")]
			public const string Unknown = (string) "unknown";


			[global::Android.Runtime.Register ("WCDMA")]
			public const string Wcdma = (string) "wcdma";

			/// <summary>
			/// The internal constructor keeps code outside this assembly from deriving from or
			/// creating this abstract class, which leaves it as a container for constants.
			/// </summary>
			internal ConnectionTypeDetail ()
			{
			}
		}

		/// <summary>
		/// Marked obsolete with error set to true, so any reference to it fails compilation and
		/// directs users to ConnectionTypeDetail. The private constructor keeps it from being
		/// created or derived from elsewhere.
		/// </summary>
		[global::System.Obsolete ("Use the 'ConnectionTypeDetail' type. This type will be removed in a future release.", true)]
		[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaApiClient$ConnectionTypeDetail", DoNotGenerateAcw=true)]
		public abstract class ConnectionTypeDetailConsts : global::Com.Zenteza.Warren.ZentezaApiClient.ConnectionTypeDetail {

			private ConnectionTypeDetailConsts ()
			{
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='ZentezaApiClient.ConnectionTypeDetail']"
		[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaApiClient$ConnectionTypeDetail", "", "Com.Zenteza.Warren.ZentezaApiClient/IConnectionTypeDetailInvoker")]
		public partial interface IConnectionTypeDetail : global::Java.Lang.Annotation.IAnnotation {
		}

		/// <summary>
		/// Wraps a Java object that implements the annotation interface when no more specific
		/// managed type is available. The interface's Register attribute names this class as its
		/// invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaApiClient$ConnectionTypeDetail", DoNotGenerateAcw=true)]
		internal class IConnectionTypeDetailInvoker : global::Java.Lang.Object, IConnectionTypeDetail {

			/// <summary>
			/// Static table for the annotation interface itself. Its class handle is used by
			/// Validate to check incoming objects.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ZentezaApiClient$ConnectionTypeDetail", typeof (IConnectionTypeDetailInvoker));

			/// <summary>
			/// Global reference to the runtime class of the wrapped object. It is created in the
			/// constructor and freed in Dispose. The method IDs below are looked up against it, so
			/// they match the actual implementation class.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			/// <summary>
			/// Converts a handle to the interface through the runtime's object lookup. The transfer
			/// argument has the same meaning as in the constructor.
			/// </summary>
			public static IConnectionTypeDetail GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.IConnectionTypeDetail> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor's argument list, so an object that does not
			/// implement the annotation interface is rejected with InvalidCastException before any
			/// wrapper state exists. The message names the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.warren.ZentezaApiClient.ConnectionTypeDetail"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference and zeroes the field, so a second Dispose skips the
			/// delete. The base call then releases the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IConnectionTypeDetailInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference. It is promoted to a global one so it
				// survives past this JNI frame, and the local one is deleted straight away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_annotationType;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// A Java call of annotationType on a managed implementation lands here and is
			/// forwarded to the managed AnnotationType. The result goes back as a new local
			/// reference.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.ZentezaApiClient.IConnectionTypeDetail __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.IConnectionTypeDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance and fetched from class_ref on the first call;
			/// zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_annotationType;
			public global::Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// TransferLocalRef hands the returned Class local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				// A null native_obj becomes a null obj before the managed Equals runs.
				global::Com.Zenteza.Warren.ZentezaApiClient.IConnectionTypeDetail __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.IConnectionTypeDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_equals_Ljava_lang_Object_;
			/// <summary>
			/// Compares through Java's equals, so the result follows the Java object's rules rather
			/// than managed reference equality. A null obj is passed as a Java null.
			/// </summary>
			public unsafe bool Equals (global::Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				// Uses a JValue array and the JNIEnv.Call... helpers with the cached method ID,
				// instead of the _members lookup used by the outer class.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			static Delegate cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
				return cb_hashCode;
			}

			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.ZentezaApiClient.IConnectionTypeDetail __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.IConnectionTypeDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetHashCode ();
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			/// <summary>
			/// Returns the Java hashCode of the wrapped object. The method ID is looked up once per
			/// instance.
			/// </summary>
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_hashCode);
			}

			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
				return cb_toString;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Warren.ZentezaApiClient.IConnectionTypeDetail __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.IConnectionTypeDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString turns the managed string into a new Java local reference, which Java
				// receives as the return value.
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			IntPtr id_toString;
			public string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the Java string and frees the local
				// reference returned by the call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// Wraps the Java enum. Each constant is a static Java field, and Values and ValueOf
		/// forward to the enum's own static methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaApiClient$WrapperFramework", DoNotGenerateAcw=true)]
		public sealed class WrapperFramework : global::Java.Lang.Enum {

			/// <summary>
			/// Reads the static field through JNI on every access and wraps the handle. Every
			/// constant property below follows the same form with its own field name.
			/// </summary>
			[Register ("admob")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Admob {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("admob.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("adtoapp")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Adtoapp {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("adtoapp.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("aerserv")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Aerserv {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("aerserv.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("air")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Air {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("air.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("appodeal")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Appodeal {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("appodeal.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("cocos2dx")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Cocos2dx {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("cocos2dx.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("corona")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Corona {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("corona.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("dfp")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Dfp {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("dfp.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("fyber")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Fyber {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("fyber.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("heyzap")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Heyzap {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("heyzap.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("ironsource")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Ironsource {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("ironsource.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("marmalade")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Marmalade {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("marmalade.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("max")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Max {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("max.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("mopub")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Mopub {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("mopub.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("none")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework None {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("none.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("tapdaq")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Tapdaq {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("tapdaq.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("unity")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Unity {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("unity.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("upsight")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Upsight {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("upsight.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("vunglehbs")]
			public static global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework Vunglehbs {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (_members.StaticFields.GetObjectValue ("vunglehbs.Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the Java.Lang.Enum class_ref so lookups through this nested type resolve to
			/// the WrapperFramework class.
			/// </summary>
			internal new static IntPtr class_ref {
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
			/// Internal, so wrappers are built only by this assembly's marshalling. Instances come
			/// from the static properties, ValueOf or Values.
			/// </summary>
			internal WrapperFramework (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaApiClient.WrapperFramework']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;", "")]
			public static unsafe global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework ValueOf (string name)
			{
				// The name is copied to a Java string before the try and freed in finally. Java
				// enum valueOf matches the exact constant name. For example, "admob" returns
				// Admob, while "AdMob" makes Java throw IllegalArgumentException, and a null name
				// makes it throw NullPointerException.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaApiClient.WrapperFramework']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;", "")]
			public static unsafe global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework[] Values ()
			{
				const string __id = "values.()[Lcom/zenteza/warren/ZentezaApiClient$WrapperFramework;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray converts the returned Java array into a managed array of wrappers,
					// one per constant in declaration order. TransferLocalRef releases the Java
					// array's local reference.
					return (global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenteza.Warren.ZentezaApiClient.WrapperFramework));
				} finally {
				}
			}

			/// <summary>
			/// Although declared last, this initializer runs before any static member of the type
			/// uses _members, because static field initializers run before first use of the type.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenteza/warren/ZentezaApiClient$WrapperFramework", typeof (ZentezaApiClient.WrapperFramework));
		}
	}
}
