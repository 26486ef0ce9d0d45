// Stand-in for the Java.Interop part of Xamarin.Android's runtime (Mono.Android): references, argument
// values, the member tables of bound classes and the Java-to-managed type map, over the stand-in Java VM.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {

	public readonly struct JniObjectReference {
		internal JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	// One argument of a Java call: an int, a boolean or a reference, read as the signature says.
	public readonly struct JniArgumentValue {
		readonly long value;

		public JniArgumentValue (int value)
		{
			this.value = value;
		}

		public JniArgumentValue (IntPtr value)
		{
			this.value = (long) value;
		}

		internal object As (char kind)
		{
			return kind == 'I' ? (int) value : kind == 'Z' ? value != 0 : (object) (IntPtr) value;
		}
	}

	public sealed class JniType {
		internal readonly JavaClass Class;

		internal JniType (string name)
		{
			Class = JavaVM.FindClass (name);
			PeerReference = new JniObjectReference (JavaVM.NewRef (Class));
		}

		public JniObjectReference PeerReference { get; }
	}

	// Stands for one Java class: calls go to that class's methods on the Java object.
	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		public sealed unsafe class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			// Makes the Java object: a stand-in class's instance, or a plain object of a class with no behaviour.
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var type = members.JniPeerType.Class;
				return new JniObjectReference (JavaVM.NewRef (type.StandIn != null ? Activator.CreateInstance (type.StandIn, true) : new JavaObject (type.Name)));
			}

			// The stand-in's constructor already ran in StartCreateInstance.
			public void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
			{
			}

			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			{
				return (bool) JavaVM.Invoke (self.Handle, null, encodedMember, parameters);
			}

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			{
				return new JniObjectReference ((IntPtr) JavaVM.Invoke (self.Handle, null, encodedMember, parameters));
			}

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			{
				JavaVM.Invoke (self.Handle, null, encodedMember, parameters);
			}
		}

		public sealed unsafe class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return new JniObjectReference ((IntPtr) JavaVM.Invoke (IntPtr.Zero, members.JniPeerType.Class.StandIn, encodedMember, parameters));
			}
		}
	}

	public static class TypeManager {
		static readonly Dictionary<string, Converter<string, Type>> lookups = new Dictionary<string, Converter<string, Type>> ();
		static readonly HashSet<Assembly> registered = new HashSet<Assembly> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (TypeManager.lookups)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.lookups [packages [i]] = lookups [i];
		}

		// Finds the "java/Name:Managed.Type" entry; nested types come back with '+', as Type.GetType reads them.
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			var entry = mappings.FirstOrDefault (m => m.StartsWith (javaType + ":", StringComparison.Ordinal));
			return entry?.Substring (javaType.Length + 1).Replace ('/', '+');
		}

		internal static Type GetJavaToManagedType (string className)
		{
			// As Android's runtime does at start, each loaded assembly registers its packages once.
			lock (registered)
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					if (registered.Add (assembly))
						assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
			Converter<string, Type> lookup;
			lock (lookups)
				lookups.TryGetValue (className.Substring (0, className.LastIndexOf ('/')), out lookup);
			return lookup?.Invoke (className);
		}
	}
}
