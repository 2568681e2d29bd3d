/*
 * Abstract managed peer for the Java TransactionResult. .NET code never creates one itself: it
 * only wraps Java objects of concrete subclasses through the handle constructor. Every JNI lookup
 * goes through the one static _members table, keyed by the Java class name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace SE.Nortenix.Android.Repository.Transaction;

/// <summary>
/// Base of the results a transaction operation reports, such as <see cref="TransactionDeleted"/>.
/// </summary>
[global::Android.Runtime.Register ("se/nortenix/android/repository/transaction/TransactionResult", DoNotGenerateAcw=true)]
public abstract class TransactionResult : Java.Lang.Object {
	/// <summary>
	/// Built once per type; it finds and caches the Java class that class_ref and ThresholdClass
	/// read, plus the member IDs it looks up.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/repository/transaction/TransactionResult", typeof (TransactionResult));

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

	/// <summary>
	/// Wraps an existing Java reference; transfer says whether this peer takes over that reference
	/// or keeps its own copy.
	/// </summary>
	protected TransactionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
