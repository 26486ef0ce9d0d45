using System;
using System.Linq;
using Android.App;
using Android.Util;
using Android.Widget;
using Uri = Android.Net.Uri;

namespace ImageWatcher.Xamarin.Example {

	// The app's image loader.
	class Loader : Java.Lang.Object, ImageWatcher.ILoader {
	}

	// Does the host app's part: a thumbnail per image URI, a tap on the last one, and the back button.
	static class Program {
		static int Main (string [] args)
		{
			if (args.Length == 0) {
				Console.Error.WriteLine ("usage: dotnet run --project example -- IMAGE_URI...");
				return 1;
			}
			var activity = new Activity ();
			var helper = ImageWatcherHelper.With (activity, new Loader ()).SetErrorImageRes (2131165184).SetTranslucentStatus (48);
			var uris = args.Select (Uri.Parse).ToList ();
			var group = new SparseArray ();
			var thumbnails = uris.Select (_ => new ImageView (activity)).ToList ();
			for (int i = 0; i < thumbnails.Count; i++)
				group.Put (i, thumbnails [i]);

			helper.Show (thumbnails [thumbnails.Count - 1], group, uris);
			Console.WriteLine ($"back: {helper.HandleBackPressed ()}");
			helper.Show (uris, 0);
			Console.WriteLine ($"back: {helper.HandleBackPressed ()}");
			Console.WriteLine ($"back: {helper.HandleBackPressed ()}");
			return 0;
		}
	}
}
