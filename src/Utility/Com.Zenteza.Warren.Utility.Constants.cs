/*
 * Exposes the Java class's APP_ID string field as the C# constant AppId. Constants is abstract
 * with an internal constructor, so code outside this assembly can neither create nor subclass it.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Warren.Utility {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='Constants']"
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/Constants", DoNotGenerateAcw=true)]
	public abstract class Constants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='Constants']/field[@name='APP_ID']"
		[Register ("APP_ID")]
		public const string AppId = "appId";

		internal Constants ()
		{
		}
	}

	/// <summary>
	/// Maps to the same Java class as Constants, and error: true on Obsolete turns any use of this
	/// type into a compile error.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/Constants", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Constants' type. This type will be removed in a future release.", error: true)]
	public abstract class ConstantsConsts : Constants {
		private ConstantsConsts ()
		{
		}
	}
}
