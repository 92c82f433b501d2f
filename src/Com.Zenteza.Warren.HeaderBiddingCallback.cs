using System;
using Android.Runtime;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='HeaderBiddingCallback']"
	[Register ("com/zenteza/warren/HeaderBiddingCallback", "", "Com.Zenteza.Warren.IHeaderBiddingCallbackInvoker")]
	public interface IHeaderBiddingCallback : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='HeaderBiddingCallback']/method[@name='adAvailableForBidToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("adAvailableForBidToken", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAdAvailableForBidToken_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zenteza.Warren.IHeaderBiddingCallbackInvoker, DraleRel")]
		void AdAvailableForBidToken (string? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='HeaderBiddingCallback']/method[@name='onBidTokenAvailable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onBidTokenAvailable", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnBidTokenAvailable_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zenteza.Warren.IHeaderBiddingCallbackInvoker, DraleRel")]
		void OnBidTokenAvailable (string? p0, string? p1);

	}

}
