using System;
using Android.Runtime;
using Android.Views;
using Java.IO;
using Java.Interop;
using Com.Zenteza.Warren.Downloader;

namespace Com.Zenteza.Warren.Downloader {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='AssetDownloadListener']"
	[Register ("com/zenteza/warren/downloader/AssetDownloadListener", "", "Com.Zenteza.Warren.Downloader.IAssetDownloadListenerInvoker")]
	public interface IAssetDownloadListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='AssetDownloadListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='com.zenteza.warren.downloader.AssetDownloadListener.DownloadError'] and parameter[2][@type='com.zenteza.warren.downloader.DownloadRequest']]"
		[Register ("onError", "(Lcom/zenteza/warren/downloader/AssetDownloadListener$DownloadError;Lcom/zenteza/warren/downloader/DownloadRequest;)V", "GetOnError_Lcom_zenteza_warren_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_warren_downloader_DownloadRequest_Handler:Com.Zenteza.Warren.Downloader.IAssetDownloadListenerInvoker, DraleRel")]
		void OnError (global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerDownloadError p0, global::Com.Zenteza.Warren.Downloader.DownloadRequest p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='AssetDownloadListener']/method[@name='onProgress' and count(parameter)=2 and parameter[1][@type='com.zenteza.warren.downloader.AssetDownloadListener.Progress'] and parameter[2][@type='com.zenteza.warren.downloader.DownloadRequest']]"
		[Register ("onProgress", "(Lcom/zenteza/warren/downloader/AssetDownloadListener$Progress;Lcom/zenteza/warren/downloader/DownloadRequest;)V", "GetOnProgress_Lcom_zenteza_warren_downloader_AssetDownloadListener_Progress_Lcom_zenteza_warren_downloader_DownloadRequest_Handler:Com.Zenteza.Warren.Downloader.IAssetDownloadListenerInvoker, DraleRel")]
		void OnProgress (global::Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress p0, global::Com.Zenteza.Warren.Downloader.DownloadRequest p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.downloader']/interface[@name='AssetDownloadListener']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='com.zenteza.warren.downloader.DownloadRequest']]"
		[Register ("onSuccess", "(Ljava/io/File;Lcom/zenteza/warren/downloader/DownloadRequest;)V", "GetOnSuccess_Ljava_io_File_Lcom_zenteza_warren_downloader_DownloadRequest_Handler:Com.Zenteza.Warren.Downloader.IAssetDownloadListenerInvoker, DraleRel")]
		void OnSuccess (global::Java.IO.File p0, global::Com.Zenteza.Warren.Downloader.DownloadRequest p1);
		
	}
}
