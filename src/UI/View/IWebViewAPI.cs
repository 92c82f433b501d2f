using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.UI.View {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.view']/interface[@name='WebViewAPI']"
	[Register ("com/zenteza/warren/ui/view/WebViewAPI", "", "Com.Zenteza.Warren.UI.View.IWebViewAPIInvoker")]
	public interface IWebViewAPI : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/interface[@name='WebViewAPI']/method[@name='notifyPropertiesChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("notifyPropertiesChange", "(Z)V", "GetNotifyPropertiesChange_ZHandler:Com.Zenteza.Warren.UI.View.IWebViewAPIInvoker, DraleRel")]
		void NotifyPropertiesChange (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/interface[@name='WebViewAPI']/method[@name='setAdVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAdVisibility", "(Z)V", "GetSetAdVisibility_ZHandler:Com.Zenteza.Warren.UI.View.IWebViewAPIInvoker, DraleRel")]
		void SetAdVisibility (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/interface[@name='WebViewAPI']/method[@name='setConsentStatus' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("setConsentStatus", "(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetConsentStatus_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zenteza.Warren.UI.View.IWebViewAPIInvoker, DraleRel")]
		void SetConsentStatus (bool p0, string p1, string p2, string p3, string p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/interface[@name='WebViewAPI']/method[@name='setErrorHandler' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.view.WebViewAPI.WebClientErrorHandler']]"
		[Register ("setErrorHandler", "(Lcom/zenteza/warren/ui/view/WebViewAPI$WebClientErrorHandler;)V", "GetSetErrorHandler_Lcom_zenteza_warren_ui_view_WebViewAPI_WebClientErrorHandler_Handler:Com.Zenteza.Warren.UI.View.IWebViewAPIInvoker, DraleRel")]
		void SetErrorHandler (global::Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandler p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/interface[@name='WebViewAPI']/method[@name='setMRAIDDelegate' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.ui.view.WebViewAPI.MRAIDDelegate']]"
		[Register ("setMRAIDDelegate", "(Lcom/zenteza/warren/ui/view/WebViewAPI$MRAIDDelegate;)V", "GetSetMRAIDDelegate_Lcom_zenteza_warren_ui_view_WebViewAPI_MRAIDDelegate_Handler:Com.Zenteza.Warren.UI.View.IWebViewAPIInvoker, DraleRel")]
		void SetMRAIDDelegate (global::Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegate p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/interface[@name='WebViewAPI']/method[@name='setWebViewObserver' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.omsdk.WebViewObserver']]"
		[Register ("setWebViewObserver", "(Lcom/zenteza/warren/omsdk/WebViewObserver;)V", "GetSetWebViewObserver_Lcom_zenteza_warren_omsdk_WebViewObserver_Handler:Com.Zenteza.Warren.UI.View.IWebViewAPIInvoker, DraleRel")]
		void SetWebViewObserver (global::Com.Zenteza.Warren.Omsdk.IWebViewObserver p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.view']/interface[@name='WebViewAPI.MRAIDDelegate']"
	[Register ("com/zenteza/warren/ui/view/WebViewAPI$MRAIDDelegate", "", "Com.Zenteza.Warren.UI.View.IWebViewAPIMRAIDDelegateInvoker")]
	public interface IWebViewAPIMRAIDDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.ui.view']/interface[@name='WebViewAPI.WebClientErrorHandler']"
	[Register ("com/zenteza/warren/ui/view/WebViewAPI$WebClientErrorHandler", "", "Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandlerInvoker")]
	public interface IWebViewAPIWebClientErrorHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/interface[@name='WebViewAPI.WebClientErrorHandler']/method[@name='onReceivedError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onReceivedError", "(Ljava/lang/String;)V", "GetOnReceivedError_Ljava_lang_String_Handler:Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandlerInvoker, DraleRel")]
		void OnReceivedError (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.ui.view']/interface[@name='WebViewAPI.WebClientErrorHandler']/method[@name='onWebRenderingProcessGone' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='boolean']]"
		[Register ("onWebRenderingProcessGone", "(Landroid/webkit/WebView;Z)Z", "GetOnWebRenderingProcessGone_Landroid_webkit_WebView_ZHandler:Com.Zenteza.Warren.UI.View.IWebViewAPIWebClientErrorHandlerInvoker, DraleRel")]
		bool OnWebRenderingProcessGone (global::Android.Webkit.WebView p0, bool p1);

	}
}
