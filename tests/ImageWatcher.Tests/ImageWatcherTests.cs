/*
 * Tests the bindings of an image-viewer helper library. Java objects must map back to their
 * managed types after the managed wrapper is disposed. An activity counts as a helper provider
 * only if it implements the provider interface, and a Java call to it must reach its managed
 * method. Showing images, pressing back and calling setters must print the expected lines, which
 * the viewer tests capture from the console and compare line by line.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Xunit;
using Uri = Android.Net.Uri;

namespace ImageWatcher.Xamarin.Tests {

	/// <summary>
	/// Implements each callback and provider interface with no members of its own, so one instance
	/// can go to With and to every setter.
	/// </summary>
	class Listener : Java.Lang.Object, ImageWatcher.ILoader, ImageWatcher.IIndexProvider, ImageWatcher.ILoadingUIProvider,
			ImageWatcher.IOnPictureLongPressListener, ImageWatcher.IOnStateChangedListener {
	}

	class ProvidingActivity : Activity, ImageWatcherHelper.IProvider {
		public ImageWatcherHelper Helper;

		/// <summary>
		/// Returns whatever was stored in Helper, which is null until a test assigns it.
		/// </summary>
		public ImageWatcherHelper IwHelper ()
		{
			return Helper;
		}
	}

	public class TypeMapTests {
		[Fact]
		public void BuildConfigIsAJavaObjectOfItsClassAndMapsBackAfterItsPeerIsGone ()
		{
			var config = new BuildConfig ();
			Assert.Equal ("com.github.caldavel.imagewatcher.BuildConfig", JNIEnv.GetClassNameFromInstance (config.Handle));
			// The global reference keeps the Java object alive after Dispose drops the managed
			// wrapper. GetObject must then build a new wrapper from the Java class, and
			// DoNotTransfer leaves the reference owned by the test.
			var kept = JNIEnv.NewGlobalRef (config.Handle);
			config.Dispose ();
			Assert.IsType<BuildConfig> (Java.Lang.Object.GetObject<Java.Lang.Object> (kept, JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void HelperMapsBackAfterItsPeerIsGone ()
		{
			var helper = ImageWatcherHelper.With (new Activity (), new Listener ());
			var kept = JNIEnv.NewGlobalRef (helper.Handle);
			helper.Dispose ();
			Assert.IsType<ImageWatcherHelper> (Java.Lang.Object.GetObject<Java.Lang.Object> (kept, JniHandleOwnership.DoNotTransfer));
		}
	}

	public class ProviderTests {
		[Fact]
		public void AnActivityThatIsNoProviderIsRejected ()
		{
			var activity = new Activity ();
			// A plain Activity's Java class does not implement the provider interface, so the cast
			// fails and the message names that interface.
			var e = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<ImageWatcherHelper.IProvider> (activity.Handle, JniHandleOwnership.DoNotTransfer));
			Assert.Contains ("com.github.ielse.imagewatcher.ImageWatcherHelper.Provider", e.Message);
		}

		[Fact]
		public void JavaCallOfIwHelperGivesTheActivitysHelper ()
		{
			var activity = new ProvidingActivity ();
			activity.Helper = ImageWatcherHelper.With (activity, new Listener ());
			var klass = JNIEnv.GetObjectClass (activity.Handle);
			// JNI signature for a method with no arguments that returns the helper, so the call is
			// dispatched through Java into the managed override.
			var id = JNIEnv.GetMethodID (klass, "iwHelper", "()Lcom/github/ielse/imagewatcher/ImageWatcherHelper;");
			var result = JNIEnv.CallObjectMethod (activity.Handle, id);
			// TransferLocalRef hands GetObject the local reference that CallObjectMethod returned,
			// and Assert.Same shows the existing wrapper comes back.
			Assert.Same (activity.Helper, Java.Lang.Object.GetObject<ImageWatcherHelper> (result, JniHandleOwnership.TransferLocalRef));
		}
	}

	// These read standard output, the stand-in device's screen, so they stay in one class and run one at a time.
	public class ViewerTests {
		static readonly Uri [] uris = { Uri.Parse ("content://photos/a.jpg"), Uri.Parse ("content://photos/b.jpg"), Uri.Parse ("content://photos/c.jpg") };

		static string [] Screen (Action action)
		{
			var screen = new StringWriter ();
			var stdout = Console.Out;
			Console.SetOut (screen);
			try {
				action ();
			} finally {
				Console.SetOut (stdout);
			}
			// Dropping empty entries removes the piece after the final newline, so "a\nb\n" gives
			// ["a", "b"].
			return screen.ToString ().Split ('\n', StringSplitOptions.RemoveEmptyEntries);
		}

		[Fact]
		public void ShowOpensAtThePositionAndBackClosesOnce ()
		{
			var helper = ImageWatcherHelper.With (new Activity (), new Listener ());
			var pressed = new bool [2];
			var screen = Screen (() => {
				// Position 1 is zero-based and prints as 2/3.
				helper.Show (uris, 1);
				pressed [0] = helper.HandleBackPressed ();
				// With nothing open, the second press returns false and prints nothing.
				pressed [1] = helper.HandleBackPressed ();
			});
			Assert.Equal (new [] { "viewer: 2/3 content://photos/b.jpg (error image 0, status bar 0)", "viewer: closed" }, screen);
			Assert.Equal (new [] { true, false }, pressed);
		}

		[Fact]
		public void ShowOfAThumbnailOpensAtItsKey ()
		{
			var activity = new Activity ();
			var helper = ImageWatcherHelper.With (activity, new Listener ());
			var group = new SparseArray ();
			// Adds one thumbnail per uri under keys 0 to 2, so showing thumbnails[2] prints 3/3.
			var thumbnails = uris.Select (_ => new ImageView (activity)).ToArray ();
			for (int i = 0; i < thumbnails.Length; i++)
				group.Put (i, thumbnails [i]);
			Assert.Equal (new [] { "viewer: 3/3 content://photos/c.jpg (error image 0, status bar 0)" }, Screen (() => helper.Show (thumbnails [2], group, uris)));
		}

		[Fact]
		public void SettersReturnTheSameHelperAndReachJava ()
		{
			var listener = new Listener ();
			var helper = ImageWatcherHelper.With (new Activity (), listener);
			// Each setter must return the same helper so calls can be chained.
			Assert.All (new [] {
				helper.SetErrorImageRes (2131165184),
				helper.SetTranslucentStatus (48),
				helper.SetIndexProvider (listener),
				helper.SetLoadingUIProvider (listener),
				helper.SetOnPictureLongPressListener (listener),
				helper.SetOnStateChangedListener (listener),
			}, returned => Assert.Same (helper, returned));
			Assert.Equal (new [] { "viewer: 1/3 content://photos/a.jpg (error image 2131165184, status bar 48)" }, Screen (() => helper.Show (uris, 0)));
		}
	}
}
