using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren {
	public partial class AdLoader {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/interface[@name='AdLoader.Priority']"
		[Register ("com/zenteza/warren/AdLoader$Priority", "", "Com.Zenteza.Warren.AdLoader/IPriorityInvoker")]
		public partial interface IPriority : global::Java.Lang.Annotation.IAnnotation {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren']/class[@name='AdLoader']/interface[@name='AdLoader.ReschedulePolicy']"
		[Register ("com/zenteza/warren/AdLoader$ReschedulePolicy", "", "Com.Zenteza.Warren.AdLoader/IReschedulePolicyInvoker")]
		public partial interface IReschedulePolicy : global::Java.Lang.Annotation.IAnnotation {
		}
	}
}
