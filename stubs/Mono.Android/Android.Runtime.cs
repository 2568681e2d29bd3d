// Stand-in of the Android host: the Android.Runtime members the bindings call, run on the
// in-process Java VM stand-in (JavaVM.cs). Not the real Mono.Android.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;
using StandIn;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class AnnotationAttribute : Attribute {
		public AnnotationAttribute (string javaName) { JavaName = javaName; }
		public string JavaName { get; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged, unlike Mono.Android, which wraps it so a managed
		/// exception thrown in the callback is passed to Java instead of escaping through native
		/// code.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public unsafe struct JValue {
		long value;
		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (int value) { this.value = value; }
		public JValue (double value) { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JValue (IntPtr value) { this.value = (long) value; }
		public JValue (IJavaObject? value) { this.value = (long) (value?.Handle ?? IntPtr.Zero); }
	}

	public static unsafe class JNIEnv {
		public static IntPtr NewString (string? text) => JavaVM.HandleOf (text);
		/// <summary>
		/// The transfer argument is ignored: with TransferLocalRef, Mono.Android deletes the local
		/// reference after reading the string, while here the handle is left as it is.
		/// </summary>
		public static string? GetString (IntPtr handle, JniHandleOwnership transfer) => (string?) JavaVM.ObjectOf (handle);
		/// <summary>
		/// Both deletes do nothing in this stub, unlike JNI, where deleting releases the reference.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) {}
		public static void DeleteGlobalRef (IntPtr handle) {}
		/// <summary>
		/// Returns the handle it is given, unlike JNI, where NewGlobalRef makes a new global
		/// reference that is a separate handle.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;
		public static IntPtr GetObjectClass (IntPtr handle) => JavaVM.ClassOf (JavaVM.ObjectOf (handle)!);
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => JavaVM.IsInstanceOf (JavaVM.ObjectOf (handle), klass);
		public static string GetClassNameFromInstance (IntPtr handle) => JavaVM.JniNameOf (JavaVM.ObjectOf (handle)!).Replace ('/', '.');
		public static string GetJniName (Type type) => JavaVM.RegisteredName (type)!;

		public static IntPtr NewArray<T> (T[]? array) => array == null ? IntPtr.Zero : JavaVM.HandleOf (array.Clone ());
		public static void CopyArray<T> (IntPtr src, T[] dest) => Array.Copy ((Array) JavaVM.ObjectOf (src)!, dest, dest.Length);
		public static void CopyArray<T> (T[] src, IntPtr dest) => Array.Copy (src, (Array) JavaVM.ObjectOf (dest)!, src.Length);
		public static Array? GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (JavaVM.ObjectOf (handle) is not Array source)
				return null;
			var result = Array.CreateInstance (elementType, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (JavaVM.FromJava (source.GetValue (i), elementType), i);
			return result;
		}

		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => JavaVM.HandleOf (JavaVM.MethodId (name, signature));
		static object? Call (IntPtr self, IntPtr method, JValue* args)
		{
			var id = (JavaVM.JavaMethodId) JavaVM.ObjectOf (method)!;
			return JavaVM.Boundary (() => JavaVM.Call (JavaVM.ObjectOf (self)!, id.Name, id.Signature, JavaVM.DecodeArguments (id.Signature, args)));
		}
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr method, JValue* args) => JavaVM.HandleOf (Call (self, method, args));
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr method) => CallObjectMethod (self, method, null);
		public static void CallVoidMethod (IntPtr self, IntPtr method, JValue* args) => Call (self, method, args);
		public static void CallVoidMethod (IntPtr self, IntPtr method) => Call (self, method, null);
		public static bool CallBooleanMethod (IntPtr self, IntPtr method, JValue* args) => (bool) Call (self, method, args)!;
		public static int CallIntMethod (IntPtr self, IntPtr method) => (int) Call (self, method, null)!;
	}

	/// <summary>A java.util.Collection seen from C#; its Java side is a java.util.ArrayList.</summary>
	public class JavaCollection<T> : Java.Lang.Object, ICollection<T> {
		public JavaCollection () : base (JavaVM.HandleOf (new List<object?> ()), JniHandleOwnership.DoNotTransfer) {}
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected List<object?> Items => (List<object?>) JavaVM.ObjectOf (Handle)!;
		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (JavaVM.ToJava (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => Items.Contains (JavaVM.ToJava (item));
		public bool Remove (T item) => Items.Remove (JavaVM.ToJava (item));
		public void CopyTo (T[] array, int arrayIndex)
		{
			foreach (var item in this)
				array [arrayIndex++] = item;
		}
		public IEnumerator<T> GetEnumerator () => Items.Select (e => (T) JavaVM.FromJava (e, typeof (T))!).ToList ().GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : JavaVM.PeerOf (handle) as JavaCollection<T> ?? new JavaCollection<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (ICollection<T>? items) =>
			items is IJavaObject java ? java.Handle : items == null ? IntPtr.Zero : JavaVM.HandleOf (items.Select (e => JavaVM.ToJava (e)).ToList ());
	}

	/// <summary>A java.util.List seen from C#; its Java side is a java.util.ArrayList.</summary>
	public class JavaList<T> : JavaCollection<T>, IList<T> {
		public JavaList () {}
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public T this [int index] {
			get => (T) JavaVM.FromJava (Items [index], typeof (T))!;
			set => Items [index] = JavaVM.ToJava (value);
		}
		public int IndexOf (T item) => Items.IndexOf (JavaVM.ToJava (item));
		public void Insert (int index, T item) => Items.Insert (index, JavaVM.ToJava (item));
		public void RemoveAt (int index) => Items.RemoveAt (index);

		public static new IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : JavaVM.PeerOf (handle) as JavaList<T> ?? new JavaList<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T>? items) => JavaCollection<T>.ToLocalJniHandle (items);
	}

	/// <summary>A Java array read as a list of elements.</summary>
	public static class JavaArray<T> {
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (T[]?) JNIEnv.GetArray (handle, transfer, typeof (T));
		public static IntPtr ToLocalJniHandle (IList<T>? value) => value == null ? IntPtr.Zero : JavaVM.HandleOf (value.ToArray ());
	}
}
