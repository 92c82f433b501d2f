// Stand-in for the Java side of com.zenteza.warren.utility.UnzipUtility: extracts zip entries to a
// folder, asking the caller's filter about each entry.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Java.Interop;

namespace com.zenteza.warren.utility {
	public class UnzipUtility {
		public UnzipUtility () { }

		public static List<object> unzip (string zipFilePath, string destDirectory) => unzip (zipFilePath, destDirectory, null);

		public static List<object> unzip (string zipFilePath, string destDirectory, object? filter)
		{
			var files = new List<object> ();
			try {
				using var zip = ZipFile.OpenRead (zipFilePath);
				Directory.CreateDirectory (destDirectory);
				foreach (var entry in zip.Entries) {
					if (filter != null && !(bool) JavaVM.Invoke (filter, "matches", "(Ljava/lang/String;)Z", entry.FullName)!)
						continue;
					var path = Path.Combine (destDirectory, entry.FullName);
					if (entry.FullName.EndsWith ("/")) {
						Directory.CreateDirectory (path);
						continue;
					}
					Directory.CreateDirectory (Path.GetDirectoryName (path)!);
					entry.ExtractToFile (path, true);
					files.Add (new Java.IO.File (path));
				}
			} catch (InvalidDataException e) {
				throw new java.util.zip.ZipException (e.Message);
			} catch (IOException e) {
				throw new java.io.IOException (e.Message);
			}
			return files;
		}
	}
}
