using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Analytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AdAnalytics']"
	[Register ("com/zenteza/warren/analytics/AdAnalytics", "", "Com.Zenteza.Warren.Analytics.IAdAnalyticsInvoker")]
	public interface IAdAnalytics : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.analytics']/interface[@name='AdAnalytics']/method[@name='ping' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("ping", "([Ljava/lang/String;)[Ljava/lang/String;", "GetPing_arrayLjava_lang_String_Handler:Com.Zenteza.Warren.Analytics.IAdAnalyticsInvoker, DraleRel")]
		string[] Ping (string[] p0);
		
	}
}
