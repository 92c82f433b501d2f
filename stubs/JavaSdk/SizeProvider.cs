// Stand-in for the Java side of com.zenteza.warren.SizeProvider: the interface, and a provider
// whose target size is what a folder may still take up to its capacity.
using System;
using System.IO;

namespace com.zenteza.warren {
	public interface SizeProvider {
		long getTargetSize ();
	}

	public class FolderSizeProvider : SizeProvider {
		readonly Java.IO.File folder;
		readonly long capacity;

		public FolderSizeProvider (Java.IO.File folder, long capacity)
		{
			this.folder = folder;
			this.capacity = capacity;
		}

		public long getTargetSize ()
		{
			long used = 0;
			if (Directory.Exists (folder.Path))
				foreach (var f in Directory.EnumerateFiles (folder.Path, "*", SearchOption.AllDirectories))
					used += new FileInfo (f).Length;
			return Math.Max (0, capacity - used);
		}
	}
}
