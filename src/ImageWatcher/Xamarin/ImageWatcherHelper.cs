/*
 * Exposes the Java ImageWatcherHelper class and its nested Provider interface to C# through JNI.
 * Calls go both ways. Each public virtual method packs its arguments into JniArgumentValue slots
 * and invokes the Java method through the shared _members table. Each static n_ method receives a
 * call from Java, finds the managed peer of the Java object and forwards to that virtual method,
 * so managed overrides run. The Get...Handler methods, named by the Register attributes, build the
 * delegates behind those n_ methods on first request and cache them. Instances come from the
 * static With factory or from values Java returns, because the only constructor wraps an existing
 * Java reference.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace ImageWatcher.Xamarin {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcherHelper']"
	[global::Android.Runtime.Register ("com/github/ielse/imagewatcher/ImageWatcherHelper", DoNotGenerateAcw=true)]
	public class ImageWatcherHelper : global::Java.Lang.Object
	{

		/// <summary>
		/// Each cb_ field caches the delegate for one n_ callback. It stays null until its
		/// Get...Handler method is first asked for it and is reused after that.
		/// </summary>
		static Delegate cb_handleBackPressed;
		static Delegate cb_setErrorImageRes_I;
		static Delegate cb_setIndexProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_IndexProvider_;
		static Delegate cb_setLoadingUIProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_LoadingUIProvider_;
		static Delegate cb_setOnPictureLongPressListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnPictureLongPressListener_;
		static Delegate cb_setOnStateChangedListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnStateChangedListener_;
		static Delegate cb_setTranslucentStatus_I;
		static Delegate cb_show_Landroid_widget_ImageView_Landroid_util_SparseArray_Ljava_util_List_;
		static Delegate cb_show_Ljava_util_List_I;
		/// <summary>
		/// JNI class handle of the Java ImageWatcherHelper class, read from _members. The new
		/// modifier hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member table it uses for JNI lookups on this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
		/// binds. Both are taken from _members, so they always agree with the Register attribute
		/// above.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. javaReference is its JNI handle, and transfer tells the
		/// base class whether to take over that reference or leave it with the caller. Being
		/// protected, it is reachable only from subclasses and from the runtime when it needs a
		/// peer for a Java object.
		/// </summary>
		protected ImageWatcherHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Connector named in the Register attribute of HandleBackPressed. It builds the wrapped
		/// delegate through JNINativeWrapper.CreateDelegate the first time and returns the cached
		/// copy afterwards.
		/// </summary>
		static Delegate GetHandleBackPressedHandler ()
		{
			if (cb_handleBackPressed == null)
				cb_handleBackPressed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HandleBackPressed);
			return cb_handleBackPressed;
		}

		/// <summary>
		/// Entry point for Java calls to handleBackPressed on an object that has a managed peer.
		/// The this handle is borrowed from the caller, hence DoNotTransfer. The call goes through
		/// the virtual HandleBackPressed, so a managed override is what answers.
		/// </summary>
		static bool n_HandleBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::ImageWatcher.Xamarin.ImageWatcherHelper __this = global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HandleBackPressed ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcherHelper']/method[@name='handleBackPressed' and count(parameter)=0]"
		[Register ("handleBackPressed", "()Z", "GetHandleBackPressedHandler")]
		public virtual unsafe bool HandleBackPressed ()
		{
			// The id joins the Java method name and its JNI signature: no arguments and a boolean
			// (Z) result. _members uses it as the key to find and cache the method.
			const string __id = "handleBackPressed.()Z";

			// Null is passed as the argument pointer because the Java method takes no arguments.
			// The boolean comes back unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Same caching as GetHandleBackPressedHandler, here for setErrorImageRes, whose callback
		/// takes an int and returns a JNI handle.
		/// </summary>
		static Delegate GetSetErrorImageRes_IHandler ()
		{
			if (cb_setErrorImageRes_I == null)
				cb_setErrorImageRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetErrorImageRes_I);
			return cb_setErrorImageRes_I;
		}

		/// <summary>
		/// Called from Java with the raw int resource id. JNIEnv.ToLocalJniHandle turns the helper
		/// returned by the managed SetErrorImageRes into a new local reference that Java receives.
		/// A null result becomes IntPtr.Zero.
		/// </summary>
		static IntPtr n_SetErrorImageRes_I (IntPtr jnienv, IntPtr native__this, int resErrorImage)
		{
			global::ImageWatcher.Xamarin.ImageWatcherHelper __this = global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetErrorImageRes (resErrorImage));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcherHelper']/method[@name='setErrorImageRes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setErrorImageRes", "(I)Lcom/github/ielse/imagewatcher/ImageWatcherHelper;", "GetSetErrorImageRes_IHandler")]
		public virtual unsafe global::ImageWatcher.Xamarin.ImageWatcherHelper SetErrorImageRes (int resErrorImage)
		{
			// (I) means a single int argument. The result type is the helper class itself.
			const string __id = "setErrorImageRes.(I)Lcom/github/ielse/imagewatcher/ImageWatcherHelper;";
			// One stack slot, enough for the single int. It lives only until this method returns,
			// which is after the Java call has finished.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resErrorImage);
			// The Java result arrives as a local reference. TransferLocalRef lets GetObject take
			// ownership of it and release it, and GetObject returns the registered managed peer
			// for that Java object if there is one, or else a new wrapper.
			return global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for setIndexProvider, cached the same way.
		/// </summary>
		static Delegate GetSetIndexProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_IndexProvider_Handler ()
		{
			if (cb_setIndexProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_IndexProvider_ == null)
				cb_setIndexProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_IndexProvider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIndexProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_IndexProvider_);
			return cb_setIndexProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_IndexProvider_;
		}

		static IntPtr n_SetIndexProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_IndexProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ip)
		{
			// Both the helper and the provider arrive as borrowed handles. A zero provider handle
			// gives a null ip, which is passed on as is.
			global::ImageWatcher.Xamarin.ImageWatcherHelper __this = global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ImageWatcher.IIndexProvider ip = global::Java.Lang.Object.GetObject<ImageWatcher.IIndexProvider> (native_ip, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetIndexProvider (ip));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcherHelper']/method[@name='setIndexProvider' and count(parameter)=1 and parameter[1][@type='com.github.ielse.imagewatcher.ImageWatcher.IndexProvider']]"
		[Register ("setIndexProvider", "(Lcom/github/ielse/imagewatcher/ImageWatcher$IndexProvider;)Lcom/github/ielse/imagewatcher/ImageWatcherHelper;", "GetSetIndexProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_IndexProvider_Handler")]
		public virtual unsafe global::ImageWatcher.Xamarin.ImageWatcherHelper SetIndexProvider (ImageWatcher.IIndexProvider ip)
		{
			const string __id = "setIndexProvider.(Lcom/github/ielse/imagewatcher/ImageWatcher$IndexProvider;)Lcom/github/ielse/imagewatcher/ImageWatcherHelper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null provider is sent as IntPtr.Zero, which Java sees as null. Otherwise the
			// provider's own handle is passed without creating a new reference.
			__args [0] = new JniArgumentValue (ip == null ? IntPtr.Zero : ip.Handle);
			// Result handling is the same as in SetErrorImageRes: the returned local reference is
			// handed to the wrapper.
			return global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for setLoadingUIProvider.
		/// </summary>
		static Delegate GetSetLoadingUIProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_LoadingUIProvider_Handler ()
		{
			if (cb_setLoadingUIProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_LoadingUIProvider_ == null)
				cb_setLoadingUIProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_LoadingUIProvider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLoadingUIProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_LoadingUIProvider_);
			return cb_setLoadingUIProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_LoadingUIProvider_;
		}

		/// <summary>
		/// Resolves the helper and the borrowed LoadingUIProvider handle, calls the virtual setter
		/// and returns its result to Java as a local reference.
		/// </summary>
		static IntPtr n_SetLoadingUIProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_LoadingUIProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lp)
		{
			global::ImageWatcher.Xamarin.ImageWatcherHelper __this = global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ImageWatcher.ILoadingUIProvider lp = global::Java.Lang.Object.GetObject<ImageWatcher.ILoadingUIProvider> (native_lp, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLoadingUIProvider (lp));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcherHelper']/method[@name='setLoadingUIProvider' and count(parameter)=1 and parameter[1][@type='com.github.ielse.imagewatcher.ImageWatcher.LoadingUIProvider']]"
		[Register ("setLoadingUIProvider", "(Lcom/github/ielse/imagewatcher/ImageWatcher$LoadingUIProvider;)Lcom/github/ielse/imagewatcher/ImageWatcherHelper;", "GetSetLoadingUIProvider_Lcom_github_ielse_imagewatcher_ImageWatcher_LoadingUIProvider_Handler")]
		public virtual unsafe global::ImageWatcher.Xamarin.ImageWatcherHelper SetLoadingUIProvider (ImageWatcher.ILoadingUIProvider lp)
		{
			const string __id = "setLoadingUIProvider.(Lcom/github/ielse/imagewatcher/ImageWatcher$LoadingUIProvider;)Lcom/github/ielse/imagewatcher/ImageWatcherHelper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null lp maps to a Java null.
			__args [0] = new JniArgumentValue (lp == null ? IntPtr.Zero : lp.Handle);
			return global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for setOnPictureLongPressListener.
		/// </summary>
		static Delegate GetSetOnPictureLongPressListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnPictureLongPressListener_Handler ()
		{
			if (cb_setOnPictureLongPressListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnPictureLongPressListener_ == null)
				cb_setOnPictureLongPressListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnPictureLongPressListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnPictureLongPressListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnPictureLongPressListener_);
			return cb_setOnPictureLongPressListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnPictureLongPressListener_;
		}

		/// <summary>
		/// Same path as the other setter callbacks: borrowed handles in, a local reference out.
		/// </summary>
		static IntPtr n_SetOnPictureLongPressListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnPictureLongPressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::ImageWatcher.Xamarin.ImageWatcherHelper __this = global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ImageWatcher.IOnPictureLongPressListener listener = global::Java.Lang.Object.GetObject<ImageWatcher.IOnPictureLongPressListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnPictureLongPressListener (listener));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcherHelper']/method[@name='setOnPictureLongPressListener' and count(parameter)=1 and parameter[1][@type='com.github.ielse.imagewatcher.ImageWatcher.OnPictureLongPressListener']]"
		[Register ("setOnPictureLongPressListener", "(Lcom/github/ielse/imagewatcher/ImageWatcher$OnPictureLongPressListener;)Lcom/github/ielse/imagewatcher/ImageWatcherHelper;", "GetSetOnPictureLongPressListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnPictureLongPressListener_Handler")]
		public virtual unsafe global::ImageWatcher.Xamarin.ImageWatcherHelper SetOnPictureLongPressListener (ImageWatcher.IOnPictureLongPressListener listener)
		{
			const string __id = "setOnPictureLongPressListener.(Lcom/github/ielse/imagewatcher/ImageWatcher$OnPictureLongPressListener;)Lcom/github/ielse/imagewatcher/ImageWatcherHelper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is passed to Java as null. What that means for the Java side is left
			// to the Java method.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : listener.Handle);
			return global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for setOnStateChangedListener.
		/// </summary>
		static Delegate GetSetOnStateChangedListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnStateChangedListener_Handler ()
		{
			if (cb_setOnStateChangedListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnStateChangedListener_ == null)
				cb_setOnStateChangedListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnStateChangedListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnStateChangedListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnStateChangedListener_);
			return cb_setOnStateChangedListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnStateChangedListener_;
		}

		/// <summary>
		/// Same path as the other setter callbacks, for a state listener.
		/// </summary>
		static IntPtr n_SetOnStateChangedListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnStateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::ImageWatcher.Xamarin.ImageWatcherHelper __this = global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ImageWatcher.IOnStateChangedListener listener = global::Java.Lang.Object.GetObject<ImageWatcher.IOnStateChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnStateChangedListener (listener));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcherHelper']/method[@name='setOnStateChangedListener' and count(parameter)=1 and parameter[1][@type='com.github.ielse.imagewatcher.ImageWatcher.OnStateChangedListener']]"
		[Register ("setOnStateChangedListener", "(Lcom/github/ielse/imagewatcher/ImageWatcher$OnStateChangedListener;)Lcom/github/ielse/imagewatcher/ImageWatcherHelper;", "GetSetOnStateChangedListener_Lcom_github_ielse_imagewatcher_ImageWatcher_OnStateChangedListener_Handler")]
		public virtual unsafe global::ImageWatcher.Xamarin.ImageWatcherHelper SetOnStateChangedListener (ImageWatcher.IOnStateChangedListener listener)
		{
			const string __id = "setOnStateChangedListener.(Lcom/github/ielse/imagewatcher/ImageWatcher$OnStateChangedListener;)Lcom/github/ielse/imagewatcher/ImageWatcherHelper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is passed to Java as null.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : listener.Handle);
			return global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for setTranslucentStatus, whose callback takes an int and returns a handle.
		/// </summary>
		static Delegate GetSetTranslucentStatus_IHandler ()
		{
			if (cb_setTranslucentStatus_I == null)
				cb_setTranslucentStatus_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetTranslucentStatus_I);
			return cb_setTranslucentStatus_I;
		}

		/// <summary>
		/// statusBarHeight arrives as a plain int and is forwarded unchanged.
		/// </summary>
		static IntPtr n_SetTranslucentStatus_I (IntPtr jnienv, IntPtr native__this, int statusBarHeight)
		{
			global::ImageWatcher.Xamarin.ImageWatcherHelper __this = global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTranslucentStatus (statusBarHeight));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcherHelper']/method[@name='setTranslucentStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTranslucentStatus", "(I)Lcom/github/ielse/imagewatcher/ImageWatcherHelper;", "GetSetTranslucentStatus_IHandler")]
		public virtual unsafe global::ImageWatcher.Xamarin.ImageWatcherHelper SetTranslucentStatus (int statusBarHeight)
		{
			const string __id = "setTranslucentStatus.(I)Lcom/github/ielse/imagewatcher/ImageWatcherHelper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The height is passed as given. No range check is made on this side.
			__args [0] = new JniArgumentValue (statusBarHeight);
			return global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for the three-argument show. Its callback is an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate GetShow_Landroid_widget_ImageView_Landroid_util_SparseArray_Ljava_util_List_Handler ()
		{
			if (cb_show_Landroid_widget_ImageView_Landroid_util_SparseArray_Ljava_util_List_ == null)
				cb_show_Landroid_widget_ImageView_Landroid_util_SparseArray_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Show_Landroid_widget_ImageView_Landroid_util_SparseArray_Ljava_util_List_);
			return cb_show_Landroid_widget_ImageView_Landroid_util_SparseArray_Ljava_util_List_;
		}

		/// <summary>
		/// Resolves all four handles as borrowed references before forwarding to the virtual Show.
		/// </summary>
		static void n_Show_Landroid_widget_ImageView_Landroid_util_SparseArray_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_i, IntPtr native_imageGroupList, IntPtr native_urlList)
		{
			global::ImageWatcher.Xamarin.ImageWatcherHelper __this = global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.ImageView i = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_i, JniHandleOwnership.DoNotTransfer);
			// The SparseArray is bound without an element type, so its contents are not typed on
			// the managed side.
			global::Android.Util.SparseArray imageGroupList = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_imageGroupList, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list as a managed IList<Uri> view through
			// JavaList<Uri>.FromJniHandle.
			global::System.Collections.Generic.IList<global::Android.Net.Uri> urlList = global::Android.Runtime.JavaList<global::Android.Net.Uri>.FromJniHandle (native_urlList, JniHandleOwnership.DoNotTransfer);
			__this.Show (i, imageGroupList, urlList);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcherHelper']/method[@name='show' and count(parameter)=3 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='android.util.SparseArray'] and parameter[3][@type='java.util.List&lt;android.net.Uri&gt;']]"
		[Register ("show", "(Landroid/widget/ImageView;Landroid/util/SparseArray;Ljava/util/List;)V", "GetShow_Landroid_widget_ImageView_Landroid_util_SparseArray_Ljava_util_List_Handler")]
		public virtual unsafe void Show (global::Android.Widget.ImageView i, global::Android.Util.SparseArray imageGroupList, global::System.Collections.Generic.IList<global::Android.Net.Uri> urlList)
		{
			// The signature lists ImageView, SparseArray and List and returns void (V). The list's
			// Uri element type does not appear in JNI signatures, so it is known only on the
			// managed side.
			const string __id = "show.(Landroid/widget/ImageView;Landroid/util/SparseArray;Ljava/util/List;)V";
			// Converts urlList to a local reference to a Java list before the call, because JNI
			// can pass only Java objects. This reference is owned here and must be freed.
			IntPtr native_urlList = global::Android.Runtime.JavaList<global::Android.Net.Uri>.ToLocalJniHandle (urlList);
			// The try makes sure that local reference is freed even when the Java call throws.
			try {
				// Three slots, one for each Java parameter, in declaration order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null ImageView or SparseArray becomes a Java null.
				__args [0] = new JniArgumentValue ((i == null) ? IntPtr.Zero : i.Handle);
				__args [1] = new JniArgumentValue ((imageGroupList == null) ? IntPtr.Zero : imageGroupList.Handle);
				__args [2] = new JniArgumentValue (native_urlList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference. JNI local reference tables are limited, so repeated
				// calls from one native frame would otherwise keep adding to it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_urlList);
			}
		}

		/// <summary>
		/// Connector for the two-argument show that takes a list and a start position.
		/// </summary>
		static Delegate GetShow_Ljava_util_List_IHandler ()
		{
			if (cb_show_Ljava_util_List_I == null)
				cb_show_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Show_Ljava_util_List_I);
			return cb_show_Ljava_util_List_I;
		}

		static void n_Show_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_urlList, int initPos)
		{
			global::ImageWatcher.Xamarin.ImageWatcherHelper __this = global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped as an IList<Uri> view. initPos is passed through unchanged.
			global::System.Collections.Generic.IList<global::Android.Net.Uri> urlList = global::Android.Runtime.JavaList<global::Android.Net.Uri>.FromJniHandle (native_urlList, JniHandleOwnership.DoNotTransfer);
			__this.Show (urlList, initPos);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcherHelper']/method[@name='show' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;android.net.Uri&gt;'] and parameter[2][@type='int']]"
		[Register ("show", "(Ljava/util/List;I)V", "GetShow_Ljava_util_List_IHandler")]
		public virtual unsafe void Show (global::System.Collections.Generic.IList<global::Android.Net.Uri> urlList, int initPos)
		{
			// The signature takes a list, then an int, and returns nothing.
			const string __id = "show.(Ljava/util/List;I)V";
			// As in the other Show, the managed list becomes a local Java reference that the
			// finally block releases.
			IntPtr native_urlList = global::Android.Runtime.JavaList<global::Android.Net.Uri>.ToLocalJniHandle (urlList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_urlList);
				// initPos goes to Java as given. It is not checked against the list size here.
				__args [1] = new JniArgumentValue (initPos);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed on both the normal path and the exception path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_urlList);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcherHelper']/method[@name='with' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.github.ielse.imagewatcher.ImageWatcher.Loader']]"
		[Register ("with", "(Landroid/app/Activity;Lcom/github/ielse/imagewatcher/ImageWatcher$Loader;)Lcom/github/ielse/imagewatcher/ImageWatcherHelper;", "")]
		public static unsafe global::ImageWatcher.Xamarin.ImageWatcherHelper With (global::Android.App.Activity activity, ImageWatcher.ILoader l)
		{
			// Factory bound to Java's static with(Activity, Loader). Its Register connector is
			// empty because a static method cannot be overridden, so it has no n_ callback.
			const string __id = "with.(Landroid/app/Activity;Lcom/github/ielse/imagewatcher/ImageWatcher$Loader;)Lcom/github/ielse/imagewatcher/ImageWatcherHelper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null activity or loader is passed to Java as null. The wrapper itself does not
			// reject either one.
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : activity.Handle);
			__args [1] = new JniArgumentValue (l == null ? IntPtr.Zero : l.Handle);
			// StaticMethods calls on the class instead of an instance. The returned local
			// reference is taken over as in the setters.
			return global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Member table shared by every member above. It maps the Java class name to this managed
		/// type and caches class and method lookups by the id strings. As a static readonly field,
		/// it is initialized before any member reads it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/ielse/imagewatcher/ImageWatcherHelper", typeof (ImageWatcherHelper));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcherHelper']/interface[@name='ImageWatcherHelper.Provider']"
		[Register ("com/github/ielse/imagewatcher/ImageWatcherHelper$Provider", DoNotGenerateAcw=true)]
		internal class IProviderInvoker : Java.Lang.Object, IProvider {

			/// <summary>
			/// Instance field that hides the outer class_ref. It holds a global reference to the
			/// runtime class of the wrapped Java object, not to the interface.
			/// </summary>
			new IntPtr class_ref;

			/// <summary>
			/// Cached delegate for n_IwHelper, built on first request.
			/// </summary>
			static Delegate cb_iwHelper;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name through the connector string on IProvider.IwHelper, not by direct
			/// calls.
			/// </summary>
			static Delegate GetIwHelperHandler ()
			{
				if (cb_iwHelper == null)
					cb_iwHelper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IwHelper);
				return cb_iwHelper;
			}

			/// <summary>
			/// Java calls this when a managed class implements IProvider. It finds the peer behind
			/// the borrowed handle, calls its IwHelper and hands the helper back as a new local
			/// reference.
			/// </summary>
			static IntPtr n_IwHelper (IntPtr jnienv, IntPtr native__this)
			{
				global::ImageWatcher.Xamarin.ImageWatcherHelper.IProvider __this = global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.IwHelper ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Resolves a handle to an IProvider. GetObject returns the existing managed peer, or
			/// an IProviderInvoker when there is none, because the interface's Register attribute
			/// names that invoker. The new modifier hides the inherited GetObject.
			/// </summary>
			public static new ImageWatcherHelper.IProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper.IProvider> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor because it is evaluated as the argument of the base
			/// call. A handle whose object does not implement the Java Provider interface is
			/// therefore rejected with InvalidCastException before anything is wrapped. Otherwise
			/// the handle is returned unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.github.ielse.imagewatcher.ImageWatcherHelper.Provider"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposal. Zeroing it lets a
			/// second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate has already checked the handle by the time this body runs, so Handle refers
			/// to a Provider instance.
			/// </summary>
			public IProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference, which is valid only in the current JNI
				// frame. It is promoted to a global reference kept for the invoker's lifetime, and
				// the local one is deleted at once. Dispose frees the global one.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The Provider interface class from _members. Only Validate uses it; ThresholdClass
			/// reports the object's concrete class instead.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance concrete class, not the interface class, so lookups made
			/// through the base class use the wrapped object's own class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Method ID for iwHelper. It is looked up lazily on the object's concrete class and
			/// kept per instance; zero means it has not been resolved yet.
			/// </summary>
			IntPtr id_iwHelper;
			public unsafe global::ImageWatcher.Xamarin.ImageWatcherHelper IwHelper ()
			{
				if (id_iwHelper == IntPtr.Zero)
					id_iwHelper = JNIEnv.GetMethodID (class_ref, "iwHelper", "()Lcom/github/ielse/imagewatcher/ImageWatcherHelper;");
				// Calls through the cached ID on the wrapped object. The returned local reference
				// is then owned and released by the resulting wrapper.
				return global::Java.Lang.Object.GetObject<global::ImageWatcher.Xamarin.ImageWatcherHelper> (JNIEnv.CallObjectMethod  (Handle, id_iwHelper), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Member table for the Provider interface, keyed by its Java name and this invoker
			/// type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/github/ielse/imagewatcher/ImageWatcherHelper$Provider", typeof (IProviderInvoker));
		}

		/// <summary>
		/// Managed view of the Java Provider interface. The Register attribute's last argument
		/// names IProviderInvoker, which wraps Java implementations that have no managed peer.
		/// </summary>
		[Register ("com/github/ielse/imagewatcher/ImageWatcherHelper$Provider", "", "ImageWatcher.Xamarin.ImageWatcherHelper/IProviderInvoker")]
		public interface IProvider : IJavaObject {
			/// <summary>
			/// The connector points at GetIwHelperHandler in IProviderInvoker, in the ImageWatcher
			/// assembly, so Java can call a managed implementation of this method.
			/// </summary>
			[Register ("iwHelper", "()Lcom/github/ielse/imagewatcher/ImageWatcherHelper;", "GetIwHelperHandler:ImageWatcher.Xamarin.ImageWatcherHelper/IProviderInvoker, ImageWatcher")]
			ImageWatcherHelper IwHelper ();
		}

	}
}
