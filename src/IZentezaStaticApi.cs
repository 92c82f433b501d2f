/*
 * Binds a Java interface exposing two read-only properties: an initialized flag and a collection
 * of placement strings. Each getter is tied to its Java method by a Register attribute, and calls
 * from Java go through the invoker type named there.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='ZentezaStaticApi']"
	[Register ("com/zenteza/warren/ZentezaStaticApi", "", "Com.Zenteza.Warren.IZentezaStaticApiInvoker")]
	public interface IZentezaStaticApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='ZentezaStaticApi']/method[@name='isInitialized' and count(parameter)=0]"
		bool IsInitialized {
			// The JNI signature ()Z marks a no-argument Java method returning boolean.
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler:Com.Zenteza.Warren.IZentezaStaticApiInvoker, DraleRel")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren']/interface[@name='ZentezaStaticApi']/method[@name='getValidPlacements' and count(parameter)=0]"
		global::System.Collections.Generic.ICollection<string> ValidPlacements {
			// The Java method returns java.util.Collection, which is exposed here as an
			// ICollection of strings.
			[Register ("getValidPlacements", "()Ljava/util/Collection;", "GetGetValidPlacementsHandler:Com.Zenteza.Warren.IZentezaStaticApiInvoker, DraleRel")]
			get;
		}

	}
}
