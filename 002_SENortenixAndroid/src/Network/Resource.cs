/*
 * Wraps a Java Resource, a record of a Status, a payload and an optional message, so managed code
 * can create one, read its parts and copy it with changes. Instances come either from the public
 * constructor or from the factory methods on the nested Companion, which is reached through the
 * static CompanionStatic property. Every getter, componentN method and copy is a single nonvirtual
 * call into Java. Each result is either wrapped or converted to a string, and the managed side
 * keeps no state beyond the bound handle. Arguments are marshalled in the order of the JNI
 * signature, and temporary references are freed in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Android.Network {

	/// <summary>
	///   <para>Wrapper class that adds statuses to data.</para>
	/// </summary>
	/// <java-name>
	///   se/nortenix/android/network/Resource
	/// </java-name>
	[global::Android.Runtime.Register ("se/nortenix/android/network/Resource", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
	public sealed partial class Resource : global::Java.Lang.Object {
		// Per-type member cache for the Java Resource class. The nested Companion keeps a separate
		// cache, because its Java class is a different one.
		static readonly JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/network/Resource", typeof (Resource));

		// Borrowed handle of the Java Resource class, owned by the cache.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:AotUnfriendlyApi", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:AotUnfriendlyApi", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:AotUnfriendlyApi", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java Resource that already exists, such as one returned from Copy or from the
		// Companion factories. Transfer decides who owns the incoming reference.
		internal Resource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Builds a Java Resource from a status, a payload and a message. They are passed in that
		// order to match the JNI signature (Status, Object, String).
		[global::Android.Runtime.Register (".ctor", "(Lse/nortenix/android/network/Status;Ljava/lang/Object;Ljava/lang/String;)V", "")]
		public unsafe Resource (global::SE.Nortenix.Android.Network.Status? p0, global::Java.Lang.Object? p1, string? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already bound a Java object, the wrapper keeps it and
			// creates nothing.
			if (Handle != IntPtr.Zero)
				return;

			// The payload becomes a new local reference, or zero for null. This constructor owns
			// that reference and frees it in finally.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);

			// The managed string is copied into a new Java string, and a null message becomes a
			// Java null.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The status is already a Java peer, so its handle is passed without a new
				// reference and is not deleted below.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// StartCreateInstance allocates the object, and SetHandle binds it and takes over
				// the local reference. FinishCreateInstance then runs the Java constructor with
				// the three arguments, so the wrapper is already bound when the constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lse/nortenix/android/network/Status;Ljava/lang/Object;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lse/nortenix/android/network/Status;Ljava/lang/Object;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both temporary references are deleted even if construction throws. The status
				// and payload wrappers are kept reachable until this point, so their handles stay
				// valid for the whole call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <java-name>
		///   Companion
		/// </java-name>
		[global::Android.Runtime.Register ("Companion")]
		public static global::SE.Nortenix.Android.Network.Resource.Companion? CompanionStatic {
			// Reads the static Companion field on every access and wraps the result, so each
			// access crosses into Java. The factory methods are instance methods on that object,
			// for example Resource.CompanionStatic?.Success(data).
			get {
				const string __id = "Companion.Lse/nortenix/android/network/Resource$Companion;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Network.Resource.Companion> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>A value that represents the payload a Resource wraps</para>
		/// </summary>
		/// <java-name>
		///   getData
		/// </java-name>
		public unsafe global::Java.Lang.Object? Data {
			// Calls getData nonvirtually and wraps the reference. A missing payload comes back as
			// null, and callers must cast to the expected type themselves.
			[global::Android.Runtime.Register ("getData", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getData.()Ljava/lang/Object;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		///   getMessage
		/// </java-name>
		public unsafe string? Message {
			// Calls getMessage and converts the Java string to a managed one, freeing the local
			// reference it got back. A Java null gives null.
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Returns the wrapped Status constant stored in this Resource, read fresh from Java on
		// each access.
		public unsafe global::SE.Nortenix.Android.Network.Status? Status {
			[global::Android.Runtime.Register ("getStatus", "()Lse/nortenix/android/network/Status;", "")]
			get {
				const string __id = "getStatus.()Lse/nortenix/android/network/Status;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Network.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		///   component1
		/// </java-name>
		[global::Android.Runtime.Register ("component1", "()Lse/nortenix/android/network/Status;", "")]
		public unsafe global::SE.Nortenix.Android.Network.Status? Component1 ()
		{
			// Positional accessors follow constructor order: component1, component2 and component3
			// match p0, p1 and p2. This one returns the status through the Java component1 method
			// rather than getStatus.
			const string __id = "component1.()Lse/nortenix/android/network/Status;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Network.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		///   component2
		/// </java-name>
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Component2 ()
		{
			// Second position, the payload, wrapped as a plain Java.Lang.Object just as Data is.
			const string __id = "component2.()Ljava/lang/Object;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		///   component3
		/// </java-name>
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			// Third position, the message, converted to a managed string the same way as Message.
			const string __id = "component3.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		///   copy
		/// </java-name>
		[global::Android.Runtime.Register ("copy", "(Lse/nortenix/android/network/Status;Ljava/lang/Object;Ljava/lang/String;)Lse/nortenix/android/network/Resource;", "")]
		public unsafe global::SE.Nortenix.Android.Network.Resource? Copy (global::SE.Nortenix.Android.Network.Status status, global::Java.Lang.Object? data, string? message)
		{
			// Asks Java for a new Resource built from the three given values and wraps it; this
			// instance is only the receiver of the call. Nothing is read from this object on the
			// managed side, and the payload gets its own local reference here.
			IntPtr native_data = global::Android.Runtime.JNIEnv.ToLocalJniHandle (data);

			// The message is copied into a new Java string, and null gives a Java null.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Arguments go in signature order: status, data, message. The status handle is
				// borrowed, while data and message use the local references made above.
				__args [0] = new JniArgumentValue (status == null ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (native_message);
				var __id = "copy.(Lse/nortenix/android/network/Status;Ljava/lang/Object;Ljava/lang/String;)Lse/nortenix/android/network/Resource;";
				// The result arrives as a local reference that GetObject takes over, so nothing
				// needs deleting for it in finally.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Network.Resource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees both temporary references on every path. It also keeps the status and data
				// wrappers reachable until the JNI call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (status);
				GC.KeepAlive (data);
			}
		}

		/// <java-name>
		///   se/nortenix/android/network/Resource$Companion
		/// </java-name>
		[global::Android.Runtime.Register ("se/nortenix/android/network/Resource$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Member cache for the Java Resource$Companion class, separate from the outer Resource
			/// cache. The factory methods below resolve their IDs here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/network/Resource$Companion", typeof (Companion));

			/// <summary>
			/// Borrowed handle of the Companion's Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:AotUnfriendlyApi", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:AotUnfriendlyApi", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:AotUnfriendlyApi", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps the object that CompanionStatic reads from the static Companion field. There
			/// is no public constructor.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <java-name>
			///   error
			/// </java-name>
			[global::Android.Runtime.Register ("error", "(Ljava/lang/String;Ljava/lang/Object;)Lse/nortenix/android/network/Resource;", "")]
			[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
			public unsafe global::SE.Nortenix.Android.Network.Resource? Error (string? msg, global::Java.Lang.Object? data)
			{
				// Error factory. The message is copied to a new Java string and the payload gets a
				// new local reference. Unlike the constructor and Copy, they are passed message
				// first, in signature order (String, Object). Both references are freed in
				// finally.
				IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);

				IntPtr native_data = global::Android.Runtime.JNIEnv.ToLocalJniHandle (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_msg);
					__args [1] = new JniArgumentValue (native_data);
					var __id = "error.(Ljava/lang/String;Ljava/lang/Object;)Lse/nortenix/android/network/Resource;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Network.Resource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
					GC.KeepAlive (data);
				}
			}

			/// <summary>
			///   <para> <p>returns a Resource in loading state</p> </para>
			/// </summary>
			/// <java-name>
			///   loading
			/// </java-name>
			[global::Android.Runtime.Register ("loading", "(Ljava/lang/Object;)Lse/nortenix/android/network/Resource;", "")]
			[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
			public unsafe global::SE.Nortenix.Android.Network.Resource? Loading (global::Java.Lang.Object? data)
			{
				// Builds a Resource from a payload alone. It makes one local reference for the
				// data and frees it in finally, and the new wrapper takes over the returned
				// reference.
				IntPtr native_data = global::Android.Runtime.JNIEnv.ToLocalJniHandle (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_data);
					var __id = "loading.(Ljava/lang/Object;)Lse/nortenix/android/network/Resource;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Network.Resource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
					GC.KeepAlive (data);
				}
			}

			/// <summary>
			///   <para> <p>returns a Resource in success state</p> </para>
			/// </summary>
			/// <java-name>
			///   success
			/// </java-name>
			[global::Android.Runtime.Register ("success", "(Ljava/lang/Object;)Lse/nortenix/android/network/Resource;", "")]
			[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
			public unsafe global::SE.Nortenix.Android.Network.Resource? Success (global::Java.Lang.Object? data)
			{
				// Uses the same marshalling as Loading, but calls the Java success method. A null
				// payload is sent as a Java null.
				IntPtr native_data = global::Android.Runtime.JNIEnv.ToLocalJniHandle (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_data);
					var __id = "success.(Ljava/lang/Object;)Lse/nortenix/android/network/Resource;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Network.Resource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
					GC.KeepAlive (data);
				}
			}

		}
	}
}
