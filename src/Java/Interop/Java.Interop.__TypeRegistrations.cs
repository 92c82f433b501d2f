/*
 * Maps Java class names in the com/zenteza/warren/downloader package to managed types on demand.
 * RegisterPackages gives the runtime type manager the package prefix together with a lookup
 * callback. That callback builds its Java-to-managed name table on first use, and Lookup turns a
 * match into a Type.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {

		static string[] package_com_zenteza_warren_downloader_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[]{ "com/zenteza/warren/downloader" },
					new Converter<string, Type> []{
						lookup_com_zenteza_warren_downloader_package,
					}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var n = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name that is not in the table returns null here without calling Type.GetType.
			if (n == null)
				return null;
			return Type.GetType (n);
		}

		static Type lookup_com_zenteza_warren_downloader_package (string klass)
		{
			// Built lazily, so the table is allocated only when a class from this package is first
			// looked up.
			if (package_com_zenteza_warren_downloader_mappings == null) {
				package_com_zenteza_warren_downloader_mappings = new string[] {
					"com/zenteza/warren/downloader/AssetDownloadListener$DownloadError:Com.Zenteza.Warren.Downloader.AssetDownloadListenerDownloadError",
					"com/zenteza/warren/downloader/AssetDownloadListener$Progress:Com.Zenteza.Warren.Downloader.AssetDownloadListenerProgress",
					"com/zenteza/warren/downloader/Downloader$RequestException:Com.Zenteza.Warren.Downloader.DownloaderRequestException",
				};
			}
			return Lookup (package_com_zenteza_warren_downloader_mappings, klass);
		}

	}
}
