/*
 * Wraps a Java file-helper class so C# code can call its static methods for closing, deleting,
 * listing, sizing, and reading or writing maps, string lists and serialized objects. Every method
 * converts its arguments to JNI values, calls the Java static method named by its
 * name-and-signature string through _members, and converts any result back to a managed value or
 * wrapper. Java-object arguments pass their existing handle, with null sent as a zero handle.
 * Strings and collections become temporary local references that each method's finally block
 * deletes. Beyond _members and each instance's handle, the class keeps no managed state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Warren.Utility {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='FileUtility']"
	[global::Android.Runtime.Register ("com/zenteza/warren/utility/FileUtility", DoNotGenerateAcw=true)]
	public class FileUtility : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='FileUtility']/field[@name='allowedClasses']"
		[Register ("allowedClasses")]
		protected static global::System.Collections.IList AllowedClasses {
			get {
				// Each read fetches the Java static field again through JNI and wraps the returned
				// local reference, which the wrapper takes over, as a managed IList. Only
				// subclasses can read it because it is protected.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.StaticFields.GetObjectValue ("allowedClasses.Ljava/util/List;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds this managed type to the Java class by its JNI name. Every field, constructor and
		/// method call below is resolved through it by a name-and-signature string, so a string
		/// that does not match the Java side fails only when that member is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/warren/utility/FileUtility", typeof (FileUtility));

		/// <summary>
		/// Handle of the Java class object, shared by every instance; `new` hides the base member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type let the base Java.Lang.Object tell an instance of exactly
		/// this type apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped rather than created; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected FileUtility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='FileUtility']/constructor[@name='FileUtility' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FileUtility () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type instead of FileUtility lets a managed subclass get its
				// own Java peer. The handle is set before FinishCreateInstance completes the Java
				// construction, so the managed object is already linked if Java calls back into it
				// at that point.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='FileUtility']/method[@name='closeQuietly' and count(parameter)=1 and parameter[1][@type='java.io.Closeable']]"
		[Register ("closeQuietly", "(Ljava/io/Closeable;)V", "")]
		public static unsafe void CloseQuietly (global::Java.IO.ICloseable closeable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast throws InvalidCastException for an ICloseable that does not derive from
				// Java.Lang.Object, and a null argument reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((closeable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeable).Handle);
				_members.StaticMethods.InvokeVoidMethod ("closeQuietly.(Ljava/io/Closeable;)V", __args);
			} finally {
				// Only the raw handle sits in __args, so this keeps the managed wrapper, and with
				// it the Java object, reachable until the Java call returns.
				GC.KeepAlive (closeable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='FileUtility']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("delete", "(Ljava/io/File;)V", "")]
		public static unsafe void Delete (global::Java.IO.File f)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same conversion as CloseQuietly: a null File reaches the Java method as null,
				// and whatever it does then happens on the Java side.
				__args [0] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				_members.StaticMethods.InvokeVoidMethod ("delete.(Ljava/io/File;)V", __args);
			} finally {
				// Guards the handle in __args for the length of the call, as in CloseQuietly.
				GC.KeepAlive (f);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='FileUtility']/method[@name='deleteAndLogIfFailed' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("deleteAndLogIfFailed", "(Ljava/io/File;)V", "")]
		public static unsafe void DeleteAndLogIfFailed (global::Java.IO.File file)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// Same single-reference pattern as Delete; only the Java method name differs.
				_members.StaticMethods.InvokeVoidMethod ("deleteAndLogIfFailed.(Ljava/io/File;)V", __args);
			} finally {
				GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='FileUtility']/method[@name='printDirectoryTree' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("printDirectoryTree", "(Ljava/io/File;)V", "")]
		public static unsafe void PrintDirectoryTree (global::Java.IO.File folder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((folder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) folder).Handle);
				_members.StaticMethods.InvokeVoidMethod ("printDirectoryTree.(Ljava/io/File;)V", __args);
			} finally {
				GC.KeepAlive (folder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='FileUtility']/method[@name='readMap' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("readMap", "(Ljava/lang/String;)Ljava/util/HashMap;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> ReadMap (string path)
		{
			// The path becomes a new JNI local reference before the try, and the finally deletes
			// it whether the call returns or throws.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("readMap.(Ljava/lang/String;)Ljava/util/HashMap;", __args);
				// The returned HashMap local reference is handed to the JavaDictionary wrapper
				// with TransferLocalRef, which makes the wrapper its owner, so the finally does
				// not delete it. The result is typed with string keys and values.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the path reference is freed here, because the result reference now belongs
				// to the returned dictionary.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='FileUtility']/method[@name='readSerializable' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("readSerializable", "(Ljava/io/File;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object ReadSerializable (global::Java.IO.File file)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("readSerializable.(Ljava/io/File;)Ljava/lang/Object;", __args);
				// The Java method's type parameter T does not cross into C#, so the result is a
				// plain Java.Lang.Object and callers must convert it to the expected type
				// themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='FileUtility']/method[@name='size' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("size", "(Ljava/io/File;)J", "")]
		public static unsafe long Size (global::Java.IO.File file)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// A Java long (J) maps directly to a C# long, so the value is returned as is, with
				// no reference to release.
				var __rm = _members.StaticMethods.InvokeInt64Method ("size.(Ljava/io/File;)J", __args);
				return __rm;
			} finally {
				GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='FileUtility']/method[@name='writeAllLines' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList&lt;java.lang.String&gt;']"
		[Register ("writeAllLines", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "")]
		public static unsafe void WriteAllLines (string path, global::System.Collections.Generic.IList<string> lines)
		{
			IntPtr native_path = JNIEnv.NewString (path);
			// The managed list is converted to a new local Java list reference. The Java signature
			// declares an ArrayList of strings.
			IntPtr native_lines = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (lines);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_lines);
				_members.StaticMethods.InvokeVoidMethod ("writeAllLines.(Ljava/lang/String;Ljava/util/ArrayList;)V", __args);
			} finally {
				// Both temporary local references are released here even if the Java call throws,
				// and lines is kept reachable until then.
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_lines);
				GC.KeepAlive (lines);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='FileUtility']/method[@name='writeMap' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']"
		[Register ("writeMap", "(Ljava/lang/String;Ljava/util/HashMap;)V", "")]
		public static unsafe void WriteMap (string path, global::System.Collections.Generic.IDictionary<string, string> map)
		{
			IntPtr native_path = JNIEnv.NewString (path);
			// Uses the same scheme as WriteAllLines, except the dictionary is converted to a local
			// Java map reference for the HashMap parameter.
			IntPtr native_map = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (map);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_map);
				_members.StaticMethods.InvokeVoidMethod ("writeMap.(Ljava/lang/String;Ljava/util/HashMap;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				// The converted map reference is owned by this method, so it is deleted here
				// rather than left to a wrapper.
				JNIEnv.DeleteLocalRef (native_map);
				GC.KeepAlive (map);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.warren.utility']/class[@name='FileUtility']/method[@name='writeSerializable' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.Serializable']]"
		[Register ("writeSerializable", "(Ljava/io/File;Ljava/io/Serializable;)V", "")]
		public static unsafe void WriteSerializable (global::Java.IO.File file, global::Java.IO.ISerializable serializable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments come from existing wrapper handles with no new references, so
				// both wrappers are kept alive in the finally instead of being deleted.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue ((serializable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serializable).Handle);
				_members.StaticMethods.InvokeVoidMethod ("writeSerializable.(Ljava/io/File;Ljava/io/Serializable;)V", __args);
			} finally {
				// Each wrapper is kept alive separately because either one could otherwise become
				// unreachable once its handle is copied into __args.
				GC.KeepAlive (file);
				GC.KeepAlive (serializable);
			}
		}

	}
}
