/*
 * Exposes the Java enum NortenixNetworkError$ErrorCode to managed code: its two constants as
 * static properties, plus the enum's static valueOf and values methods. Every member goes through
 * the shared peer-member table for that Java class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace SE.Nortenix.Android.Repository;

public partial class NortenixNetworkError {

	[global::Android.Runtime.Register ("se/nortenix/android/repository/NortenixNetworkError$ErrorCode", DoNotGenerateAcw=true)]
	public sealed class ErrorCode : Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/repository/NortenixNetworkError$ErrorCode", typeof (ErrorCode));

		/// <summary>
		/// Each read fetches the static field from Java again and wraps the returned local
		/// reference, taking ownership of it; no managed copy is cached.
		/// </summary>
		[Register ("UNAUTHENTICATED")]
		public static ErrorCode Unauthenticated => Java.Lang.Object.GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("UNAUTHENTICATED.Lse/nortenix/android/repository/NortenixNetworkError$ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);

		[Register ("UNHANDLED_ERROR")]
		public static ErrorCode UnhandledError => Java.Lang.Object.GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("UNHANDLED_ERROR.Lse/nortenix/android/repository/NortenixNetworkError$ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code gets instances only through the constants, ValueOf or Values
		/// and never constructs one.
		/// </summary>
		internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lse/nortenix/android/repository/NortenixNetworkError$ErrorCode;", "")]
		public static unsafe ErrorCode ValueOf (string p0)
		{
			// The Java string made from p0 is a local reference, freed in the finally block
			// whether valueOf returns or throws. Java's Enum.valueOf throws for a name that
			// matches no constant exactly, for example "unauthenticated" in lower case.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lse/nortenix/android/repository/NortenixNetworkError$ErrorCode;", __args);
				return Java.Lang.Object.GetObject<ErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lse/nortenix/android/repository/NortenixNetworkError$ErrorCode;", "")]
		public static unsafe ErrorCode[] Values ()
		{
			try {
				// values() returns a fresh Java array; GetArray converts it into a managed
				// ErrorCode[] and takes over the array's local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lse/nortenix/android/repository/NortenixNetworkError$ErrorCode;", null);
				return (ErrorCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (ErrorCode));
			} finally {
			}
		}
	}
}
