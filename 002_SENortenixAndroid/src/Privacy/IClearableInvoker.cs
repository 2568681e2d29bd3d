/*
 * Lets managed code call a Java object that implements Clearable, and routes Java calls to clear
 * on managed implementations back into them. The invoker checks the instance type before wrapping
 * and keeps a global reference to the object's runtime class. It looks up the clear method ID on
 * first use. Java reaches n_Clear through the delegate that GetClearHandler caches; n_Clear finds
 * the managed IClearable for the Java object and calls its Clear.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Android.Privacy {

	/// <java-name>
	///   se/nortenix/android/privacy/Clearable
	/// </java-name>
	[global::Android.Runtime.Register ("se/nortenix/android/privacy/Clearable", DoNotGenerateAcw=true)]
	internal partial class IClearableInvoker : global::Java.Lang.Object, global::SE.Nortenix.Android.Privacy.IClearable {
		/// <summary>
		/// Static member cache for the Clearable interface, used for the type check and the
		/// threshold type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/privacy/Clearable", typeof (IClearableInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own class. It is created in the constructor and
		/// deleted in Dispose, and method lookups use it, so it must be live whenever Clear is
		/// called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegate created once and then reused for every native call to clear.
		/// </summary>
		static Delegate? cb_clear;

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear is null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Entry point for Java. It resolves the managed object behind native__this without taking
		/// over the reference, then calls its Clear.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::SE.Nortenix.Android.Privacy.IClearable __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Privacy.IClearable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for clear on class_ref. It stays zero until the first Clear call.
		/// </summary>
		IntPtr id_clear;

		/// <summary>
		/// Handle of the Clearable interface class, used by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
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
			// Returns the object's concrete class rather than the interface, so the base works
			// with the actual Java type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:AotUnfriendlyApi", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java handle as IClearable through the runtime's object lookup. Transfer decides
		/// who owns the handle.
		/// </summary>
		public static new global::SE.Nortenix.Android.Privacy.IClearable? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Privacy.IClearable> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so it executes before any wrapper exists. A
		/// handle whose object does not implement Clearable throws InvalidCastException, naming the
		/// object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "se.nortenix.android.privacy.Clearable"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes it, so a second Dispose skips the delete.
		/// The base then releases the object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference. It is promoted to a global one that lives as
		/// long as the wrapper, and the local one is deleted straight away.
		/// </summary>
		public IClearableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		public void Clear ()
		{
			// Looks up the ID only once per invoker. The call dispatches virtually on the Java
			// object, so the implementing class's clear runs.
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clear);
		}
	}
}
