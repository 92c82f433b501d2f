using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Tasks {
	public partial class AnalyticsJob {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='AnalyticsJob']/interface[@name='AnalyticsJob.Action']"
		[Register ("com/zenteza/warren/tasks/AnalyticsJob$Action", "", "Com.Zenteza.Warren.Tasks.AnalyticsJob/IActionInvoker")]
		public partial interface IAction : global::Java.Lang.Annotation.IAnnotation {
		}
	}
}
