using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Downloader {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='Downloader']"
	[Register ("com/zenteza/warren/downloader/Downloader", "", "Com.Zenteza.Warren.Downloader.IDownloaderInvoker")]
	public partial interface IDownloader : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		global::System.Collections.Generic.IList<global::Com.Zenteza.Warren.Downloader.DownloadRequest> AllRequests {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='Downloader']/method[@name='getAllRequests' and count(parameter)=0]"
			[Register ("getAllRequests", "()Ljava/util/List;", "GetGetAllRequestsHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, DraleRel")] get;
		}

		bool CacheEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='Downloader']/method[@name='isCacheEnabled' and count(parameter)=0]"
			[Register ("isCacheEnabled", "()Z", "GetIsCacheEnabledHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, DraleRel")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='Downloader']/method[@name='setCacheEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCacheEnabled", "(Z)V", "GetSetCacheEnabled_ZHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, DraleRel")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='Downloader']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.downloader.DownloadRequest']]"
		[Register ("cancel", "(Lcom/zenteza/warren/downloader/DownloadRequest;)V", "GetCancel_Lcom_zenteza_warren_downloader_DownloadRequest_Handler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, DraleRel")]
		void Cancel (global::Com.Zenteza.Warren.Downloader.DownloadRequest? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='Downloader']/method[@name='cancelAll' and count(parameter)=0]"
		[Register ("cancelAll", "()V", "GetCancelAllHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, DraleRel")]
		void CancelAll ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='Downloader']/method[@name='cancelAndAwait' and count(parameter)=2 and parameter[1][@type='com.zenteza.warren.downloader.DownloadRequest'] and parameter[2][@type='long']]"
		[Register ("cancelAndAwait", "(Lcom/zenteza/warren/downloader/DownloadRequest;J)Z", "GetCancelAndAwait_Lcom_zenteza_warren_downloader_DownloadRequest_JHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, DraleRel")]
		bool CancelAndAwait (global::Com.Zenteza.Warren.Downloader.DownloadRequest? p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='Downloader']/method[@name='clearCache' and count(parameter)=0]"
		[Register ("clearCache", "()V", "GetClearCacheHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, DraleRel")]
		void ClearCache ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='Downloader']/method[@name='download' and count(parameter)=2 and parameter[1][@type='com.zenteza.warren.downloader.DownloadRequest'] and parameter[2][@type='com.zenteza.warren.downloader.AssetDownloadListener']]"
		[Register ("download", "(Lcom/zenteza/warren/downloader/DownloadRequest;Lcom/zenteza/warren/downloader/AssetDownloadListener;)V", "GetDownload_Lcom_zenteza_warren_downloader_DownloadRequest_Lcom_zenteza_warren_downloader_AssetDownloadListener_Handler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, DraleRel")]
		void Download (global::Com.Zenteza.Warren.Downloader.DownloadRequest? p0, global::Com.Zenteza.Warren.Downloader.IAssetDownloadListener? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='Downloader']/method[@name='dropCache' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("dropCache", "(Ljava/lang/String;)Z", "GetDropCache_Ljava_lang_String_Handler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, DraleRel")]
		bool DropCache (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='Downloader']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, DraleRel")]
		void Init ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='Downloader']/method[@name='setProgressStep' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setProgressStep", "(I)V", "GetSetProgressStep_IHandler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, DraleRel")]
		void SetProgressStep (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='Downloader']/method[@name='updatePriority' and count(parameter)=1 and parameter[1][@type='com.zenteza.warren.downloader.DownloadRequest']]"
		[Register ("updatePriority", "(Lcom/zenteza/warren/downloader/DownloadRequest;)V", "GetUpdatePriority_Lcom_zenteza_warren_downloader_DownloadRequest_Handler:Com.Zenteza.Warren.Downloader.IDownloaderInvoker, DraleRel")]
		void UpdatePriority (global::Com.Zenteza.Warren.Downloader.DownloadRequest? p0);

	}
}
