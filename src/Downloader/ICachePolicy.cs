using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Downloader {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='CachePolicy']"
	[Register ("com/zenteza/warren/downloader/CachePolicy", "", "Com.Zenteza.Warren.Downloader.ICachePolicyInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ICachePolicy : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='CachePolicy']/method[@name='clean' and count(parameter)=0]"
		[Register ("clean", "()V", "GetCleanHandler:Com.Zenteza.Warren.Downloader.ICachePolicyInvoker, DraleRel")]
		void Clean ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='CachePolicy']/method[@name='load' and count(parameter)=0]"
		[Register ("load", "()V", "GetLoadHandler:Com.Zenteza.Warren.Downloader.ICachePolicyInvoker, DraleRel")]
		void Load ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='CachePolicy']/method[@name='put' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='long']]"
		[Register ("put", "(Ljava/lang/Object;J)V", "GetPut_Ljava_lang_Object_JHandler:Com.Zenteza.Warren.Downloader.ICachePolicyInvoker, DraleRel")]
		void Put (global::Java.Lang.Object p0, long p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='CachePolicy']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("remove", "(Ljava/lang/Object;)V", "GetRemove_Ljava_lang_Object_Handler:Com.Zenteza.Warren.Downloader.ICachePolicyInvoker, DraleRel")]
		void Remove (global::Java.Lang.Object p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='CachePolicy']/method[@name='save' and count(parameter)=0]"
		[Register ("save", "()V", "GetSaveHandler:Com.Zenteza.Warren.Downloader.ICachePolicyInvoker, DraleRel")]
		void Save ();
		
	}
}
