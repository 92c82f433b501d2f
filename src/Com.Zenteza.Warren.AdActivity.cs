/*
 * Exposes the Java class com/zenteza/warren/AdActivity to managed code as an abstract Android
 * Activity. Every call crosses JNI through one shared JniPeerMembers table. When Java calls
 * canRotate, the call reaches a managed override through a lazily created callback delegate.
 * AdActivityInvoker does the reverse: it stands in for Java instances that have no managed
 * subclass and forwards CanRotate into Java. The Java-side listener is read and replaced through
 * static accessors. The Error and Next events share one listener implementor, held weakly, which
 * is installed on first subscription and cleared once it has no handlers left.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Zenteza.Warren {
	[global::Android.Runtime.Register ("com/zenteza/warren/AdActivity", DoNotGenerateAcw=true)]
	public abstract class AdActivity : global::Android.App.Activity {
		[global::Android.Runtime.Register ("PLACEMENT_EXTRA")]
		public const string PlacementExtra = (string) "placement";
		[global::Android.Runtime.Register ("PRESENTER_STATE")]
		public const string PresenterState = (string) "presenter_state";

		/// <summary>
		/// Binds this managed type to the Java class name; every field, method and constructor
		/// lookup below resolves against this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/AdActivity", typeof (AdActivity));

		internal static IntPtr class_ref {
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

		protected AdActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the delegate so that each request for the canRotate handler returns the same
		/// instance rather than building a new wrapper.
		/// </summary>
		static Delegate cb_canRotate;
		#pragma warning disable 0169
		static Delegate GetCanRotateHandler ()
		{
			if (cb_canRotate == null)
				cb_canRotate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanRotate);
			return cb_canRotate;
		}

		/// <summary>
		/// Runs when Java calls canRotate. It finds the managed peer for the Java object without
		/// taking ownership of the handle, then calls the abstract CanRotate so that the subclass
		/// override supplies the answer.
		/// </summary>
		static bool n_CanRotate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Warren.AdActivity __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.AdActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;

			var __ret = __this.CanRotate ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdActivity']/method[@name='canRotate' and count(parameter)=0]"
		[Register ("canRotate", "()Z", "GetCanRotateHandler")]
		protected abstract bool CanRotate ();

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdActivity']/constructor[@name='AdActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so a second
			// Java object must not be created and attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type from GetType(), so a subclass
				// gets its own Java class. The instance takes over the local reference before
				// FinishCreateInstance completes the Java constructor call.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		protected static unsafe global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener? EventListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdActivity']/method[@name='getEventListener' and count(parameter)=0]"
			[Register ("getEventListener", "()Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;", "")]
			get {
				try {
					// The static getter returns a local reference, and TransferLocalRef below
					// hands it to GetObject to release. A null Java listener yields null.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getEventListener.()Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;", null);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdActivity']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.contract.AdContract.AdvertisementPresenter.EventListener']]"
		[Register ("setEventListener", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V", "")]
		public static unsafe void SetEventListener (global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a null Java reference; the remove accessors rely on
				// this to clear the Java listener.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setEventListener.(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V", __args);
			} finally {
				// Keeps the managed listener reachable until the JNI call has returned, so its
				// Java handle stays valid during the call.
				global::System.GC.KeepAlive (listener);
			}
		}


		/// <summary>
		/// Holds weakly the one implementor shared by Error and Next, so this field alone does not
		/// keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor_SetEventListener;

		// Metadata.xml XPath event reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdActivity']/event[@name='OnError']"
		public event global::System.EventHandler<global::Com.Zenteza.Warren.UI.Contract.ErrorEventArgs> Error {
			add {
				// If the weak reference still holds a live implementor, the handler is added to
				// it. Otherwise a new implementor is built with the factory below, passed to
				// SetEventListener, and then given the handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						__CreateIAdContractAdvertisementPresenterEventListenerImplementor,
						SetEventListener,
						__h => __h.OnErrorHandler += value);
			}
			remove {
				// Removes the handler. If __IsEmpty then reports that the implementor has no
				// handlers left, null is passed to SetEventListener to clear the Java listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor.__IsEmpty,
						(v) => SetEventListener (null),
						__h => __h.OnErrorHandler -= value);
			}
		}


		// Metadata.xml XPath event reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdActivity']/event[@name='OnNext']"
		public event global::System.EventHandler<global::Com.Zenteza.Warren.UI.Contract.NextEventArgs> Next {
			add {
				// Uses the same weak slot as Error. Subscribing here after an Error subscription
				// adds to the existing implementor instead of installing a second listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						__CreateIAdContractAdvertisementPresenterEventListenerImplementor,
						SetEventListener,
						__h => __h.OnNextHandler += value);
			}
			// Removing the last Next handler clears the Java listener only if no Error handler is
			// left, since both share one implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener, global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor.__IsEmpty,
						(v) => SetEventListener (null),
						__h => __h.OnNextHandler -= value);
			}
		}

		/// <summary>
		/// Factory that both add accessors use when no live implementor is held; it passes this
		/// activity to the implementor.
		/// </summary>
		global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor __CreateIAdContractAdvertisementPresenterEventListenerImplementor ()
		{
			return new global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListenerImplementor (this);
		}
	}

	[global::Android.Runtime.Register ("com/zenteza/warren/AdActivity", DoNotGenerateAcw=true)]
	internal class AdActivityInvoker : global::Com.Zenteza.Warren.AdActivity {

		public AdActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/AdActivity", typeof (AdActivityInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdActivity']/method[@name='canRotate' and count(parameter)=0]"
		[Register ("canRotate", "()Z", "GetCanRotateHandler")]
		protected override unsafe bool CanRotate ()
		{
			try {
				// Calls canRotate on the Java object through abstract-method dispatch, so the Java
				// implementation supplies the result.
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("canRotate.()Z", this, null);
				return __ret;
			} finally {
			}
		}

	}
}
#pragma warning restore 1591
