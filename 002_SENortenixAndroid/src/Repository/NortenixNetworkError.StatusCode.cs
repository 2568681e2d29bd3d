/*
 * Wraps the Java inner class NortenixNetworkError$StatusCode, whose Java constructor takes the
 * outer NortenixNetworkError, and exposes its int value(). Value dispatches virtually into Java.
 * GetValueHandler and n_Value let a Java call of value() run a managed override in a subclass.
 */
#nullable enable

using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace SE.Nortenix.Android.Repository;

public partial class NortenixNetworkError {

	/// <summary>
	/// Detailed status code associated with a given <see cref="NortenixNetworkError"/>.
	/// </summary>
	[global::Android.Runtime.Register ("se/nortenix/android/repository/NortenixNetworkError$StatusCode", DoNotGenerateAcw=true)]
	public class StatusCode : Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/repository/NortenixNetworkError$StatusCode", typeof (StatusCode));

		/// <summary>
		/// Created on the first request and reused after that; null until then.
		/// </summary>
		static Delegate? cb_value;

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

		protected StatusCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lse/nortenix/android/repository/NortenixNetworkError;)V", "")]
		public unsafe StatusCode (NortenixNetworkError __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The inner class constructor takes the outer instance first, e.g.
			// "(Lse/nortenix/android/repository/NortenixNetworkError;)V".
			string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

			// Skips creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null outer instance is passed as a zero handle; otherwise the outer object's
				// handle is read through its Throwable base.
				__args [0] = new global::Java.Interop.JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) __self).Handle);
				// The order matters: StartCreateInstance allocates the Java object and SetHandle
				// binds it to this wrapper. Only then does FinishCreateInstance run the Java
				// constructor, so the peer is bound before that constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps __self reachable until the JNI call has used its handle.
				GC.KeepAlive (__self);
			}
		}

		static Delegate GetValueHandler ()
		{
			if (cb_value == null)
				cb_value = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_Value));
			return cb_value;
		}

		static int n_Value (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of this, hence DoNotTransfer; the trailing ! asserts
			// that a wrapper is found.
			var __this = Java.Lang.Object.GetObject<StatusCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Value ();
		}

		/// <summary>
		/// Returns the associated value for the status code.
		/// </summary>
		/// <returns>The associated status code as an integer.</returns>
		[Register ("value", "()I", "GetValueHandler")] 
		public virtual unsafe int Value() {
			// Virtual call to the Java int value().
			return _members.InstanceMethods.InvokeVirtualInt32Method("value.()I", this, null);
		}
	}
}
