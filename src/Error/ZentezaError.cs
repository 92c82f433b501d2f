/*
 * Wraps a Java error object as a managed `Java.Lang.Error` subclass that carries an integer code,
 * with the code constants mirrored as C# constants. Creating it with a code builds the Java object
 * through JNI. `ErrorCode` reads the code back by calling the Java getter. Java can also call back
 * into a managed override through the `n_GetErrorCode` callback, which `GetGetErrorCodeHandler`
 * supplies. Every call resolves its class and method through the shared static `_members` table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Error {
	[Register ("com/zenteza/warren/error/ZentezaError", DoNotGenerateAcw = true)]
	public class ZentezaError : Java.Lang.Error {
		[Register ("CONFIG_FAILED")]
		public const int ConfigFailed = 7;

		[Register ("ID_NOT_FOUND")]
		public const int IdNotFound = 2;

		[Register ("INDEX_HTML_MISSING")]
		public const int IndexHtmlMissing = 5;

		[Register ("INVALID_URL")]
		public const int InvalidUrl = 10;

		[Register ("MALFORMED_AD_RESPONSE")]
		public const int MalformedAdResponse = 9;

		[Register ("MRAID_FILE_MISSING")]
		public const int MraidFileMissing = 4;

		[Register ("NO_AD_AVAILABLE")]
		public const int NoAdAvailable = 0;

		[Register ("WILL_PLAY_AD_DISABLED")]
		public const int WillPlayAdDisabled = 6;

		/// <summary>
		/// Holds the callback delegate, built on the first call to `GetGetErrorCodeHandler` and
		/// reused after that; it stays null until then.
		/// </summary>
		static Delegate cb_getErrorCode;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; `transfer` says whether this peer
		/// takes over the given reference.
		/// </summary>
		protected ZentezaError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(I)V", "")]
		public unsafe ZentezaError (int code) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(I)V";
			// A handle already being set means the Java object exists and this peer is bound to
			// it, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (code);
			// The new Java object is created for the runtime type, then bound with `SetHandle`
			// before `FinishCreateInstance` completes construction with the same arguments; the
			// peer must own its handle before that second step.
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, args);
		}

		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetErrorCode));
			return cb_getErrorCode;
		}

		/// <summary>
		/// Entry point when Java calls `getErrorCode`; it finds the managed peer without taking
		/// ownership of the passed reference and returns its `ErrorCode`.
		/// </summary>
		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ZentezaError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ErrorCode;
		}

		public virtual unsafe int ErrorCode {
			[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				// Invoked as a virtual call, so an override of `getErrorCode` on the Java side
				// supplies the value.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getErrorCode.()I", this, null);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/error/ZentezaError", typeof (ZentezaError));
	}
}
