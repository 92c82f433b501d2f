/*
 * Wraps the Java enum PlayerState so C# code can use its five constants and its static valueOf and
 * values methods. Each property reads one Java static field through JNI and wraps the returned
 * reference as a managed PlayerState. The single static _members table pairs the Java class path
 * with this managed type, and every field read and method call goes through it.
 */
using System;
using Android.Runtime;

namespace Com.Iab.Omid.Library.Zenteza.Adsession.Media {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='PlayerState']"
	[global::Android.Runtime.Register ("com/iab/omid/library/zenteza/adsession/media/PlayerState", DoNotGenerateAcw=true)]
	public sealed class PlayerState : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='PlayerState']/field[@name='COLLAPSED']"
		[Register ("COLLAPSED")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState? Collapsed {
			get {
				// The key is the Java field name, a dot, then the field's JNI type signature; if
				// it does not match the Java class exactly, the lookup fails at run time.
				const string __id = "COLLAPSED.Lcom/iab/omid/library/zenteza/adsession/media/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference from the field read to GetObject,
				// which takes ownership and releases it, so repeated reads leave no JNI reference
				// behind; the field is read again on every access rather than cached.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='PlayerState']/field[@name='EXPANDED']"
		[Register ("EXPANDED")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState? Expanded {
			get {
				const string __id = "EXPANDED.Lcom/iab/omid/library/zenteza/adsession/media/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='PlayerState']/field[@name='FULLSCREEN']"
		[Register ("FULLSCREEN")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState? Fullscreen {
			get {
				const string __id = "FULLSCREEN.Lcom/iab/omid/library/zenteza/adsession/media/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='PlayerState']/field[@name='MINIMIZED']"
		[Register ("MINIMIZED")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState? Minimized {
			get {
				const string __id = "MINIMIZED.Lcom/iab/omid/library/zenteza/adsession/media/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='PlayerState']/field[@name='NORMAL']"
		[Register ("NORMAL")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState? Normal {
			get {
				const string __id = "NORMAL.Lcom/iab/omid/library/zenteza/adsession/media/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw JNI class handle kept by _members for internal callers; the table owns it, so
		/// callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared static table makes inherited Java.Lang.Enum and Object members
		/// resolve their calls against the same Java class as the static members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Together with ThresholdClass, gives the base class the Java class and managed type that
		/// _members holds, so both stay consistent.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable CA1810
		/// <summary>
		/// The binding runtime calls this when it wraps an existing Java PlayerState; transfer
		/// tells the base constructor how to take the incoming reference.
		/// </summary>
		internal PlayerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
#pragma warning restore CA1810

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='PlayerState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/media/PlayerState;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState ValueOf (string p0)
		{
			// Creates a Java string local reference for the name, which the finally block deletes
			// whether valueOf returns or throws.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// A single stack slot holds the argument, matching the one String parameter in the
				// valueOf signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/media/PlayerState;", __args);
				// The name must match a constant exactly, case included: ValueOf("NORMAL") returns
				// the constant that Normal reads, while "normal" makes Java's valueOf throw.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='PlayerState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/iab/omid/library/zenteza/adsession/media/PlayerState;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/iab/omid/library/zenteza/adsession/media/PlayerState;", null);
				// GetArray builds a managed PlayerState array from the Java array and releases its
				// local reference; elements follow the Java enum's declaration order, which need
				// not match the order of the properties here.
				return (global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.PlayerState));
			} finally {
			}
		}

		/// <summary>
		/// Created once at type initialization and shared by every property and method above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/iab/omid/library/zenteza/adsession/media/PlayerState", typeof (PlayerState));
	}
}
