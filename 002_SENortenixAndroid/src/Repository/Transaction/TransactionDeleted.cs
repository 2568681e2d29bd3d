/*
 * Exposes the Java singleton TransactionDeleted, a TransactionResult subtype, to managed code.
 * Instances come only from the Java INSTANCE field, because the only constructor is internal and
 * wraps an existing reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace SE.Nortenix.Android.Repository.Transaction;

[global::Android.Runtime.Register ("se/nortenix/android/repository/transaction/TransactionDeleted", DoNotGenerateAcw=true)]
public sealed class TransactionDeleted : TransactionResult {
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/repository/transaction/TransactionDeleted", typeof (TransactionDeleted));

	[Register ("INSTANCE")]
	public static TransactionDeleted Instance {
		get {
            // Every read fetches INSTANCE from Java again and wraps the returned local reference,
            // taking ownership of it; nothing is cached on the managed side.
            return Java.Lang.Object.GetObject<TransactionDeleted>(_members.StaticFields.GetObjectValue("INSTANCE.Lse/nortenix/android/repository/transaction/TransactionDeleted;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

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
	/// Takes an existing Java reference; transfer decides whether this wrapper releases it.
	/// </summary>
	internal TransactionDeleted (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
