/*
 * Maps the Java enum Status onto a managed class whose constants are read from Java static fields.
 * Error, Loading and Success each fetch their field and wrap it on every access. ValueOf and
 * Values call the Java enum's own static methods. Resource and its Companion take and return these
 * wrappers, passing their handles straight through.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Android.Network {

	/// <java-name>
	///   se/nortenix/android/network/Status
	/// </java-name>
	[global::Android.Runtime.Register ("se/nortenix/android/network/Status", DoNotGenerateAcw=true)]
	public sealed partial class Status : global::Java.Lang.Enum {
		/// <summary>
		/// Member cache for the Java Status enum. The static fields and static methods below all
		/// resolve their IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/network/Status", typeof (Status));

		/// <summary>
		/// Reads the Java ERROR constant and wraps it, with one JNI field read per access.
		/// </summary>
		[global::Android.Runtime.Register ("ERROR")]
		public static global::SE.Nortenix.Android.Network.Status? Error {
			get {
				const string __id = "ERROR.Lse/nortenix/android/network/Status;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Network.Status> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the LOADING constant the same way, fresh on every access.
		/// </summary>
		[global::Android.Runtime.Register ("LOADING")]
		public static global::SE.Nortenix.Android.Network.Status? Loading {
			get {
				const string __id = "LOADING.Lse/nortenix/android/network/Status;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Network.Status> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the SUCCESS constant the same way, fresh on every access.
		/// </summary>
		[global::Android.Runtime.Register ("SUCCESS")]
		public static global::SE.Nortenix.Android.Network.Status? Success {
			get {
				const string __id = "SUCCESS.Lse/nortenix/android/network/Status;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Network.Status> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Borrowed handle of the Java enum class, owned by the cache.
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
		/// Wraps a constant handed over from Java. Managed code has no public way to create new
		/// constants.
		/// </summary>
		internal Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the Java valueOf with the name copied into a Java string. The name must match a
		/// constant exactly, such as "ERROR". Java rejects an unknown name with an
		/// IllegalArgumentException, which surfaces as an exception in managed code. The
		/// null-forgiving operator marks the result as non-null.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lse/nortenix/android/network/Status;", "")]
		public static unsafe global::SE.Nortenix.Android.Network.Status ValueOf (string? p0)
		{
			// Copying the name creates a local reference, which is freed in finally whether or not
			// valueOf throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lse/nortenix/android/network/Status;", __args);
				return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Network.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java values method and converts the returned Java array into a managed
		/// Status[], taking over its local reference. The elements follow the declaration order of
		/// the Java enum.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lse/nortenix/android/network/Status;", "")]
		public static unsafe global::SE.Nortenix.Android.Network.Status[] Values ()
		{
			const string __id = "values.()[Lse/nortenix/android/network/Status;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::SE.Nortenix.Android.Network.Status[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SE.Nortenix.Android.Network.Status));
			} finally {
			}
		}

	}
}
