/*
 * Mirrors the Java Job.Result constants as int values, Success 0, Failure 1 and Reschedule 2, on
 * an abstract class that code outside its assembly cannot create or derive from, and adds an
 * obsolete alias type.
 */
namespace Com.Zenteza.Warren.Tasks
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='Job.Result']"
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/Job$Result", DoNotGenerateAcw=true)]
	public abstract partial class JobResult : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='Job.Result']/field[@name='FAILURE']"
		[global::Android.Runtime.Register ("FAILURE")]
		public const int Failure = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='Job.Result']/field[@name='RESCHEDULE']"
		[global::Android.Runtime.Register ("RESCHEDULE")]
		public const int Reschedule = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='Job.Result']/field[@name='SUCCESS']"
		[global::Android.Runtime.Register ("SUCCESS")]
		public const int Success = (int) 0;

		/// <summary>
		/// The internal constructor keeps this a constants-only type that cannot be derived from
		/// outside the assembly.
		/// </summary>
		internal JobResult ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.tasks']/class[@name='Job.Result']"
	[global::System.Obsolete ("Use the 'JobResult' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/zenteza/warren/tasks/Job$Result", DoNotGenerateAcw=true)]
	public abstract partial class JobResultConsts : JobResult {
		/// <summary>
		/// Any use of this alias is a compile error because Obsolete is set with error true; the
		/// private constructor also stops instances.
		/// </summary>
		private JobResultConsts ()
		{
		}
	}
}
