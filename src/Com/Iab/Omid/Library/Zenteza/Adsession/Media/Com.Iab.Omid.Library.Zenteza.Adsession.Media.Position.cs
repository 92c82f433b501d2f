/*
 * Wraps the Java enum Position for C#: four static properties fetch the MIDROLL, POSTROLL, PREROLL
 * and STANDALONE constants through JNI, and ValueOf and Values forward to the Java static methods.
 * The static _members table ties the Java class path to this managed type, and every field read
 * and method call goes through it.
 */
using System;
using Android.Runtime;

namespace Com.Iab.Omid.Library.Zenteza.Adsession.Media {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='Position']"
	[global::Android.Runtime.Register ("com/iab/omid/library/zenteza/adsession/media/Position", DoNotGenerateAcw=true)]
	public sealed class Position : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='Position']/field[@name='MIDROLL']"
		[Register ("MIDROLL")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.Position? Midroll {
			get {
				// The key format is the field name, a dot, then the field's JNI type signature; it
				// must match the Java class exactly or the lookup fails at run time.
				const string __id = "MIDROLL.Lcom/iab/omid/library/zenteza/adsession/media/Position;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// After TransferLocalRef, GetObject owns the local reference from the field read,
				// so no reference leaks; each access reads the Java field again.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='Position']/field[@name='POSTROLL']"
		[Register ("POSTROLL")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.Position? Postroll {
			get {
				const string __id = "POSTROLL.Lcom/iab/omid/library/zenteza/adsession/media/Position;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='Position']/field[@name='PREROLL']"
		[Register ("PREROLL")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.Position? Preroll {
			get {
				const string __id = "PREROLL.Lcom/iab/omid/library/zenteza/adsession/media/Position;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='Position']/field[@name='STANDALONE']"
		[Register ("STANDALONE")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.Position? Standalone {
			get {
				const string __id = "STANDALONE.Lcom/iab/omid/library/zenteza/adsession/media/Position;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The class handle is owned by _members; internal callers may use it but must not release
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reuses the static table, so instance and static calls target the same Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the base class the Java class handle held by _members; ThresholdType below
		/// reports the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable CA1810
		/// <summary>
		/// The runtime uses this to wrap a Java Position object it already holds; transfer states
		/// how the base takes the reference.
		/// </summary>
		internal Position (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
#pragma warning restore CA1810

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='Position']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/media/Position;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.Position ValueOf (string p0)
		{
			// A Java string local reference is made for the name and deleted in the finally block,
			// whether valueOf returns or throws.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Names must match exactly: ValueOf("PREROLL") gives the constant that Preroll
				// reads, but "Preroll" makes Java's valueOf throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/media/Position;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.Position> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession.media']/class[@name='Position']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/iab/omid/library/zenteza/adsession/media/Position;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.Position[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/iab/omid/library/zenteza/adsession/media/Position;", null);
				// Java's values() returns the constants in their Java declaration order; GetArray
				// builds a managed Position array from them and drops the local reference.
				return (global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.Position[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Iab.Omid.Library.Zenteza.Adsession.Media.Position));
			} finally {
			}
		}

		/// <summary>
		/// Static and readonly, so one table serves every property and method from type
		/// initialization onward.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/iab/omid/library/zenteza/adsession/media/Position", typeof (Position));
	}
}
