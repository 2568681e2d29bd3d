/*
 * Wraps a Java ErrorOrValue object so managed code can build one from either a network error or a
 * plain value and read both back. Each constructor asks Java to allocate and initialise the object
 * through the shared member cache. It then binds the returned handle to this wrapper and releases
 * any temporary references it made. The Error and Value getters call straight into the Java
 * getters and wrap whatever comes back. Every read crosses into Java, and nothing is cached on the
 * managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Android.Livedata {

	[global::Android.Runtime.Register ("se/nortenix/android/livedata/ErrorOrValue", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
	public sealed partial class ErrorOrValue : global::Java.Lang.Object {
		// Per-type cache of the Java class and its method IDs, keyed by the JNI class name. Every
		// constructor and getter below resolves its Java member through it, so the name must match
		// the Java class exactly.
		static readonly JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/livedata/ErrorOrValue", typeof (ErrorOrValue));

		// Handle of the Java class reference held by the member cache. The wrapper borrows it and
		// must not delete it.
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

		// Together with ThresholdType below, tells the Java.Lang.Object base which Java class and
		// managed type this binding stands for. Both values come from the same member cache as
		// class_ref.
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

		// Used when an existing Java object is wrapped. Transfer says whether this wrapper takes
		// over the given reference or leaves it with the caller.
		internal ErrorOrValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Creates a Java ErrorOrValue that holds a network error. A null error is sent to Java as
		// a Java null.
		[global::Android.Runtime.Register (".ctor", "(Lse/nortenix/android/repository/NortenixNetworkError;)V", "")]
		public unsafe ErrorOrValue (global::SE.Nortenix.Android.Repository.NortenixNetworkError? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the base constructor has already bound a Java object to this wrapper, no second
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The error is already a Java peer, so its own handle is passed as is. No
				// temporary reference is made, so none needs freeing afterwards.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				// Allocation and construction are split. The new object's handle is bound to this
				// wrapper first, and the wrapper takes over that local reference. Only then does
				// the Java constructor run with the argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lse/nortenix/android/repository/NortenixNetworkError;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lse/nortenix/android/repository/NortenixNetworkError;)V", this, __args);
			} finally {
				// Keeps the managed error wrapper reachable until the JNI call returns, so its
				// handle cannot be released while Java still reads it.
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe ErrorOrValue (global::Java.Lang.Object? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Any Java.Lang.Object is turned into a fresh local reference here, and null gives a
			// zero handle. Unlike the error path, this constructor owns that reference and deletes
			// it in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			} finally {
				// The argument's local reference is freed whether or not construction threw. This
				// keeps repeated calls from filling the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Calls the Java getError on this exact object, without virtual dispatch, and wraps the
		// returned reference. A Java null comes back as null, and each read makes a new JNI call.
		public unsafe global::SE.Nortenix.Android.Repository.NortenixNetworkError? Error {
			[global::Android.Runtime.Register ("getError", "()Lse/nortenix/android/repository/NortenixNetworkError;", "")]
			get {
				const string __id = "getError.()Lse/nortenix/android/repository/NortenixNetworkError;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Repository.NortenixNetworkError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Reads the stored value the same way Error does. Callers get a Java.Lang.Object and must
		// cast or convert it themselves, because the Java type parameter T is not carried into the
		// managed signature.
		public unsafe global::Java.Lang.Object? Value {
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
