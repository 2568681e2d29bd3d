/*
 * Forwards exception reports from managed code to a Java object implementing
 * se/nortenix/android/repository/ExceptionTracker, and routes Java calls back into a managed
 * implementation. Construction validates the object's type and pins its runtime class in a global
 * reference that Dispose releases. ExceptionThrown resolves its method ID from that class on the
 * first call and passes its argument as a short-lived local reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace SE.Nortenix.Android.Repository;

/// <summary>
/// Wraps a Java object that implements se.nortenix.android.repository.ExceptionTracker.
/// </summary>
[global::Android.Runtime.Register ("se/nortenix/android/repository/ExceptionTracker", DoNotGenerateAcw=true)]
internal class IExceptionTrackerInvoker : global::Java.Lang.Object, IExceptionTracker {
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/repository/ExceptionTracker", typeof (IExceptionTrackerInvoker));

	/// <summary>
	/// Global reference to the wrapped object's runtime class; Dispose releases it and sets it back
	/// to zero.
	/// </summary>
	IntPtr class_ref;

	static Delegate cb_exceptionThrown_Ljava_lang_Exception_;
	IntPtr id_exceptionThrown_Ljava_lang_Exception_;

	static IntPtr java_class_ref {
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
		get { return class_ref; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public static IExceptionTracker GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IExceptionTracker> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// When the handle's object is not an ExceptionTracker, this throws InvalidCastException
		// naming the real Java class, before the base constructor takes the handle.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'se.nortenix.android.repository.ExceptionTracker'.");
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IExceptionTrackerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate GetExceptionThrown_Ljava_lang_Exception_Handler ()
	{
		// Built once and shared by every instance, so every later request returns the same
		// delegate.
		if (cb_exceptionThrown_Ljava_lang_Exception_ == null)
			cb_exceptionThrown_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ExceptionThrown_Ljava_lang_Exception_));
		return cb_exceptionThrown_Ljava_lang_Exception_;
	}

	static void n_ExceptionThrown_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<IExceptionTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Both this and the exception are borrowed from the Java caller, hence DoNotTransfer for
		// each.
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.ExceptionThrown (p0);
	}

	public unsafe void ExceptionThrown (global::Java.Lang.Object p0)
	{
		if (id_exceptionThrown_Ljava_lang_Exception_ == IntPtr.Zero)
			id_exceptionThrown_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "exceptionThrown", "(Ljava/lang/Exception;)V");
		// The argument goes into a one-slot JValue array on the stack. The local reference made
		// here is deleted after the call so that repeated reports do not pile up local references.
		IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_p0);
		JNIEnv.CallVoidMethod (Handle, id_exceptionThrown_Ljava_lang_Exception_, __args);
		JNIEnv.DeleteLocalRef (native_p0);
	}
}
