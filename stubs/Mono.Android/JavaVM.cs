// Stand-in of the Java VM that the Android host runs the bindings on (DESIGN.md, "The Java VM
// stand-in"). Java-side objects are C# objects: strings, arrays, List<object?> for
// java.util.List/Collection, Dictionary<object, object?> for java.util.Map, boxed primitives, the
// classes of stubs/JavaLibraries marked [JavaClass], and app or host peers that are their own
// Java-side object. Not a real JVM.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace StandIn {

	/// <summary>Marks a class of stubs/JavaLibraries as the Java-side class of that JNI name.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class JavaClassAttribute : Attribute {
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	/// <summary>A Java-side enum: its constants are the public static readonly fields of its own type.</summary>
	public abstract class JavaEnum {
		internal static FieldInfo[] Constants (Type type) =>
			type.GetFields (BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly).Where (f => f.FieldType == type && f.IsInitOnly).ToArray ();
		public static T[] Values<T> () where T : JavaEnum => Constants (typeof (T)).Select (f => (T) f.GetValue (null)!).ToArray ();
		public string name () => Constants (GetType ()).First (f => f.GetValue (null) == this).Name;
		public int ordinal () => Array.FindIndex (Constants (GetType ()), f => f.GetValue (null) == this);
		public string toString () => name ();
	}

	[JavaClass ("java/lang/Throwable")]
	public class JavaThrowable : System.Exception {
		public JavaThrowable (string? message) : base (message) { JavaMessage = message; }
		public string? JavaMessage { get; }
		public virtual string? getMessage () => JavaMessage;
	}

	[JavaClass ("java/lang/Exception")]
	public class JavaException : JavaThrowable {
		public JavaException (string? message) : base (message) {}
	}

	[JavaClass ("java/lang/RuntimeException")]
	public class JavaRuntimeException : JavaException {
		public JavaRuntimeException (string? message) : base (message) {}
	}

	[JavaClass ("java/lang/IllegalArgumentException")]
	public class JavaIllegalArgumentException : JavaRuntimeException {
		public JavaIllegalArgumentException (string? message) : base (message) {}
	}

	[JavaClass ("java/lang/Class")]
	public sealed class JavaClassObject {
		internal JavaClassObject (string name) { Name = name; }
		public string Name { get; }
		public string getName () => Name.Replace ('/', '.');
		public string toString () => (JavaVM.StubType (Name)?.IsInterface == true ? "interface " : "class ") + getName ();
	}

	public static unsafe class JavaVM {
		internal sealed record JavaMethodId (string Name, string Signature);

		static readonly object gate = new ();
		static readonly Dictionary<IntPtr, object> objects = new ();
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, object> peers = new ();
		static readonly Dictionary<string, JavaClassObject> classes = new ();
		static readonly Dictionary<string, JavaMethodId> methodIds = new ();
		static readonly Dictionary<string, Type> stubTypes = new ();
		static readonly Dictionary<string, Type> peerTypes = new ();
		static readonly HashSet<Assembly> scanned = new ();
		static bool stubsLoaded;
		static long last;

		// ---- Host entries: what Java, not the app, does in a test or the example ----

		/// <summary>Creates a Java-side object by JNI class name and constructor; returns its handle.</summary>
		public static IntPtr NewObject (string jniClass, string constructorSignature, params object?[] args) =>
			HandleOf (Boundary (() => New (jniClass, constructorSignature, args.Select (ToJava).ToArray ())));

		/// <summary>Calls a Java method on a handle, as the Java side would; returns the Java-side result.</summary>
		public static object? CallMethod (IntPtr handle, string name, string signature, params object?[] args) =>
			Boundary (() => Call (ObjectOf (handle)!, name, signature, args.Select (ToJava).ToArray ()));

		/// <summary>Like JNI ThrowNew: the Java side creates a throwable and throws it to the caller.</summary>
		public static void ThrowNew (string jniClass, string constructorSignature, params object?[] args) =>
			Boundary (() => throw (System.Exception) New (jniClass, constructorSignature, args.Select (ToJava).ToArray ())!);

		// ---- Handles ----

		public static IntPtr HandleOf (object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				// Unlike JNI references, which are made per call and must be deleted, a handle
				// here belongs to the object: the same object, by reference, always gives the same
				// handle, a new one is 8 times a running count, and no handle is ever removed.
				if (!handles.TryGetValue (value, out var handle)) {
					handle = (IntPtr) (++last * 8);
					handles.Add (value, handle);
					objects.Add (handle, value);
				}
				return handle;
			}
		}

		public static object? ObjectOf (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return objects.TryGetValue (handle, out var value) ? value : throw new ArgumentException ($"No Java object has handle 0x{handle:x}.");
		}

		internal static object? PeerOf (IntPtr handle)
		{
			lock (gate)
				return peers.TryGetValue (handle, out var peer) ? peer : null;
		}

		internal static void RegisterPeer (IntPtr handle, object peer)
		{
			lock (gate)
				peers.TryAdd (handle, peer);
		}

		internal static JavaMethodId MethodId (string name, string signature)
		{
			lock (gate) {
				// Unlike JNI GetMethodID, which fails with NoSuchMethodError when the class lacks
				// the method, this makes an id for any name and signature without looking at any
				// class.
				var key = name + "." + signature;
				if (!methodIds.TryGetValue (key, out var id))
					methodIds.Add (key, id = new JavaMethodId (name, signature));
				return id;
			}
		}

		// ---- Classes ----

		/// <summary>The handle of the java.lang.Class object of a JNI class name.</summary>
		public static IntPtr FindClass (string jniName)
		{
			lock (gate) {
				// Unlike JNI FindClass, which raises NoClassDefFoundError for an unknown name, any
				// name is accepted here and gets its own class object, made once and then reused.
				if (!classes.TryGetValue (jniName, out var klass))
					classes.Add (jniName, klass = new JavaClassObject (jniName));
				return HandleOf (klass);
			}
		}

		internal static IntPtr ClassOf (object value) => FindClass (JniNameOf (value));

		static void Scan ()
		{
			lock (gate) {
				if (!stubsLoaded) {
					stubsLoaded = true;
					try { Assembly.Load ("JavaLibraries"); } catch (System.IO.IOException) {}
				}
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (assembly.IsDynamic || !scanned.Add (assembly))
						continue;
					Type?[] types;
					try { types = assembly.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types; }
					foreach (var type in types) {
						if (type == null)
							continue;
						if (type.GetCustomAttribute<JavaClassAttribute> (false) is { } java)
							stubTypes.TryAdd (java.Name, type);
						if (type.GetCustomAttribute<RegisterAttribute> (false) is { } register && type.IsClass && !type.ContainsGenericParameters && typeof (IJavaObject).IsAssignableFrom (type))
							peerTypes.TryAdd (register.Name, type);
					}
					assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
				}
			}
		}

		internal static Type? StubType (string jniName)
		{
			Scan ();
			lock (gate)
				return stubTypes.TryGetValue (jniName, out var type) ? type : null;
		}

		internal static string? RegisteredName (Type? type)
		{
			for (; type != null; type = type.BaseType)
				if (type.GetCustomAttribute<RegisterAttribute> (false) is { } register)
					return register.Name;
			return null;
		}

		static string? JavaNameOfType (Type type) =>
			type.GetCustomAttribute<JavaClassAttribute> (false)?.Name ?? type.GetCustomAttribute<RegisterAttribute> (false)?.Name;

		/// <summary>The Java class of a Java-side object and its superclasses, most derived first.</summary>
		static List<string> ClassChain (object value)
		{
			var chain = new List<string> ();
			switch (value) {
			case string: chain.Add ("java/lang/String"); break;
			case IList and not Array: chain.Add ("java/util/ArrayList"); break;
			case IDictionary: chain.Add ("java/util/HashMap"); break;
			case bool: chain.Add ("java/lang/Boolean"); break;
			case int: chain.Add ("java/lang/Integer"); break;
			case long: chain.Add ("java/lang/Long"); break;
			case double: chain.Add ("java/lang/Double"); break;
			case Array array: chain.Add ("[" + Descriptor (array.GetType ().GetElementType ()!)); break;
			default:
				for (var type = value.GetType (); type != null; type = type.BaseType) {
					if (JavaNameOfType (type) is { } name)
						chain.Add (name);
					else if (type == value.GetType () && value is IJavaObject)
						chain.Add ("app/" + type.FullName!.Replace ('.', '/'));
				}
				break;
			}
			chain.Add ("java/lang/Object");
			return chain.Distinct ().ToList ();
		}

		static string Descriptor (Type type) =>
			type == typeof (byte) || type == typeof (sbyte) ? "B" : type == typeof (int) ? "I" : type == typeof (bool) ? "Z" : type == typeof (long) ? "J" :
			type == typeof (double) ? "D" : type == typeof (float) ? "F" : "L" + (type == typeof (string) ? "java/lang/String" : JavaNameOfType (type) ?? "java/lang/Object") + ";";

		internal static string JniNameOf (object value) => ClassChain (value) [0];

		internal static bool IsInstanceOf (object? value, IntPtr klass)
		{
			if (value == null)
				return true;
			var name = ((JavaClassObject) ObjectOf (klass)!).Name;
			if (ClassChain (value).Contains (name))
				return true;
			// Only the listed classes and these interfaces count: a boxed int is not an instance
			// of java/lang/Number here, and a string is not one of java/lang/Comparable, though
			// both are in Java.
			var builtin = value switch {
				string => new [] { "java/lang/CharSequence" },
				IList and not Array => new [] { "java/util/List", "java/util/Collection" },
				IDictionary => new [] { "java/util/Map" },
				_ => Array.Empty<string> (),
			};
			return builtin.Contains (name) || value.GetType ().GetInterfaces ().Any (i => JavaNameOfType (i) == name);
		}

		// ---- Peers ----

		static Type PeerTypeFor (object value)
		{
			Scan ();
			foreach (var name in ClassChain (value)) {
				int slash = name.LastIndexOf ('/');
				var package = slash < 0 ? "" : name.Substring (0, slash);
				List<(string Package, Converter<string, Type?> Lookup)> packages;
				lock (TypeManager.Packages)
					packages = TypeManager.Packages.ToList ();
				foreach (var entry in packages)
					if (entry.Package == package && entry.Lookup (name) is { } mapped)
						return mapped;
				lock (gate)
					if (peerTypes.TryGetValue (name, out var type))
						return type;
			}
			return typeof (Java.Lang.Object);
		}

		internal static object? GetObject (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var existing = PeerOf (handle);
			if (existing != null && type.IsInstanceOfType (existing))
				return existing;
			var peerType = PeerTypeFor (ObjectOf (handle)!);
			if (!type.IsAssignableFrom (peerType)) {
				if (type.IsInterface) {
					var invoker = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
					peerType = (invoker == null ? null : type.Assembly.GetType (invoker) ?? Type.GetType (invoker))
						?? throw new InvalidCastException ($"No invoker for '{type}'.");
				} else
					peerType = type;
			}
			var constructor = peerType.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, new [] { typeof (IntPtr), typeof (JniHandleOwnership) })
				?? throw new InvalidCastException ($"'{peerType}' cannot wrap a Java object.");
			return Unwrap (() => constructor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer }));
		}

		// ---- Values crossing between C# and the Java side ----

		internal static object? ToJava (object? value) => value switch {
			IJavaObject peer => ObjectOf (peer.Handle),
			_ => value,
		};

		internal static object? FromJava (object? value, Type type)
		{
			if (value == null)
				return null;
			if (type == typeof (string))
				return value as string ?? ToJavaString (value);
			if (type.IsPrimitive)
				return Convert.ChangeType (value, type);
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return GetObject (HandleOf (value), type);
			return value;
		}

		/// <summary>Java-side exceptions leave the VM as their managed peers.</summary>
		internal static object? Boundary (Func<object?> call)
		{
			try {
				return call ();
			} catch (JavaThrowable thrown) {
				throw (System.Exception) GetObject (HandleOf (thrown), typeof (Java.Lang.Throwable))!;
			}
		}

		static object? Unwrap (Func<object?> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// ---- Signatures ----

		internal static (string Name, string Signature) SplitId (string id)
		{
			int dot = id.IndexOf ('.');
			return (id.Substring (0, dot), id.Substring (dot + 1));
		}

		static List<string> ParameterDescriptors (string signature)
		{
			var result = new List<string> ();
			int i = signature.IndexOf ('(') + 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				result.Add (signature.Substring (start, i - start));
			}
			return result;
		}

		static string ReturnDescriptor (string signature) => signature.Substring (signature.IndexOf (')') + 1);

		internal static object?[] DecodeArguments (string signature, void* args)
		{
			var descriptors = ParameterDescriptors (signature);
			var result = new object? [descriptors.Count];
			for (int i = 0; i < result.Length; i++) {
				byte* slot = (byte*) args + 8 * i;
				result [i] = descriptors [i][0] switch {
					'Z' => *slot != 0,
					'B' => *(sbyte*) slot,
					'C' => *(char*) slot,
					'S' => *(short*) slot,
					'I' => *(int*) slot,
					'J' => *(long*) slot,
					'F' => *(float*) slot,
					'D' => *(double*) slot,
					_ => ObjectOf (*(IntPtr*) slot),
				};
			}
			return result;
		}

		static bool Fits (Type parameter, string descriptor) => descriptor [0] switch {
			'Z' => parameter == typeof (bool),
			'B' => parameter == typeof (sbyte) || parameter == typeof (byte),
			'C' => parameter == typeof (char),
			'S' => parameter == typeof (short),
			'I' => parameter == typeof (int),
			'J' => parameter == typeof (long),
			'F' => parameter == typeof (float),
			'D' => parameter == typeof (double),
			'[' => parameter.IsArray || parameter == typeof (object),
			_ => parameter == typeof (object) || (descriptor == "Ljava/lang/String;" ? parameter == typeof (string)
				: !parameter.IsValueType && parameter != typeof (string) && (JavaNameOfType (parameter) ?? descriptor [1..^1]) == descriptor [1..^1]),
		};

		static T? Pick<T> (IEnumerable<T> members, string signature) where T : MethodBase
		{
			var descriptors = ParameterDescriptors (signature);
			// The most specific fit wins: fewer parameters typed as plain object.
			return members.Where (m => {
				var parameters = m.GetParameters ();
				return parameters.Length == descriptors.Count && parameters.Select ((p, i) => Fits (p.ParameterType, descriptors [i])).All (f => f);
			}).OrderBy (m => m.GetParameters ().Count (p => p.ParameterType == typeof (object))).FirstOrDefault ();
		}

		static object? Invoke (MethodBase member, object? target, object?[] args)
		{
			var parameters = member.GetParameters ();
			var converted = args.Select ((a, i) => a != null && parameters [i].ParameterType.IsPrimitive ? Convert.ChangeType (a, parameters [i].ParameterType) : a).ToArray ();
			return Unwrap (() => member is ConstructorInfo constructor ? constructor.Invoke (converted) : member.Invoke (target, converted));
		}

		// ---- Members ----

		/// <summary>Creates a Java-side object of a class of stubs/JavaLibraries through its constructor.</summary>
		internal static object New (string jniClass, string constructorSignature, object?[] args)
		{
			var type = StubType (jniClass) ?? throw new TypeLoadException ($"No Java-side class '{jniClass}'.");
			var constructor = Pick (type.GetConstructors (), constructorSignature) ?? throw new MissingMethodException ($"{jniClass}.<init>{constructorSignature}");
			return Invoke (constructor, null, args)!;
		}

		/// <summary>Calls a Java method on a Java-side object, with Java-side arguments.</summary>
		public static object? Call (object target, string name, string signature, params object?[] args)
		{
			if (target is IJavaObject)
				return CallPeer (target, name, signature, args);
			var method = Pick (target.GetType ().GetMethods (BindingFlags.Public | BindingFlags.Instance).Where (m => m.Name == name), signature);
			if (method != null)
				return Invoke (method, target, args);
			// For strings and boxed values these fall back to .NET: hashCode of a string is the
			// .NET string hash, not the value Java's String.hashCode computes.
			return name switch {
				"toString" => ToJavaString (target),
				"equals" => Equals (target, args [0]),
				"hashCode" => target.GetHashCode (),
				_ => throw new MissingMethodException ($"{JniNameOf (target)}.{name}{signature}"),
			};
		}

		internal static object? CallStatic (string jniClass, string name, string signature, object?[] args)
		{
			var type = StubType (jniClass) ?? throw new TypeLoadException ($"No Java-side class '{jniClass}'.");
			var method = Pick (type.GetMethods (BindingFlags.Public | BindingFlags.Static).Where (m => m.Name == name), signature);
			if (method != null)
				return Invoke (method, null, args);
			if (typeof (JavaEnum).IsAssignableFrom (type) && (name == "values" || name == "valueOf")) {
				var constants = JavaEnum.Constants (type);
				// A null name gives IllegalArgumentException here, where Java's Enum.valueOf
				// throws NullPointerException.
				if (name == "valueOf")
					return constants.FirstOrDefault (f => f.Name == (string?) args [0])?.GetValue (null)
						?? throw new JavaIllegalArgumentException ($"No enum constant {jniClass.Replace ('/', '.').Replace ('$', '.')}.{args [0]}");
				var values = Array.CreateInstance (type, constants.Length);
				for (int i = 0; i < constants.Length; i++)
					values.SetValue (constants [i].GetValue (null), i);
				return values;
			}
			throw new MissingMethodException ($"{jniClass}.{name}{signature}");
		}

		static MemberInfo Field (Type type, string name, BindingFlags flags) =>
			(MemberInfo?) type.GetField (name, flags | BindingFlags.Public | BindingFlags.FlattenHierarchy) ?? type.GetProperty (name, flags | BindingFlags.Public)
			?? throw new MissingFieldException ($"{JavaNameOfType (type)}.{name}");

		static object? Read (MemberInfo member, object? target) => member switch {
			FieldInfo f => f.GetValue (target),
			PropertyInfo p => p.GetValue (target),
			_ => null,
		};

		internal static object? GetField (object target, string name) => Read (Field (target.GetType (), name, BindingFlags.Instance), target);

		internal static void SetField (object target, string name, object? value)
		{
			switch (Field (target.GetType (), name, BindingFlags.Instance)) {
			case FieldInfo f: f.SetValue (target, value); break;
			case PropertyInfo p: p.SetValue (target, value); break;
			}
		}

		internal static object? GetStaticField (string jniClass, string name)
		{
			var type = StubType (jniClass) ?? throw new TypeLoadException ($"No Java-side class '{jniClass}'.");
			return Read (Field (type, name, BindingFlags.Static), null);
		}

		// ---- App and host objects ----

		static (MethodInfo? Method, string Connector) FindRegistered (Type type, string name, string signature)
		{
			var candidates = new List<MethodInfo> ();
			for (var t = type; t != null; t = t.BaseType)
				candidates.AddRange (t.GetMethods (BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic));
			candidates.AddRange (type.GetInterfaces ().SelectMany (i => i.GetMethods ()));
			MethodInfo? direct = null;
			foreach (var method in candidates) {
				var register = method.GetCustomAttribute<RegisterAttribute> (false);
				if (register?.Name != name || register.Signature != signature)
					continue;
				if (!string.IsNullOrEmpty (register.Connector))
					return (method, register.Connector);
				direct ??= method;
			}
			return (direct, "");
		}

		static object? CallPeer (object peer, string name, string signature, object?[] args)
		{
			var (method, connector) = FindRegistered (peer.GetType (), name, signature);
			if (method == null) {
				return name switch {
					"toString" => ToJavaString (peer),
					"equals" => ReferenceEquals (peer, args [0]),
					"hashCode" => RuntimeHelpers.GetHashCode (peer),
					_ => throw new MissingMethodException ($"{JniNameOf (peer)}.{name}{signature}"),
				};
			}
			if (connector.Length == 0) {
				var parameters = method.GetParameters ();
				return ToJava (Unwrap (() => method.Invoke (peer, args.Select ((a, i) => FromJava (a, parameters [i].ParameterType)).ToArray ())));
			}
			var parts = connector.Split (':', 2);
			var holder = parts.Length > 1 ? Type.GetType (parts [1], true)! : method.DeclaringType!;
			var handler = (Delegate) holder.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)!.Invoke (null, null)!;
			var parameterTypes = handler.Method.GetParameters ();
			var call = new object? [args.Length + 2];
			call [0] = IntPtr.Zero;
			call [1] = ((IJavaObject) peer).Handle;
			for (int i = 0; i < args.Length; i++)
				call [i + 2] = parameterTypes [i + 2].ParameterType == typeof (IntPtr) ? HandleOf (args [i]) : args [i];
			var result = Unwrap (() => handler.DynamicInvoke (call));
			return ReturnDescriptor (signature) [0] is 'L' or '[' ? ObjectOf ((IntPtr) result!) : result;
		}

		// ---- java.lang.Object.toString ----

		public static string ToJavaString (object? value)
		{
			switch (value) {
			case null: return "null";
			case string s: return s;
			case bool b: return b ? "true" : "false";
			case IDictionary map: return "{" + string.Join (", ", map.Keys.Cast<object> ().Select (k => ToJavaString (k) + "=" + ToJavaString (map [k]))) + "}";
			case IList list and not Array: return "[" + string.Join (", ", list.Cast<object?> ().Select (ToJavaString)) + "]";
			}
			if (value.GetType ().GetMethod ("toString", Type.EmptyTypes) is { } toString)
				return (string) toString.Invoke (value, null)!;
			// Boxed numbers use .NET invariant formatting, which differs from Java for floating
			// point: a double 3.0 gives "3" here where Java's Double.toString gives "3.0".
			return value.GetType ().IsPrimitive ? Convert.ToString (value, System.Globalization.CultureInfo.InvariantCulture)! : JniNameOf (value).Replace ('/', '.') + "@" + RuntimeHelpers.GetHashCode (value).ToString ("x");
		}
	}
}
