/*
 * Exposes a Java class of build constants to managed code as a peer type. Its constants are copied
 * in as C# constants, so reading them never calls into Java. The shared `_members` object supplies
 * the Java class handle and managed type that the Java.Lang.Object base class uses. The
 * parameterless constructor creates a new Java instance through `_members`, and the handle
 * constructor wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ImageWatcher.Xamarin {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.caldavel.imagewatcher']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/github/caldavel/imagewatcher/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class handle through the shared `_members` peer type, so it is the
		/// same handle that `ThresholdClass` returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, reports to the base class which Java class and managed
		/// type belong to this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; `transfer` says whether this peer takes ownership of
		/// that handle or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One instance is shared by all objects of this type and by `class_ref`, and it is built
		/// once when the type is initialized.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/github/caldavel/imagewatcher/BuildConfig", typeof (BuildConfig));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.caldavel.imagewatcher']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.github.caldavel.imagewatcher";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.caldavel.imagewatcher']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.caldavel.imagewatcher']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.caldavel.imagewatcher']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.caldavel.imagewatcher']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.caldavel.imagewatcher']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = "1.1.3";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.caldavel.imagewatcher']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so a handle here means one is already
			// set, and returning early keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The "()V" signature selects the Java constructor that takes no arguments and
				// returns void.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before the finishing call so that `this` is already bound
				// to the new Java object; `TransferLocalRef` lets the peer take over the local
				// reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
