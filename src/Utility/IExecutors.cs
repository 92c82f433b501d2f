/*
 * Declares, as the Java interface com/zenteza/warren/utility/Executors, six read-only properties
 * that each return a Java ExecutorService from the matching Java getter. Each Register attribute
 * ties a property to its Java method name and signature. It also names the handler getter in
 * IExecutorsInvoker, in the DraleRel assembly, which the runtime looks up when Java calls the
 * method on a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='Executors']"
	[Register ("com/zenteza/warren/utility/Executors", "", "Com.Zenteza.Warren.Utility.IExecutorsInvoker")]
	public partial interface IExecutors : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Maps to getApiExecutor, which takes no arguments and returns
		/// java.util.concurrent.ExecutorService; the five properties below follow the same shape.
		/// </summary>
		global::Java.Util.Concurrent.IExecutorService ApiExecutor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='Executors']/method[@name='getApiExecutor' and count(parameter)=0]"
			[Register ("getApiExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetApiExecutorHandler:Com.Zenteza.Warren.Utility.IExecutorsInvoker, DraleRel")] get;
		}

		/// <summary>
		/// Maps to getBackgroundExecutor; all six signatures are identical, so binding a property
		/// to the wrong getter name would still compile.
		/// </summary>
		global::Java.Util.Concurrent.IExecutorService BackgroundExecutor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='Executors']/method[@name='getBackgroundExecutor' and count(parameter)=0]"
			[Register ("getBackgroundExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetBackgroundExecutorHandler:Com.Zenteza.Warren.Utility.IExecutorsInvoker, DraleRel")] get;
		}

		/// <summary>
		/// Maps to getIOExecutor; its handler name must match the one IExecutorsInvoker provides.
		/// </summary>
		global::Java.Util.Concurrent.IExecutorService IOExecutor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='Executors']/method[@name='getIOExecutor' and count(parameter)=0]"
			[Register ("getIOExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetIOExecutorHandler:Com.Zenteza.Warren.Utility.IExecutorsInvoker, DraleRel")] get;
		}

		/// <summary>
		/// Maps to getJobExecutor, with the same no-argument signature.
		/// </summary>
		global::Java.Util.Concurrent.IExecutorService JobExecutor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='Executors']/method[@name='getJobExecutor' and count(parameter)=0]"
			[Register ("getJobExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetJobExecutorHandler:Com.Zenteza.Warren.Utility.IExecutorsInvoker, DraleRel")] get;
		}

		/// <summary>
		/// Maps to getLoggerExecutor, with the same no-argument signature.
		/// </summary>
		global::Java.Util.Concurrent.IExecutorService LoggerExecutor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='Executors']/method[@name='getLoggerExecutor' and count(parameter)=0]"
			[Register ("getLoggerExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetLoggerExecutorHandler:Com.Zenteza.Warren.Utility.IExecutorsInvoker, DraleRel")] get;
		}

		/// <summary>
		/// Maps to getUIExecutor, the last of the six getters.
		/// </summary>
		global::Java.Util.Concurrent.IExecutorService UIExecutor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/interface[@name='Executors']/method[@name='getUIExecutor' and count(parameter)=0]"
			[Register ("getUIExecutor", "()Ljava/util/concurrent/ExecutorService;", "GetGetUIExecutorHandler:Com.Zenteza.Warren.Utility.IExecutorsInvoker, DraleRel")] get;
		}
	}
}
