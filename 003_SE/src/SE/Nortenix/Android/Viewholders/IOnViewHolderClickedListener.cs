/*
 * Binds a Java listener that extends View.OnClickListener and adds an item-position callback, so
 * each side can call listeners implemented on the other. The invoker wraps a Java listener object:
 * it checks the handle's type, holds a global reference to the object's class, and resolves each
 * method ID on first use. The Get…Handler and n_… pairs carry Java calls the other way, turning
 * JNI handles into the managed peer and a View before calling the interface.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using SE.Nortenix.Android.Viewholders;

namespace SE.Nortenix.Android.Viewholders
{
	[global::Android.Runtime.Register("se/nortenix/android/viewholders/OnViewHolderClickedListener", "", "SE.Nortenix.Android.Viewholders.IOnViewHolderClickedListenerInvoker")]
	public interface IOnViewHolderClickedListener : global::Android.Views.View.IOnClickListener, IJavaObject, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// OnClick is redeclared here so that its connector points at the handler in this file's
		/// invoker.
		/// </summary>
		[global::Android.Runtime.Register("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler:SE.Nortenix.Android.Viewholders.IOnViewHolderClickedListenerInvoker, FenteBex.Commons.Android")]
		void OnClick(View view);

		/// <summary>
		/// The position is a plain int, so no conversion or reference handling is needed in either
		/// direction.
		/// </summary>
		[Register("onItemClicked", "(I)V", "GetOnItemClicked_IHandler:SE.Nortenix.Android.Viewholders.IOnViewHolderClickedListenerInvoker, FenteBex.Commons.Android")]
		void OnItemClicked(int position);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='se.nortenix.android.viewholders']/interface[@name='OnViewHolderClickedListener']"
	[global::Android.Runtime.Register ("se/nortenix/android/viewholders/OnViewHolderClickedListener", DoNotGenerateAcw=true)]
	internal class IOnViewHolderClickedListenerInvoker : global::Java.Lang.Object, IOnViewHolderClickedListener {

		/// <summary>
		/// Wraps a Java object that implements OnViewHolderClickedListener but has no managed peer. The Register
		/// connectors on IOnViewHolderClickedListener name the Get…Handler methods of this type as strings.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("se/nortenix/android/viewholders/OnViewHolderClickedListener", typeof (IOnViewHolderClickedListenerInvoker));

		/// <summary>
		/// Handle of the interface class, used by the instanceof check in Validate.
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
			// The same class reference that method IDs are resolved against.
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
		/// Per-instance method ID caches, which stay zero until each method's first call.
		/// </summary>
		IntPtr id_onClick_Landroid_view_View_;
		IntPtr id_onItemClicked_I;

		/// <summary>
		/// Hides the base GetObject with a version typed as this interface.
		/// </summary>
		public static new global::SE.Nortenix.Android.Viewholders.IOnViewHolderClickedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Viewholders.IOnViewHolderClickedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated in the base constructor argument, so a wrong Java type throws before the
			// wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "se.nortenix.android.viewholders.OnViewHolderClickedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the owned class reference once; zeroing the field prevents a second delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnViewHolderClickedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference is promoted to a global one so class_ref survives past this
			// frame, and then it is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the OnClick Register connector, and the runtime finds it by that
		/// name.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			// Created on first request and kept in a static field.
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::SE.Nortenix.Android.Viewholders.IOnViewHolderClickedListener __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Viewholders.IOnViewHolderClickedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The view handle is borrowed from the JNI frame, so it is wrapped with DoNotTransfer.
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (view!);
		}
#pragma warning restore 0169

		public unsafe void OnClick (View view)
		{
			if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
				id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			// The view's existing handle is passed directly, so no new local reference is made and
			// none needs freeing. A null view becomes a Java null.
			__args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onClick_Landroid_view_View_, __args);
		}

		static Delegate? cb_onItemClicked_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the onItemClicked connector string, so renaming it breaks that link.
		/// </summary>
		static Delegate GetOnItemClicked_IHandler ()
		{
			if (cb_onItemClicked_I == null)
				cb_onItemClicked_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnItemClicked_I);
			return cb_onItemClicked_I;
		}

		/// <summary>
		/// The int position passes through from Java unchanged.
		/// </summary>
		static void n_OnItemClicked_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::SE.Nortenix.Android.Viewholders.IOnViewHolderClickedListener __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Viewholders.IOnViewHolderClickedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnItemClicked (position);
		}
#pragma warning restore 0169

		public unsafe void OnItemClicked (int position)
		{
			if (id_onItemClicked_I == IntPtr.Zero)
				id_onItemClicked_I = JNIEnv.GetMethodID (class_ref, "onItemClicked", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// position goes into the JValue as a Java int with no range check.
			__args [0] = new JValue (position);
			JNIEnv.CallVoidMethod (Handle, id_onItemClicked_I, __args);
		}
	}
}
