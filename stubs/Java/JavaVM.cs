// Stand-in for the Java VM that Xamarin.Android's runtime runs in (there is no Android here): Java objects
// live in a table of references, and a Java class of the bound library that has behaviour is a stand-in
// class of this assembly, found by the JNI name in its [Register].
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Interop {

	// A Java object made on the Java side; a Java.Lang.Object made in managed code is its own Java object.
	class JavaObject {
		public readonly string ClassName;

		public JavaObject (string className = null)
		{
			ClassName = className ?? JavaVM.ClassNameOf (GetType ());
		}
	}

	class JavaClass : JavaObject {
		public readonly string Name;
		public readonly Type StandIn;

		public JavaClass (string name) : base ("java/lang/Class")
		{
			Name = name;
			StandIn = typeof (JavaClass).Assembly.GetTypes ().FirstOrDefault (t => t.IsSubclassOf (typeof (JavaObject)) && JavaVM.ClassNameOf (t) == name);
		}
	}

	static class JavaVM {
		const BindingFlags Declared = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		static long last;
		// A reference, local or global, is a nonzero IntPtr naming one object; IntPtr.Zero is null.
		static readonly ConcurrentDictionary<IntPtr, object> references = new ConcurrentDictionary<IntPtr, object> ();
		static readonly ConcurrentDictionary<string, JavaClass> classes = new ConcurrentDictionary<string, JavaClass> ();
		internal static readonly ConcurrentDictionary<object, Java.Lang.Object> Peers = new ConcurrentDictionary<object, Java.Lang.Object> (ReferenceEqualityComparer.Instance);

		internal static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var reference = (IntPtr) Interlocked.Increment (ref last);
			references [reference] = value;
			return reference;
		}

		internal static object Deref (IntPtr reference)
		{
			return reference == IntPtr.Zero ? null : references [reference];
		}

		internal static void DeleteRef (IntPtr reference)
		{
			references.TryRemove (reference, out _);
		}

		internal static JavaClass FindClass (string name)
		{
			return classes.GetOrAdd (name, n => new JavaClass (n));
		}

		internal static string ClassNameOf (Type type)
		{
			return type.GetCustomAttribute<RegisterAttribute> ()?.Name;
		}

		// The type, its bases, then its interfaces.
		static IEnumerable<Type> Lineage (Type type)
		{
			var types = new List<Type> ();
			for (var t = type; t != null; t = t.BaseType)
				types.Add (t);
			return types.Concat (type.GetInterfaces ());
		}

		// The JNI names that the object is an instance of, its own class first.
		internal static IEnumerable<string> TypesOf (object value)
		{
			var names = Lineage (value.GetType ()).Select (ClassNameOf).Where (name => name != null);
			return value is JavaObject java ? names.Prepend (java.ClassName) : names;
		}

		internal static string ClassOf (object value)
		{
			return TypesOf (value).First ();
		}

		// Calls "name.(params)ret" with as many arguments as the signature has parameters.
		internal static unsafe object Invoke (IntPtr self, Type standIn, string encodedMember, JniArgumentValue* args)
		{
			int dot = encodedMember.IndexOf ('.');
			string signature = encodedMember.Substring (dot + 1);
			var values = new List<object> ();
			for (int i = 1; signature [i] != ')'; i++) {
				char kind = signature [i];
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				values.Add (args [values.Count].As (kind));
			}
			return Call (Deref (self), standIn, encodedMember.Substring (0, dot), signature, values.ToArray ());
		}

		// Takes and gives JNI values: an int, a boolean, or a reference; an object result is a new local reference.
		internal static object Call (object target, Type standIn, string name, string signature, object [] values)
		{
			if (target is Java.Lang.Object peer) {
				// Made in managed code: as its Java callable wrapper's native method does, the registered
				// connector's handler gives the delegate, called with (jnienv, this, arguments).
				var (method, register) = Registered (peer.GetType (), name, signature);
				var connector = register.Connector.Split (':');
				var type = connector.Length > 1 ? Type.GetType (connector [1].Replace ('/', '+'), true) : method.DeclaringType;
				var handler = (Delegate) type.GetMethod (connector [0], Declared).Invoke (null, null);
				var self = NewRef (peer);
				try {
					return handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, new object [] { IntPtr.Zero, self }.Concat (values).ToArray (), null);
				} finally {
					DeleteRef (self);
				}
			}
			var (m, _) = Registered (standIn ?? target.GetType (), name, signature);
			var result = m.Invoke (target, BindingFlags.DoNotWrapExceptions, null, values.Select (v => v is IntPtr r ? Deref (r) : v).ToArray (), null);
			return m.ReturnType.IsValueType ? result : NewRef (result);
		}

		static (MethodInfo, RegisterAttribute) Registered (Type type, string name, string signature)
		{
			foreach (var method in Lineage (type).SelectMany (t => t.GetMethods (Declared)))
				if (method.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute register && register.Name == name && register.Signature == signature)
					return (method, register);
			throw new MissingMethodException (type.FullName, name + signature);
		}
	}
}

namespace Java.Util {
	// The Java side of java/util/ArrayList: the Java objects that a JavaList<T> hands to Java.
	class ArrayList : Java.Interop.JavaObject {
		public readonly List<object> Items;

		public ArrayList (IEnumerable<object> items) : base ("java/util/ArrayList")
		{
			Items = items.ToList ();
		}
	}
}
