/*
 * Lets managed code call a Java object's three executor getters through JNI, after checking at
 * construction that the object implements se/nortenix/android/AppExecutors. The constructor pins
 * the object's runtime class in a global reference. Each getter looks up its Java method ID on
 * that class on first use and caches it per instance, and Dispose releases the class reference.
 * The static n_ methods and their handler getters work the other way: Java calls into a managed
 * implementation and gets the result back as a local JNI reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace SE.Nortenix.Android;

/// <summary>
/// Wraps a Java object that implements se.nortenix.android.AppExecutors so managed code can call its
/// three executor getters.
/// </summary>
[global::Android.Runtime.Register ("se/nortenix/android/AppExecutors", DoNotGenerateAcw=true)]
internal class IAppExecutorsInvoker : global::Java.Lang.Object, IAppExecutors {
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/AppExecutors", typeof (IAppExecutorsInvoker));

	/// <summary>
	/// Global reference to the wrapped object's own runtime class, not the interface; method IDs
	/// are resolved against it. It is zero after Dispose.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Callback delegates are static, so they are built once and shared by all instances; method
	/// IDs are kept per instance because they are looked up on each instance's class_ref.
	/// </summary>
	static Delegate cb_getBackgroundExecutor;
	IntPtr id_getBackgroundExecutor;
	static Delegate cb_getMainThreadExecutor;
	IntPtr id_getMainThreadExecutor;
	static Delegate cb_getNetworkExecutor;
	IntPtr id_getNetworkExecutor;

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

	public static IAppExecutors GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IAppExecutors> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// An object that is not an AppExecutors makes this throw before the base constructor
		// stores the handle, so no wrapper is created for it.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'se.nortenix.android.AppExecutors'.");
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// The guard and the zeroing mean a second Dispose does not delete the global reference
		// twice.
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IAppExecutorsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass yields a local reference that is valid only in the current JNI frame, so
		// it is promoted to a global one and the local is freed at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate GetGetBackgroundExecutorHandler ()
	{
		if (cb_getBackgroundExecutor == null)
			cb_getBackgroundExecutor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBackgroundExecutor));
		return cb_getBackgroundExecutor;
	}

	static IntPtr n_GetBackgroundExecutor (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the handle belongs to the Java caller and the wrapper must not
		// release it; the local reference returned below is for Java to own.
		var __this = global::Java.Lang.Object.GetObject<IAppExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.BackgroundExecutor);
	}

	public global::Java.Util.Concurrent.IExecutor BackgroundExecutor {
		get {
			// The lookup runs only while the cached ID is zero, so the first read pays for
			// GetMethodID and later reads reuse the ID.
			if (id_getBackgroundExecutor == IntPtr.Zero)
				id_getBackgroundExecutor = JNIEnv.GetMethodID (class_ref, "getBackgroundExecutor", "()Ljava/util/concurrent/Executor;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// wrapper, which releases it; the other two getters follow the same pattern.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (JNIEnv.CallObjectMethod (Handle, id_getBackgroundExecutor), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetMainThreadExecutorHandler ()
	{
		if (cb_getMainThreadExecutor == null)
			cb_getMainThreadExecutor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMainThreadExecutor));
		return cb_getMainThreadExecutor;
	}

	static IntPtr n_GetMainThreadExecutor (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<IAppExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.MainThreadExecutor);
	}

	public global::Java.Util.Concurrent.IExecutor MainThreadExecutor {
		get {
			if (id_getMainThreadExecutor == IntPtr.Zero)
				id_getMainThreadExecutor = JNIEnv.GetMethodID (class_ref, "getMainThreadExecutor", "()Ljava/util/concurrent/Executor;");
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (JNIEnv.CallObjectMethod (Handle, id_getMainThreadExecutor), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetNetworkExecutorHandler ()
	{
		if (cb_getNetworkExecutor == null)
			cb_getNetworkExecutor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNetworkExecutor));
		return cb_getNetworkExecutor;
	}

	static IntPtr n_GetNetworkExecutor (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<IAppExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.NetworkExecutor);
	}

	public global::Java.Util.Concurrent.IExecutor NetworkExecutor {
		get {
			if (id_getNetworkExecutor == IntPtr.Zero)
				id_getNetworkExecutor = JNIEnv.GetMethodID (class_ref, "getNetworkExecutor", "()Ljava/util/concurrent/Executor;");
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (JNIEnv.CallObjectMethod (Handle, id_getNetworkExecutor), JniHandleOwnership.TransferLocalRef);
		}
	}
}
