// Stand-in for the Java side of com.zenteza.warren.utility.FileUtility: file helpers over this
// machine's disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Java.Interop;

namespace com.zenteza.warren.utility {
	public class FileUtility {
		/// <summary>The Java classes readSerializable accepts.</summary>
		public static List<object> allowedClasses = new List<object> {
			ClassOf ("java/io/File"), ClassOf ("java/util/ArrayList"), ClassOf ("java/util/HashMap"), ClassOf ("java/lang/String"),
		};

		static object ClassOf (string name) => JavaVM.Get (JavaVM.FindClass (name))!;

		public FileUtility () { }

		public static void closeQuietly (object closeable)
		{
			try {
				if (closeable != null)
					JavaVM.Invoke (closeable, "close", "()V");
			} catch (Exception) {
			}
		}

		public static void delete (Java.IO.File f)
		{
			if (f == null)
				return;
			if (Directory.Exists (f.Path))
				Directory.Delete (f.Path, true);
			else if (File.Exists (f.Path))
				File.Delete (f.Path);
		}

		public static void deleteAndLogIfFailed (Java.IO.File file)
		{
			delete (file);
			if (file != null && file.Exists ())
				Console.Error.WriteLine ($"FileUtility: cannot delete {file.Path}");
		}

		public static void printDirectoryTree (Java.IO.File folder)
		{
			void Print (string path, string indent)
			{
				Console.WriteLine (indent + Path.GetFileName (path));
				if (Directory.Exists (path))
					foreach (var e in Directory.GetFileSystemEntries (path).OrderBy (x => x))
						Print (e, indent + "  ");
			}
			if (folder != null)
				Print (folder.Path, "");
		}

		public static Dictionary<object, object> readMap (string path)
		{
			var map = new Dictionary<object, object> ();
			if (!File.Exists (path))
				return map;
			foreach (var e in JsonSerializer.Deserialize<Dictionary<string, string>> (File.ReadAllText (path)) ?? new ())
				map [e.Key] = e.Value;
			return map;
		}

		public static void writeMap (string path, Dictionary<object, object> map)
		{
			File.WriteAllText (path, JsonSerializer.Serialize (map.ToDictionary (e => e.Key.ToString ()!, e => e.Value?.ToString ())));
		}

		public static void writeAllLines (string path, List<object> lines)
		{
			File.WriteAllLines (path, lines.Select (l => l?.ToString () ?? "null"));
		}

		public static long size (Java.IO.File file)
		{
			if (file == null)
				return 0;
			if (Directory.Exists (file.Path))
				return Directory.GetFiles (file.Path, "*", SearchOption.AllDirectories).Sum (f => new FileInfo (f).Length);
			return File.Exists (file.Path) ? new FileInfo (file.Path).Length : 0;
		}

		/// <summary>Writes the object's class name, then its contents.</summary>
		public static void writeSerializable (Java.IO.File file, object serializable)
		{
			if (file == null || serializable == null)
				return;
			var cls = JavaVM.ClassName (serializable);
			string body = serializable switch {
				Java.IO.File f => JsonSerializer.Serialize (f.Path),
				string s => JsonSerializer.Serialize (s),
				IDictionary<object, object> m => JsonSerializer.Serialize (m.ToDictionary (e => e.Key.ToString ()!, e => e.Value?.ToString ())),
				IList<object> l => JsonSerializer.Serialize (l.Select (x => x?.ToString ())),
				_ => throw new java.io.IOException ("NotSerializableException: " + cls),
			};
			File.WriteAllLines (file.Path, new [] { cls, body });
		}

		/// <summary>Reads back what writeSerializable wrote; null for a class not in allowedClasses.</summary>
		public static object? readSerializable (Java.IO.File file)
		{
			if (file == null || !File.Exists (file.Path))
				return null;
			var lines = File.ReadAllLines (file.Path);
			if (lines.Length < 2 || !allowedClasses.OfType<java.lang.Class> ().Any (c => c.Name == lines [0]))
				return null;
			return lines [0] switch {
				"java/io/File" => new Java.IO.File (JsonSerializer.Deserialize<string> (lines [1])!),
				"java/lang/String" => JsonSerializer.Deserialize<string> (lines [1]),
				"java/util/HashMap" => JsonSerializer.Deserialize<Dictionary<string, string?>> (lines [1])!.ToDictionary (e => (object) e.Key, e => (object?) e.Value),
				_ => JsonSerializer.Deserialize<List<string?>> (lines [1])!.Cast<object?> ().ToList (),
			};
		}
	}
}
