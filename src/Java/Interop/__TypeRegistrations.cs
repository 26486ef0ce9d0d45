/*
 * Registers two Java package prefixes with TypeManager, each paired with a lookup delegate. When
 * the runtime needs a managed peer for a Java class in one of those packages, it calls the
 * matching delegate. That delegate builds its package's table of "javaName:managedName" entries on
 * the first call, keeps it in a static field, and resolves the managed name with Type.GetType.
 */
using System;
using Java.Interop;


namespace Java.Interop {
	/// <summary>
	/// Maps JNI class names in the imagewatcher packages to managed type names so the runtime can
	/// pick the right .NET peer for a Java object.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Stays null until the first lookup for its package fills it.
		/// </summary>
		static string[] package_com_github_caldavel_imagewatcher_mappings;
		static string[] package_com_github_ielse_imagewatcher_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are paired by position: the prefix at index i is served by the
			// delegate at index i, so their order must match.
			TypeManager.RegisterPackages (
					new string[]{"com/github/caldavel/imagewatcher", "com/github/ielse/imagewatcher"},
					new Converter<string, Type>[]{lookup_com_github_caldavel_imagewatcher_package, lookup_com_github_ielse_imagewatcher_package}
			);
		}

		/// <summary>
		/// Returns null when `javaType` has no entry in `mappings` or when Type.GetType cannot load
		/// the mapped name.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		static Type lookup_com_github_caldavel_imagewatcher_package (string klass)
		{
			// Later calls reuse the array built here instead of allocating a new one.
			if (package_com_github_caldavel_imagewatcher_mappings == null) {
				package_com_github_caldavel_imagewatcher_mappings = new string[] {
					"com/github/caldavel/imagewatcher/BuildConfig:ImageWatcher.Xamarin.BuildConfig",
				};
			}
			// `klass` is a slash-separated JNI name, for example
			// "com/github/caldavel/imagewatcher/BuildConfig", which maps to
			// ImageWatcher.Xamarin.BuildConfig.
			return Lookup (package_com_github_caldavel_imagewatcher_mappings, klass);
		}

		static Type lookup_com_github_ielse_imagewatcher_package (string klass)
		{
			if (package_com_github_ielse_imagewatcher_mappings == null) {
				package_com_github_ielse_imagewatcher_mappings = new string[] {
					"com/github/ielse/imagewatcher/ImageWatcher:ImageWatcher.Xamarin.ImageWatcher",
					"com/github/ielse/imagewatcher/ImageWatcher$DefaultIndexProvider:ImageWatcher.Xamarin.ImageWatcher/DefaultIndexProvider",
					"com/github/ielse/imagewatcher/ImageWatcher$DefaultLoadingUIProvider:ImageWatcher.Xamarin.ImageWatcher/DefaultLoadingUIProvider",
					"com/github/ielse/imagewatcher/ImageWatcher$ImagePagerAdapter:ImageWatcher.Xamarin.ImageWatcher/ImagePagerAdapter",
					"com/github/ielse/imagewatcher/ImageWatcherHelper:ImageWatcher.Xamarin.ImageWatcherHelper",
					"com/github/ielse/imagewatcher/ProgressView:ImageWatcher.Xamarin.ProgressView",
					"com/github/ielse/imagewatcher/ProgressView$MaterialProgressDrawable:ImageWatcher.Xamarin.ProgressView/MaterialProgressDrawable",
				};
			}
			return Lookup (package_com_github_ielse_imagewatcher_mappings, klass);
		}
	}
}
