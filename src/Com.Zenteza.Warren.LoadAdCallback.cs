using System;
using Android.Runtime;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='LoadAdCallback']"
	[Register ("com/zenteza/warren/LoadAdCallback", "", "Com.Zenteza.Warren.ILoadAdCallbackInvoker")]
	public interface ILoadAdCallback : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='LoadAdCallback']/method[@name='onAdLoad' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onAdLoad", "(Ljava/lang/String;)V", "GetOnAdLoad_Ljava_lang_String_Handler:Com.Zenteza.Warren.ILoadAdCallbackInvoker, DraleRel")]
		void OnAdLoad (string? p0);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='LoadAdCallback']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenteza.warren.error.ZentezaException']]"
		[Register ("onError", "(Ljava/lang/String;Lcom/zenteza/warren/error/ZentezaException;)V", "GetOnError_Ljava_lang_String_Lcom_zenteza_warren_error_ZentezaException_Handler:Com.Zenteza.Warren.ILoadAdCallbackInvoker, DraleRel")]
		void OnError (string? p0, global::Com.Zenteza.Warren.Error.ZentezaException? p1);
	}
}
