// Stand-ins for the Android framework classes that the binding and its callers use (there is no Android
// here); each is its own Java object in the stand-in Java VM, and its Java side is these members.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {
	}
}

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : Android.Content.Context {
	}
}

namespace Android.Widget {
	[Register ("android/widget/ImageView", DoNotGenerateAcw=true)]
	public class ImageView : Java.Lang.Object {
		public ImageView (Android.Content.Context context)
		{
		}
	}
}

namespace Android.Util {
	[Register ("android/util/SparseArray", DoNotGenerateAcw=true)]
	public class SparseArray : Java.Lang.Object {
		readonly SortedList<int, Java.Lang.Object> items = new SortedList<int, Java.Lang.Object> ();

		public void Put (int key, Java.Lang.Object value)
		{
			items [key] = value;
		}

		public int IndexOfValue (Java.Lang.Object value)
		{
			return items.IndexOfValue (value);
		}

		public int KeyAt (int index)
		{
			return items.Keys [index];
		}
	}
}

namespace Android.Net {
	[Register ("android/net/Uri", DoNotGenerateAcw=true)]
	public class Uri : Java.Lang.Object {
		readonly string uriString;

		Uri (string uriString)
		{
			this.uriString = uriString;
		}

		public static Uri Parse (string uriString)
		{
			return new Uri (uriString);
		}

		public override string ToString ()
		{
			return uriString;
		}
	}
}
