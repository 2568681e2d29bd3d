/*
 * Binds a one-method Java listener that reports a clicked position as an int. The invoker wraps a
 * Java implementation: it checks the handle's type, keeps a global reference to the object's
 * class, looks up the onBarClicked method ID on first call, and passes the position as a JNI int.
 * GetOnBarClicked_IHandler and n_OnBarClicked_I carry Java calls the other way, to a managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Commons.Views.Barchart
{
	[global::Android.Runtime.Register("se/nortenix/commons/views/barchart/OnBarClickListener", "", "SE.Nortenix.Commons.Views.Barchart.IOnBarClickListenerInvoker")]
	public interface IOnBarClickListener : IJavaObject, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The connector names GetOnBarClicked_IHandler on the invoker, so the method and type
		/// names in this string must match the code.
		/// </summary>
		[Register ("onBarClicked", "(I)V", "GetOnBarClicked_IHandler:SE.Nortenix.Commons.Views.Barchart.IOnBarClickListenerInvoker, FenteBex.Commons.Android")]

		void OnBarClicked (int position);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='se.nortenix.commons.views.barchart']/interface[@name='OnBarClickListener']"
	[global::Android.Runtime.Register ("se/nortenix/commons/views/barchart/OnBarClickListener", DoNotGenerateAcw=true)]
	internal class IOnBarClickListenerInvoker : global::Java.Lang.Object, IOnBarClickListener {

		/// <summary>
		/// Wraps a Java object that implements OnBarClickListener but has no managed peer. The Register
		/// connectors on IOnBarClickListener name the Get…Handler methods of this type as strings.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("se/nortenix/commons/views/barchart/OnBarClickListener", typeof (IOnBarClickListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, used by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The wrapped object's runtime class, not the interface class.
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A JNI global reference to the class of the wrapped object, owned by this instance.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Cached on the first OnBarClicked call, and zero until then.
		/// </summary>
		IntPtr id_onBarClicked_I;

		public static new global::SE.Nortenix.Commons.Views.Barchart.IOnBarClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Commons.Views.Barchart.IOnBarClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so an object that is not an OnBarClickListener
			// throws InvalidCastException naming its actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "se.nortenix.commons.views.barchart.OnBarClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Owned global reference, zeroed after deletion so that repeated Dispose calls delete
			// it only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnBarClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in this native frame.
			// The global copy lets later method calls keep using the class.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onBarClicked_I;
#pragma warning disable 0169
		static Delegate GetOnBarClicked_IHandler ()
		{
			// Wraps n_OnBarClicked_I on first request in a delegate shaped (env, this, int) and
			// caches it in a static field.
			if (cb_onBarClicked_I == null)
				cb_onBarClicked_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnBarClicked_I);
			return cb_onBarClicked_I;
		}

		static void n_OnBarClicked_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			// Resolves the managed peer for the borrowed Java handle, so any IOnBarClickListener
			// implementation can be reached this way.
			global::SE.Nortenix.Commons.Views.Barchart.IOnBarClickListener __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Commons.Views.Barchart.IOnBarClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBarClicked (position);
		}
#pragma warning restore 0169

		public unsafe void OnBarClicked (int position)
		{
			if (id_onBarClicked_I == IntPtr.Zero)
				id_onBarClicked_I = JNIEnv.GetMethodID (class_ref, "onBarClicked", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// An int creates no references, so unlike string arguments nothing needs freeing after
			// the call.
			__args [0] = new JValue (position);
			JNIEnv.CallVoidMethod (Handle, id_onBarClicked_I, __args);
		}
	}
}
