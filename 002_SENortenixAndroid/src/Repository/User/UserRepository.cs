/*
 * Wraps the Java UserRepository so managed code can start its two refresh operations. Instances
 * come only from existing Java references, because the single constructor is internal.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace SE.Nortenix.Android.Repository.User;

[global::Android.Runtime.Register ("se/nortenix/android/repository/user/UserRepository", DoNotGenerateAcw=true)]
public sealed class UserRepository : Java.Lang.Object {
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/repository/user/UserRepository", typeof (UserRepository));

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

	internal UserRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register ("refresh", "()V", "")]
	public unsafe void Refresh ()
	{
		try {
			// A nonvirtual call: it runs UserRepository's own refresh() and skips Java virtual
			// dispatch, which fits a sealed wrapper with no managed overrides.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("refresh.()V", this, null);
		} finally {
		}
	}

	[Register ("refreshState", "()V", "")]
	public unsafe void RefreshState ()
	{
		try {
			// Same nonvirtual pattern as Refresh, calling refreshState() with no arguments and no
			// return value.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("refreshState.()V", this, null);
		} finally {
		}
	}
}
