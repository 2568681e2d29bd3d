/*
 * Lets managed code run the Java-side static onClick helper for a view-holder click listener.
 * OnClick turns a listener and a View into JNI handles and makes a static void call on the Java
 * class that _members names; the handle properties read that same table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Android.Viewholders {
	// Metadata.xml XPath class reference: path="/api/package[@name='se.nortenix.android.viewholders']/class[@name='OnViewHolderClickedListener.DefaultImpls']"
	[global::Android.Runtime.Register ("se/nortenix/android/viewholders/OnViewHolderClickedListener$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed partial class OnViewHolderClickedListenerDefaultImpls : global::Java.Lang.Object {

	/// <summary>
	/// Pairs the Java class path with this managed type. The class handle, the threshold properties
	/// and the onClick call all resolve through this one static table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/viewholders/OnViewHolderClickedListener$DefaultImpls", typeof (OnViewHolderClickedListenerDefaultImpls));
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal OnViewHolderClickedListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// AUTO-GENERATED: class { static void onClick (se.nortenix.android.viewholders.OnViewHolderClickedListener p0, android.view.View p1)}
		[Register ("onClick", "(Lse/nortenix/android/viewholders/OnViewHolderClickedListener;Landroid/view/View;)V", "")]
		public static unsafe void OnClick (global::SE.Nortenix.Android.Viewholders.IOnViewHolderClickedListener p0, global::Android.Views.View p1)
		{
			try {
				// Slot order must follow the Java signature: the listener first, then the View. A
				// null argument becomes IntPtr.Zero, which Java sees as null. A non-null listener
				// must derive from Java.Lang.Object, or the cast throws InvalidCastException
				// before any call is made.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onClick.(Lse/nortenix/android/viewholders/OnViewHolderClickedListener;Landroid/view/View;)V", __args);
			} finally {
				// Keeps both wrappers reachable until the call returns, so their Java handles
				// cannot be released while Java still uses them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
