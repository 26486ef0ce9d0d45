using System;

using Android.Runtime;
using Java.Interop;

namespace ImageWatcher.Xamarin {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ProgressView']"
	[global::Android.Runtime.Register ("com/github/ielse/imagewatcher/ProgressView", DoNotGenerateAcw=true)]
	public class ProgressView : global::Java.Lang.Object {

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
		protected ProgressView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/ielse/imagewatcher/ProgressView", typeof (ProgressView));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.ielse.imagewatcher']/class[@name='ProgressView.MaterialProgressDrawable']"
		[global::Android.Runtime.Register ("com/github/ielse/imagewatcher/ProgressView$MaterialProgressDrawable", DoNotGenerateAcw=true)]
		public class MaterialProgressDrawable : global::Java.Lang.Object {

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
			protected MaterialProgressDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/ielse/imagewatcher/ProgressView$MaterialProgressDrawable", typeof (MaterialProgressDrawable));
		}
	}
}
