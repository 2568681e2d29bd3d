// Stand-in of the Java.Interop members the bindings call, run on the in-process Java VM
// stand-in (JavaVM.cs). Not the real Java.Interop.
using System;
using System.Collections.Generic;
using Android.Runtime;
using StandIn;

namespace Java.Interop {

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}

	public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2, WeakGlobal = 3 }

	public readonly struct JniObjectReference {
		/// <summary>
		/// The reference type is ignored and not kept, unlike Java.Interop, whose
		/// JniObjectReference carries it in its Type property.
		/// </summary>
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public readonly struct JniArgumentValue {
		readonly long value;
		public JniArgumentValue (bool value) { this.value = value ? 1 : 0; }
		public JniArgumentValue (int value) { this.value = value; }
		public JniArgumentValue (long value) { this.value = value; }
		public JniArgumentValue (double value) { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JniArgumentValue (IntPtr value) { this.value = (long) value; }
		public JniArgumentValue (JniObjectReference value) { this.value = (long) value.Handle; }
		public JniArgumentValue (IJavaPeerable? value) { this.value = (long) (value?.PeerReference.Handle ?? IntPtr.Zero); }
	}

	public sealed class JniType {
		internal JniType (string name) { Name = name; }
		public string Name { get; }
		public JniObjectReference PeerReference => new JniObjectReference (JavaVM.FindClass (Name), JniObjectReferenceType.Global);
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields (this);
		}
		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }
	}

	/// <summary>Every invoke runs the Java-side implementation of the object the peer stands for.</summary>
	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		static object? Invoke (string id, IJavaPeerable self, JniArgumentValue* args)
		{
			var (name, signature) = JavaVM.SplitId (id);
			return JavaVM.Boundary (() => JavaVM.Call (JavaVM.ObjectOf (self.PeerReference.Handle)!, name, signature, JavaVM.DecodeArguments (signature, args)));
		}
		static JniObjectReference Reference (object? value) => new JniObjectReference (JavaVM.HandleOf (value));

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* args) =>
			Reference (JavaVM.Boundary (() => JavaVM.New (members.JniPeerType.Name, constructorSignature, JavaVM.DecodeArguments (constructorSignature, args))));
		/// <summary>
		/// Does nothing here because StartCreateInstance already runs the Java constructor; in
		/// Java.Interop, when the managed type is a subclass of the peer type, StartCreateInstance
		/// only allocates the object and this call runs the constructor.
		/// </summary>
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* args) {}

		public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Invoke (id, self, args);
		/// <summary>
		/// The nonvirtual calls dispatch exactly like the virtual ones in this stub, unlike JNI's
		/// CallNonvirtual functions, which run the peer type's own implementation even when the
		/// object's class overrides the method.
		/// </summary>
		public void InvokeNonvirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Invoke (id, self, args);
		public void InvokeAbstractVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Invoke (id, self, args);
		public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Reference (Invoke (id, self, args));
		public JniObjectReference InvokeNonvirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Reference (Invoke (id, self, args));
		public bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) Invoke (id, self, args)!;
		public bool InvokeNonvirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) Invoke (id, self, args)!;
		public int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) Invoke (id, self, args)!;
		public int InvokeNonvirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) Invoke (id, self, args)!;
		public long InvokeNonvirtualInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => (long) Invoke (id, self, args)!;
		public double InvokeNonvirtualDoubleMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (double) Invoke (id, self, args)!;
	}

	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		object? Invoke (string id, JniArgumentValue* args)
		{
			var (name, signature) = JavaVM.SplitId (id);
			return JavaVM.Boundary (() => JavaVM.CallStatic (members.JniPeerType.Name, name, signature, JavaVM.DecodeArguments (signature, args)));
		}

		public void InvokeVoidMethod (string id, JniArgumentValue* args) => Invoke (id, args);
		public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args) => new JniObjectReference (JavaVM.HandleOf (Invoke (id, args)));
		public bool InvokeBooleanMethod (string id, JniArgumentValue* args) => (bool) Invoke (id, args)!;
		public int InvokeInt32Method (string id, JniArgumentValue* args) => (int) Invoke (id, args)!;
	}

	public sealed class JniInstanceFields {
		static object? Get (string id, IJavaPeerable self) => JavaVM.GetField (JavaVM.ObjectOf (self.PeerReference.Handle)!, JavaVM.SplitId (id).Name);
		static void Set (string id, IJavaPeerable self, object? value) => JavaVM.SetField (JavaVM.ObjectOf (self.PeerReference.Handle)!, JavaVM.SplitId (id).Name, value);

		public int GetInt32Value (string id, IJavaPeerable self) => (int) Get (id, self)!;
		public float GetSingleValue (string id, IJavaPeerable self) => (float) Get (id, self)!;
		public double GetDoubleValue (string id, IJavaPeerable self) => (double) Get (id, self)!;
		public bool GetBooleanValue (string id, IJavaPeerable self) => (bool) Get (id, self)!;
		public JniObjectReference GetObjectValue (string id, IJavaPeerable self) => new JniObjectReference (JavaVM.HandleOf (Get (id, self)));
		public void SetValue (string id, IJavaPeerable self, int value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, float value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, double value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, bool value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, JniObjectReference value) => Set (id, self, JavaVM.ObjectOf (value.Handle));
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }
		public JniObjectReference GetObjectValue (string id) =>
			new JniObjectReference (JavaVM.HandleOf (JavaVM.GetStaticField (members.JniPeerType.Name, JavaVM.SplitId (id).Name)));
	}

	public static class TypeManager {
		internal static readonly List<(string Package, Converter<string, Type?> Lookup)> Packages = new ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (Packages)
				for (int i = 0; i < packages.Length; i++)
					Packages.Add ((packages [i], lookups [i]!));
		}

		public static string? LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var entry in mappings) {
				int colon = entry.IndexOf (':');
				if (entry.Substring (0, colon) == javaType)
					return entry.Substring (colon + 1);
			}
			return null;
		}
	}
}
