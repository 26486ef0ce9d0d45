// Stand-in for the Android.Runtime part of Xamarin.Android's runtime (Mono.Android): the members that
// the binding and its callers use, working against the stand-in Java VM in Java/JavaVM.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {

	// Names the Java class, interface or member that a managed type or member stands for; a connector
	// names the handler that gives the delegate Java calls ("Handler" or "Handler:Namespace.Type/Nested, Assembly").
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static class JNINativeWrapper {
		// Java's native method calls the delegate as it is.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static class JNIEnv {
		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return JavaVM.NewRef (JavaVM.Deref (jobject));
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			JavaVM.DeleteRef (jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			JavaVM.DeleteRef (jobject);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.Deref (value.Handle));
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JavaVM.NewRef (JavaVM.FindClass (JavaVM.ClassOf (JavaVM.Deref (jobject))));
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return JavaVM.TypesOf (JavaVM.Deref (obj)).Contains (((JavaClass) JavaVM.Deref (clazz)).Name);
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JavaVM.ClassOf (JavaVM.Deref (jobject)).Replace ('/', '.');
		}

		// A method id names the method by name and signature; the call dispatches it on the object's own class.
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVM.NewRef ((name, signature));
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			var (name, signature) = ((string, string)) JavaVM.Deref (jmethod);
			return (IntPtr) JavaVM.Call (JavaVM.Deref (jobject), null, name, signature, new object [0]);
		}
	}

	public static class JavaList<T> {
		// Makes a java/util/ArrayList of the items' Java objects.
		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return JavaVM.NewRef (new Java.Util.ArrayList (items.Select (item => JavaVM.Deref (((IJavaObject) item).Handle))));
		}

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = ((Java.Util.ArrayList) JavaVM.Deref (handle)).Items
				.Select (item => (T) Java.Lang.Object.GetObject (JavaVM.NewRef (item), JniHandleOwnership.TransferLocalRef, typeof (T))).ToList ();
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return items;
		}
	}
}
