/*
 * Binds a Java interface with one read-only long property, so managed code can read a target size
 * from a Java object or implement it for Java to call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='SizeProvider']"
	[Register ("com/zenteza/warren/SizeProvider", "", "Com.Zenteza.Warren.ISizeProviderInvoker")]
	public interface ISizeProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='SizeProvider']/method[@name='getTargetSize' and count(parameter)=0]"
		long TargetSize {
			// The JNI signature ()J maps getTargetSize to a no-argument Java method returning
			// long.
			[Register ("getTargetSize", "()J", "GetGetTargetSizeHandler:Com.Zenteza.Warren.ISizeProviderInvoker, DraleRel")]
			get;
		}

	}
}
