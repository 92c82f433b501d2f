/*
 * C# binding for the Java class com/zenteza/warren/AdConfig and its nested class AdSize. Each
 * class keeps a static JniPeerMembers tied to its JNI name. class_ref, JniPeerMembers,
 * ThresholdClass and ThresholdType all read from that field. The public parameterless constructor
 * creates the Java instance, while the handle constructors wrap references that already exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdConfig']"
	[global::Android.Runtime.Register ("com/zenteza/warren/AdConfig", DoNotGenerateAcw=true)]
	public partial class AdConfig : global::Java.Lang.Object {
		/// <summary>
		/// Resolved once per type. The JNI name must match the Java class for lookups and instance
		/// creation to work.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/AdConfig", typeof (AdConfig));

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
		/// Wraps an existing Java reference. transfer says how ownership of the handle is taken.
		/// </summary>
		protected AdConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdConfig']/constructor[@name='AdConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creating a second Java object when this peer already has a handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created with the "()V" constructor, and its local reference
				// is handed to SetHandle. FinishCreateInstance runs only after the handle is set.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdConfig.AdSize']"
		[global::Android.Runtime.Register ("com/zenteza/warren/AdConfig$AdSize", DoNotGenerateAcw=true)]
		public sealed partial class AdSize : global::Java.Lang.Object {
			/// <summary>
			/// The `$` in the JNI name marks AdSize as nested inside AdConfig.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/AdConfig$AdSize", typeof (AdSize));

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
			/// The only constructor is internal and wraps an existing reference, so C# code outside
			/// this assembly never creates an AdSize directly.
			/// </summary>
			internal AdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
