/*
 * Wraps a Java object that implements the ApplicationScoped annotation interface, so managed code
 * can call its methods. Construction checks the handle's Java type and then keeps a global
 * reference to the object's runtime class. Each managed method looks up its JNI method ID on that
 * class once and reuses it. The static Get…Handler and n_… pairs work in the other direction: they
 * resolve the managed peer for a Java handle and call its matching member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Android.DI.Application {

	[global::Android.Runtime.Register ("se/nortenix/android/di/application/ApplicationScoped", DoNotGenerateAcw=true)]
	internal class IApplicationScopedInvoker : global::Java.Lang.Object, global::SE.Nortenix.Android.DI.Application.IApplicationScoped {

		/// <summary>
		/// Binds the annotation's JNI name to this type. Its peer type handle feeds the instance
		/// check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/di/application/ApplicationScoped", typeof (IApplicationScopedInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class. It is created in the constructor,
		/// released in Dispose, and used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		public static global::SE.Nortenix.Android.DI.Application.IApplicationScoped? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.DI.Application.IApplicationScoped> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor argument, so a handle of the wrong Java type throws
			// InvalidCastException before any peer state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'se.nortenix.android.di.application.ApplicationScoped'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion stops a second Dispose call from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	public IApplicationScopedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that lasts only until the current native frame
		// returns. It is therefore promoted to a global reference, and the local one is freed at
		// once.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

		static Delegate? cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			// The delegate is created once and kept in a static field, so every request receives
			// the same wrapped instance.
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::SE.Nortenix.Android.DI.Application.IApplicationScoped __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.DI.Application.IApplicationScoped> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives a fresh local reference, which Java receives as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		public global::Java.Lang.Class? AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// The method ID is cached per instance on first use. The returned local reference is
			// handed over with TransferLocalRef, so the wrapper takes ownership of it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::SE.Nortenix.Android.DI.Application.IApplicationScoped __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.DI.Application.IApplicationScoped> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument handle is borrowed from the JNI call, so it is wrapped with
			// DoNotTransfer and left for Java to release.
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Equals (obj);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the object's handle in a one-slot array that lives on the stack
			// only for this call.
			__args [0] = new JValue (obj);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		static Delegate? cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::SE.Nortenix.Android.DI.Application.IApplicationScoped __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.DI.Application.IApplicationScoped> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		/// <summary>
		/// Declared without override, so it is reached through the interface or this type. It calls
		/// hashCode on the wrapped Java object.
		/// </summary>
		public int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		static Delegate? cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::SE.Nortenix.Android.DI.Application.IApplicationScoped __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.DI.Application.IApplicationScoped> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a local reference that is returned to Java as the method's result.
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		public unsafe string? ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString convert the returned java.lang.String and then free
			// its local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

	}
}
