using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.Contract {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='AdContract.AdvertisementPresenter']"
	[Register ("com/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter", "", "Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker")]
	public interface IAdContractAdvertisementPresenter : global::JavascriptBridge.IMraidHandler {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='AdContract.AdvertisementPresenter']/method[@name='detach' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("detach", "(I)V", "GetDetach_IHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, DraleRel")]
		void Detach (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='AdContract.AdvertisementPresenter']/method[@name='generateSaveState' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.state.OptionsState']]"
		[Register ("generateSaveState", "(Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetGenerateSaveState_Lcom_zenteza_warren_ui_state_OptionsState_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, DraleRel")]
		void GenerateSaveState (global::Com.Zenteza.Warren.UI.State.IOptionsState p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='AdContract.AdvertisementPresenter']/method[@name='handleExit' and count(parameter)=0]"
		[Register ("handleExit", "()Z", "GetHandleExitHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, DraleRel")]
		bool HandleExit ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='AdContract.AdvertisementPresenter']/method[@name='onViewConfigurationChanged' and count(parameter)=0]"
		[Register ("onViewConfigurationChanged", "()V", "GetOnViewConfigurationChangedHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, DraleRel")]
		void OnViewConfigurationChanged ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='AdContract.AdvertisementPresenter']/method[@name='restoreFromSave' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.state.OptionsState']]"
		[Register ("restoreFromSave", "(Lcom/zenteza/warren/ui/state/OptionsState;)V", "GetRestoreFromSave_Lcom_zenteza_warren_ui_state_OptionsState_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, DraleRel")]
		void RestoreFromSave (global::Com.Zenteza.Warren.UI.State.IOptionsState p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='AdContract.AdvertisementPresenter']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.contract.AdContract.AdvertisementPresenter.EventListener']]"
		[Register ("setEventListener", "(Lcom/zenteza/warren/ui/contract/AdContract$AdvertisementPresenter$EventListener;)V", "GetSetEventListener_Lcom_zenteza_warren_ui_contract_AdContract_AdvertisementPresenter_EventListener_Handler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, DraleRel")]
		void SetEventListener (global::Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterEventListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='AdContract.AdvertisementPresenter']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, DraleRel")]
		void Start ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.contract']/interface[@name='AdContract.AdvertisementPresenter']/method[@name='stop' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("stop", "(I)V", "GetStop_IHandler:Com.Zenteza.Warren.UI.Contract.IAdContractAdvertisementPresenterInvoker, DraleRel")]
		void Stop (int p0);

	}
}
