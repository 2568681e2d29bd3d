/*
 * Wraps the Java exception NortenixNetworkError, a RuntimeException that carries a backend
 * message, an ErrorCode and a StatusCode; the nested types live in the other parts of this partial
 * class. Managed callers read these values through virtual JNI calls, so overrides in Java
 * subclasses apply. Each static n_ method, reached through its cached handler delegate, does the
 * reverse: it lets Java read a managed override and hands the result back as a new local
 * reference. The public constructor wraps a Java cause Throwable and creates the Java object only
 * when none is attached yet.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace SE.Nortenix.Android.Repository;

[global::Android.Runtime.Register ("se/nortenix/android/repository/NortenixNetworkError", DoNotGenerateAcw=true)]
public partial class NortenixNetworkError : Java.Lang.RuntimeException {
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/repository/NortenixNetworkError", typeof (NortenixNetworkError));

	/// <summary>
	/// Handler delegates, each built on the first request and then reused by every instance.
	/// </summary>
	static Delegate cb_getBackendMessage;
	static Delegate cb_getErrorCode;
	static Delegate cb_getStatusCode;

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
	/// Wraps an existing Java reference; transfer says whether this wrapper takes over releasing
	/// it.
	/// </summary>
	protected NortenixNetworkError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
	public unsafe NortenixNetworkError (global::Java.Lang.Throwable p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "(Ljava/lang/Throwable;)V";

		if (Handle != IntPtr.Zero)
			return;

		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null cause is passed as a zero handle, which gives the Java exception no cause.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// Creation is split so that SetHandle binds the new Java object to this wrapper before
			// FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps p0 reachable until its handle has been passed to Java.
			GC.KeepAlive (p0);
		}
	}

	static Delegate GetGetBackendMessageHandler ()
	{
		if (cb_getBackendMessage == null)
			cb_getBackendMessage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBackendMessage));
		return cb_getBackendMessage;
	}

	static IntPtr n_GetBackendMessage (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<NortenixNetworkError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Converts the managed string into a new Java string local reference, which Java takes
		// over.
		return JNIEnv.NewString (__this.BackendMessage);
	}

    /// <summary>
    /// Get the backend supplied exception message that was supplied in the HTTP response.
    /// </summary>
    /// <returns>the backend supplied message.</returns>
	public virtual unsafe string BackendMessage {
		[Register ("getBackendMessage", "()Ljava/lang/String;", "GetGetBackendMessageHandler")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBackendMessage.()Ljava/lang/String;", this, null);
				// GetString copies the Java string into a managed one and, because of
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	static Delegate GetGetErrorCodeHandler ()
	{
		if (cb_getErrorCode == null)
			cb_getErrorCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetErrorCode));
		return cb_getErrorCode;
	}

	static IntPtr n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<NortenixNetworkError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetErrorCode ());
	}

	[Register ("getErrorCode", "()Lse/nortenix/android/repository/NortenixNetworkError$ErrorCode;", "GetGetErrorCodeHandler")]
	public virtual unsafe NortenixNetworkError.ErrorCode GetErrorCode ()
	{
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getErrorCode.()Lse/nortenix/android/repository/NortenixNetworkError$ErrorCode;", this, null);
			// Wraps the returned ErrorCode for managed use, handing the call's local reference to
			// the wrapper.
			return global::Java.Lang.Object.GetObject<NortenixNetworkError.ErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	static Delegate GetGetStatusCodeHandler ()
	{
		if (cb_getStatusCode == null)
			cb_getStatusCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetStatusCode));
		return cb_getStatusCode;
	}

	static IntPtr n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<NortenixNetworkError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetStatusCode ());
	}

	[Register ("getStatusCode", "()Lse/nortenix/android/repository/NortenixNetworkError$StatusCode;", "GetGetStatusCodeHandler")]
	public virtual unsafe NortenixNetworkError.StatusCode GetStatusCode ()
	{
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStatusCode.()Lse/nortenix/android/repository/NortenixNetworkError$StatusCode;", this, null);
			// The StatusCode wrapper takes ownership of the returned local reference; its number
			// is read through StatusCode.Value.
			return global::Java.Lang.Object.GetObject<NortenixNetworkError.StatusCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
}
