// Stand-in for Xamarin.Android's Java.Lang.Object (Mono.Android): the managed peer of a Java object in
// the stand-in Java VM.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// Made in managed code: the object is its own Java object.
		public Object ()
		{
			SetHandle (JavaVM.NewRef (this), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		// A global reference of this peer's own.
		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JniPeerMembers.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return JniPeerMembers.ManagedPeerType; }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			var java = JavaVM.Deref (value);
			Handle = JavaVM.NewRef (java);
			JavaVM.Peers [java] = this;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		// The object's peer when it is of the type; else a new peer of the interface's invoker, of the type
		// that the type map gives the object's class, or of the type itself.
		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			try {
				var java = JavaVM.Deref (handle);
				if (JavaVM.Peers.TryGetValue (java, out var peer) && type.IsInstanceOfType (peer))
					return peer;
				if (type.IsInterface)
					type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'), true);
				else if (TypeManager.GetJavaToManagedType (JavaVM.ClassOf (java)) is Type mapped && type.IsAssignableFrom (mapped))
					type = mapped;
				return (IJavaObject) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions,
						null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
			} finally {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
			}
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		// Frees this peer's reference and forgets the peer; the Java object stays while others refer to it.
		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			JavaVM.Peers.TryRemove (new KeyValuePair<object, Object> (JavaVM.Deref (Handle), this));
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}
	}
}
