// Stand-in for the bound library's Java class com/github/ielse/imagewatcher/ImageWatcherHelper, which no
// package here holds, written from the binding's calls. The stand-in device's screen is standard output:
// the viewer writes a line when it opens and when it closes.
using System;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Java.Interop;
using Java.Util;

namespace Com.Github.Ielse.Imagewatcher {

	[Register ("com/github/ielse/imagewatcher/ImageWatcherHelper")]
	class ImageWatcherHelper : JavaObject {
		const string Helper = "Lcom/github/ielse/imagewatcher/ImageWatcherHelper;";

#pragma warning disable 0414
		// Kept for the viewer; nothing in the binding calls a member of them.
		object activity, loader, indexProvider, loadingUIProvider, onPictureLongPressListener, onStateChangedListener;
#pragma warning restore 0414
		int errorImageRes, statusBarHeight;
		bool showing;

		[Register ("with", "(Landroid/app/Activity;Lcom/github/ielse/imagewatcher/ImageWatcher$Loader;)" + Helper, "")]
		static ImageWatcherHelper With (object activity, object l)
		{
			return new ImageWatcherHelper { activity = activity, loader = l };
		}

		[Register ("setErrorImageRes", "(I)" + Helper, "")]
		ImageWatcherHelper SetErrorImageRes (int resErrorImage)
		{
			errorImageRes = resErrorImage;
			return this;
		}

		[Register ("setTranslucentStatus", "(I)" + Helper, "")]
		ImageWatcherHelper SetTranslucentStatus (int statusBarHeight)
		{
			this.statusBarHeight = statusBarHeight;
			return this;
		}

		[Register ("setIndexProvider", "(Lcom/github/ielse/imagewatcher/ImageWatcher$IndexProvider;)" + Helper, "")]
		ImageWatcherHelper SetIndexProvider (object ip)
		{
			indexProvider = ip;
			return this;
		}

		[Register ("setLoadingUIProvider", "(Lcom/github/ielse/imagewatcher/ImageWatcher$LoadingUIProvider;)" + Helper, "")]
		ImageWatcherHelper SetLoadingUIProvider (object lp)
		{
			loadingUIProvider = lp;
			return this;
		}

		[Register ("setOnPictureLongPressListener", "(Lcom/github/ielse/imagewatcher/ImageWatcher$OnPictureLongPressListener;)" + Helper, "")]
		ImageWatcherHelper SetOnPictureLongPressListener (object listener)
		{
			onPictureLongPressListener = listener;
			return this;
		}

		[Register ("setOnStateChangedListener", "(Lcom/github/ielse/imagewatcher/ImageWatcher$OnStateChangedListener;)" + Helper, "")]
		ImageWatcherHelper SetOnStateChangedListener (object listener)
		{
			onStateChangedListener = listener;
			return this;
		}

		[Register ("show", "(Ljava/util/List;I)V", "")]
		void Show (ArrayList urlList, int initPos)
		{
			showing = true;
			Console.WriteLine ($"viewer: {initPos + 1}/{urlList.Items.Count} {urlList.Items [initPos]} (error image {errorImageRes}, status bar {statusBarHeight})");
		}

		// Opens at the tapped thumbnail's position: the key under which it sits in the group.
		[Register ("show", "(Landroid/widget/ImageView;Landroid/util/SparseArray;Ljava/util/List;)V", "")]
		void Show (ImageView i, SparseArray imageGroupList, ArrayList urlList)
		{
			Show (urlList, imageGroupList.KeyAt (imageGroupList.IndexOfValue (i)));
		}

		[Register ("handleBackPressed", "()Z", "")]
		bool HandleBackPressed ()
		{
			if (!showing)
				return false;
			showing = false;
			Console.WriteLine ("viewer: closed");
			return true;
		}
	}
}
