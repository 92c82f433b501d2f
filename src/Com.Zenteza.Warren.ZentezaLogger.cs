/*
 * Exposes a Java logger class and its nested level enum to managed code. The outer class can only
 * be wrapped from an existing Java reference and adds no members of its own. The nested
 * LoggerLevel type reads each of its five constants from the Java static field of the same name on
 * every access. Each type has its own peer metadata. Inside LoggerLevel, its own _members hides
 * the outer field, so the level getters look up fields on the enum class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaLogger']"
	[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaLogger", DoNotGenerateAcw=true)]
	public partial class ZentezaLogger : global::Java.Lang.Object {
		/// <summary>
		/// Peer metadata for the outer Java class. class_ref and ThresholdClass both resolve
		/// through it instead of a per-instance class reference.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ZentezaLogger", typeof (ZentezaLogger));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java reference; transfer tells the base whether to take over the given
		/// reference.
		/// </summary>
		protected ZentezaLogger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaLogger.LoggerLevel']"
		[global::Android.Runtime.Register ("com/zenteza/warren/ZentezaLogger$LoggerLevel", DoNotGenerateAcw=true)]
		public sealed class LoggerLevel : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaLogger.LoggerLevel']/field[@name='CRASH']"
			[Register ("CRASH")]
			public static global::Com.Zenteza.Warren.ZentezaLogger.LoggerLevel Crash {
				get {
					// The field ID is the Java field name, a dot, then the field's JNI type, which
					// here is the enum class itself.
					const string __id = "CRASH.Lcom/zenteza/warren/ZentezaLogger$LoggerLevel;";
					// A static field read happens on every property access; no level object is
					// cached on the managed side.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// GetObjectValue returns a local reference, and TransferLocalRef hands it to
					// GetObject to release after resolving the wrapper. Repeated reads therefore
					// do not build up local references.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaLogger.LoggerLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaLogger.LoggerLevel']/field[@name='DEBUG']"
			[Register ("DEBUG")]
			public static global::Com.Zenteza.Warren.ZentezaLogger.LoggerLevel Debug {
				get {
					const string __id = "DEBUG.Lcom/zenteza/warren/ZentezaLogger$LoggerLevel;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaLogger.LoggerLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaLogger.LoggerLevel']/field[@name='ERROR']"
			[Register ("ERROR")]
			public static global::Com.Zenteza.Warren.ZentezaLogger.LoggerLevel Error {
				get {
					const string __id = "ERROR.Lcom/zenteza/warren/ZentezaLogger$LoggerLevel;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaLogger.LoggerLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaLogger.LoggerLevel']/field[@name='INFO']"
			[Register ("INFO")]
			public static global::Com.Zenteza.Warren.ZentezaLogger.LoggerLevel Info {
				get {
					const string __id = "INFO.Lcom/zenteza/warren/ZentezaLogger$LoggerLevel;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaLogger.LoggerLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren']/class[@name='ZentezaLogger.LoggerLevel']/field[@name='WARNING']"
			[Register ("WARNING")]
			public static global::Com.Zenteza.Warren.ZentezaLogger.LoggerLevel Warning {
				get {
					const string __id = "WARNING.Lcom/zenteza/warren/ZentezaLogger$LoggerLevel;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.ZentezaLogger.LoggerLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Resolves through the nested _members, so it yields the enum class rather than the
			/// outer logger class.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Internal, so code outside this assembly obtains levels only through the static
			/// properties.
			/// </summary>
			internal LoggerLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Its place at the end of the class does not matter: the static initialiser runs
			/// before any member reads the field.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/ZentezaLogger$LoggerLevel", typeof (ZentezaLogger.LoggerLevel));
		}
	}
}
