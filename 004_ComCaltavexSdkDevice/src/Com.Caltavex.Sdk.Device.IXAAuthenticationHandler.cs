/*
 * Connects a Java callback interface with three notifications (an int on each attempt, a byte
 * array on completion, and an int plus text on failure) to C# in both directions. When Java calls
 * into a managed implementation, the static n_ methods wrap the incoming JNI handles and forward
 * to it; the getters named in the interface's Register attributes hand those methods out as lazily
 * created, cached delegates. When managed code calls a Java implementation, the invoker class
 * wraps the Java object, checks its type, and keeps a global reference to its class. Each invoker
 * call looks up its method ID against that class once, then calls through JNI. The delegate types
 * at the top give the native signatures of those callbacks.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Com.Caltavex.Sdk.Device;

internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);

internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);

internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);

internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);

internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);

internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

internal delegate IntPtr _JniMarshal_PPLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);

/// <summary>
/// Native shape of n_OnAuthenticationAttempt_I: environment, receiver, and one int, returning
/// nothing.
/// </summary>
internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);

internal delegate void _JniMarshal_PPIL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);

namespace Com.Caltavex.Sdk.Device {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAAuthenticationHandler']"
	[Register ("com/caltavex/sdk/device/IXAAuthenticationHandler", "", "Com.Caltavex.Sdk.Device.IXAAuthenticationHandlerInvoker")]
	public interface IXAAuthenticationHandler : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAAuthenticationHandler']/method[@name='onAuthenticationAttempt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAuthenticationAttempt", "(I)V", "GetOnAuthenticationAttempt_IHandler:Com.Caltavex.Sdk.Device.IXAAuthenticationHandlerInvoker, Caltavex.Sdk.Device.Bindings.Android")]
		void OnAuthenticationAttempt (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAAuthenticationHandler']/method[@name='onAuthenticationComplete' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onAuthenticationComplete", "([B)V", "GetOnAuthenticationComplete_arrayBHandler:Com.Caltavex.Sdk.Device.IXAAuthenticationHandlerInvoker, Caltavex.Sdk.Device.Bindings.Android")]
		void OnAuthenticationComplete (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAAuthenticationHandler']/method[@name='onAuthenticationFailed' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.CharSequence']]"
		[Register ("onAuthenticationFailed", "(ILjava/lang/CharSequence;)V", "GetOnAuthenticationFailed_ILjava_lang_CharSequence_Handler:Com.Caltavex.Sdk.Device.IXAAuthenticationHandlerInvoker, Caltavex.Sdk.Device.Bindings.Android")]
		void OnAuthenticationFailed (int p0, Java.Lang.ICharSequence p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAAuthenticationHandler']"
	[Register ("com/caltavex/sdk/device/IXAAuthenticationHandler", DoNotGenerateAcw=true)]
	internal partial class IXAAuthenticationHandlerInvoker : global::Java.Lang.Object, IXAAuthenticationHandler {
		/// <summary>
		/// Shared per-type JNI metadata; java_class_ref, JniPeerMembers and ThresholdType all read
		/// from this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caltavex/sdk/device/IXAAuthenticationHandler", typeof (IXAAuthenticationHandlerInvoker));

		/// <summary>
		/// The interface's own class reference, used only by Validate's instance check, unlike
		/// class_ref, which is the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class of the wrapped Java object, not the interface, so method IDs resolve against the
		/// concrete Java type. A global reference owned by this instance and released in Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle; transfer decides whether the wrapper takes
		/// ownership of the reference it is given.
		/// </summary>
		public static global::Com.Caltavex.Sdk.Device.IXAAuthenticationHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAAuthenticationHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle of another Java type before any wrapper exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.caltavex.sdk.device.IXAAuthenticationHandler'.");
			return handle;
		}

		/// <summary>
		/// class_ref is reset to zero after deletion so that a second Dispose skips the delete
		/// instead of releasing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base constructor argument, so a wrongly typed handle throws before
		/// the base class wraps it.
		/// </summary>
		public IXAAuthenticationHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only in the current JNI frame; it is
			// promoted to a global one so method lookups keep working on later calls, then the
			// local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached once per process; the getter below creates it on first request and returns the
		/// same delegate afterwards.
		/// </summary>
		static Delegate? cb_onAuthenticationAttempt_I;
#pragma warning disable 0169
		static Delegate GetOnAuthenticationAttempt_IHandler ()
		{
			if (cb_onAuthenticationAttempt_I == null)
				cb_onAuthenticationAttempt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnAuthenticationAttempt_I);
			return cb_onAuthenticationAttempt_I;
		}

		/// <summary>
		/// Entry point when Java calls the method on a managed implementation; DoNotTransfer leaves
		/// ownership of the receiver reference with the Java caller.
		/// </summary>
		static void n_OnAuthenticationAttempt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAAuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAuthenticationAttempt (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not yet resolved; the ID is looked up against class_ref on first use and
		/// reused for this instance after that.
		/// </summary>
		IntPtr id_onAuthenticationAttempt_I;
		public unsafe void OnAuthenticationAttempt (int p0)
		{
			if (id_onAuthenticationAttempt_I == IntPtr.Zero)
				id_onAuthenticationAttempt_I = JNIEnv.GetMethodID (class_ref, "onAuthenticationAttempt", "(I)V");
			// One JValue slot per Java parameter, held on the stack only for the duration of the
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onAuthenticationAttempt_I, __args);
		}

		static Delegate? cb_onAuthenticationComplete_arrayB;
#pragma warning disable 0169
		static Delegate GetOnAuthenticationComplete_arrayBHandler ()
		{
			if (cb_onAuthenticationComplete_arrayB == null)
				cb_onAuthenticationComplete_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAuthenticationComplete_arrayB);
			return cb_onAuthenticationComplete_arrayB;
		}

		/// <summary>
		/// The Java array is copied into a new managed byte[] before the handler runs.
		/// </summary>
		static void n_OnAuthenticationComplete_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAAuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnAuthenticationComplete (p0!);
			// Writes any changes the handler made to the managed copy back into the Java array, so
			// the Java caller sees them; when p0 is null the copy-back is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_onAuthenticationComplete_arrayB;
		public unsafe void OnAuthenticationComplete (byte[] p0)
		{
			if (id_onAuthenticationComplete_arrayB == IntPtr.Zero)
				id_onAuthenticationComplete_arrayB = JNIEnv.GetMethodID (class_ref, "onAuthenticationComplete", "([B)V");
			// The managed array is copied into a new Java array, because Java cannot read managed
			// memory directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onAuthenticationComplete_arrayB, __args);
			// After the call, changes the Java side made to its array are copied back into the
			// caller's byte[], and then the local reference to the Java array is freed.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_onAuthenticationFailed_ILjava_lang_CharSequence_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for onAuthenticationFailed the same way as the two getters above:
		/// it creates the delegate on first request and caches it.
		/// </summary>
		static Delegate GetOnAuthenticationFailed_ILjava_lang_CharSequence_Handler ()
		{
			if (cb_onAuthenticationFailed_ILjava_lang_CharSequence_ == null)
				cb_onAuthenticationFailed_ILjava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnAuthenticationFailed_ILjava_lang_CharSequence_);
			return cb_onAuthenticationFailed_ILjava_lang_CharSequence_;
		}

		/// <summary>
		/// The int arrives as a plain value; only the text argument needs wrapping as a managed
		/// object.
		/// </summary>
		static void n_OnAuthenticationFailed_ILjava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAAuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The message arrives as a java.lang.CharSequence, a Java string on the host.
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAuthenticationFailed (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onAuthenticationFailed_ILjava_lang_CharSequence_;
		/// <summary>
		/// The text is passed to Java as the handle of the managed wrapper, so p1 must be a
		/// Java-backed ICharSequence.
		/// </summary>
		public unsafe void OnAuthenticationFailed (int p0, global::Java.Lang.ICharSequence p1)
		{
			if (id_onAuthenticationFailed_ILjava_lang_CharSequence_ == IntPtr.Zero)
				id_onAuthenticationFailed_ILjava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "onAuthenticationFailed", "(ILjava/lang/CharSequence;)V");
			// Two slots, filled in Java parameter order: the int first, then the text reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onAuthenticationFailed_ILjava_lang_CharSequence_, __args);
		}
	}
}
