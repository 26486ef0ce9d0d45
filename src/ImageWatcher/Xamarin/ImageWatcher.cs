/*
 * Declares managed peers for the Java class ImageWatcher, three of its nested classes and five
 * empty nested interfaces, each tied by its Register name to a JNI class name. Every class keeps
 * one static member table, built from that same name and its managed type, and its JniPeerMembers,
 * ThresholdClass and ThresholdType overrides read that table instead of the base Java.Lang.Object
 * one. None has a public constructor. The runtime makes a peer through the protected (handle,
 * ownership) constructor, as GetObject does when a Java object of the class reaches managed code.
 * The base constructor then takes its own reference to that handle, and a zero handle leaves the
 * peer with none.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace ImageWatcher.Xamarin {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcher']"
	[global::Android.Runtime.Register ("com/github/ielse/imagewatcher/ImageWatcher", DoNotGenerateAcw=true)]
	public class ImageWatcher : global::Java.Lang.Object {

		/// <summary>
		/// Returning the static field means every instance shares one table, so all calls through
		/// it name this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The handle of the class reference made once when _members was built, so repeated reads
		/// give the same value.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives typeof(ImageWatcher), the type passed to _members, even when read on an instance
		/// of a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists.
		/// </summary>
		protected ImageWatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built at type initialization. XAPeerMembers passes the name to JniPeerMembers, which
		/// finds or adds the class in the VM's class table (one entry per name) and makes its
		/// instance and static call tables. This string must match the Register name above, or
		/// calls and type checks go to a different Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/ielse/imagewatcher/ImageWatcher", typeof (ImageWatcher));

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.ielse.imagewatcher']/interface[@name='ImageWatcher.IndexProvider']"
		[Register ("com/github/ielse/imagewatcher/ImageWatcher$IndexProvider", "", "")]
		public interface IIndexProvider : IJavaObject {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.ielse.imagewatcher']/interface[@name='ImageWatcher.LoadingUIProvider']"
		[Register ("com/github/ielse/imagewatcher/ImageWatcher$LoadingUIProvider", "", "")]
		public interface ILoadingUIProvider : IJavaObject {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.ielse.imagewatcher']/interface[@name='ImageWatcher.OnPictureLongPressListener']"
		[Register ("com/github/ielse/imagewatcher/ImageWatcher$OnPictureLongPressListener", "", "")]
		public interface IOnPictureLongPressListener : IJavaObject {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.ielse.imagewatcher']/interface[@name='ImageWatcher.OnStateChangedListener']"
		[Register ("com/github/ielse/imagewatcher/ImageWatcher$OnStateChangedListener", "", "")]
		public interface IOnStateChangedListener : IJavaObject {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.ielse.imagewatcher']/interface[@name='ImageWatcher.Loader']"
		[Register ("com/github/ielse/imagewatcher/ImageWatcher$Loader", "", "")]
		public interface ILoader : IJavaObject {
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcher.DefaultIndexProvider']"
		[global::Android.Runtime.Register ("com/github/ielse/imagewatcher/ImageWatcher$DefaultIndexProvider", DoNotGenerateAcw=true)]
		public class DefaultIndexProvider : global::Java.Lang.Object, global::ImageWatcher.Xamarin.ImageWatcher.IIndexProvider {

			/// <summary>
			/// Inside this nested class, _members names its own field below, which hides the outer
			/// class's, so these overrides describe the nested Java class rather than ImageWatcher.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap a Java object that already exists.
			/// </summary>
			protected DefaultIndexProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The '$' is the JNI form of a nested Java class name and matches this class's
			/// Register name.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/ielse/imagewatcher/ImageWatcher$DefaultIndexProvider", typeof (DefaultIndexProvider));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcher.DefaultLoadingUIProvider']"
		[global::Android.Runtime.Register ("com/github/ielse/imagewatcher/ImageWatcher$DefaultLoadingUIProvider", DoNotGenerateAcw=true)]
		public class DefaultLoadingUIProvider : global::Java.Lang.Object, global::ImageWatcher.Xamarin.ImageWatcher.ILoadingUIProvider {

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap a Java object that already exists.
			/// </summary>
			protected DefaultLoadingUIProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// FindClass keys its table by the full '$' name, so this class gets a VM class entry
			/// separate from ImageWatcher's and from the other nested classes'.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/ielse/imagewatcher/ImageWatcher$DefaultLoadingUIProvider", typeof (DefaultLoadingUIProvider));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ImageWatcher.ImagePagerAdapter']"
		[global::Android.Runtime.Register ("com/github/ielse/imagewatcher/ImageWatcher$ImagePagerAdapter", DoNotGenerateAcw=true)]
		public class ImagePagerAdapter : global::Java.Lang.Object {

			/// <summary>
			/// Unlike the two nested classes above, this one implements none of this file's
			/// interfaces, so its peer can't be passed where one of them is expected.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap a Java object that already exists.
			/// </summary>
			protected ImagePagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/ielse/imagewatcher/ImageWatcher$ImagePagerAdapter", typeof (ImagePagerAdapter));
		}
	}
}
