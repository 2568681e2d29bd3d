/*
 * Wraps a Java AccountRepository and exposes its refresh operation, which satisfies the managed
 * IRefreshable interface. The repository can therefore be handled wherever a refreshable is
 * expected. Instances come only from Java through the internal wrapping constructor. The single
 * method forwards straight to Java, with no arguments and no result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Android.Repository.Account {

	/// <java-name>
	///   se/nortenix/android/repository/account/AccountRepository
	/// </java-name>
	[global::Android.Runtime.Register ("se/nortenix/android/repository/account/AccountRepository", DoNotGenerateAcw=true)]
	public sealed partial class AccountRepository : global::Java.Lang.Object, global::SE.Nortenix.Android.Repository.Service.IRefreshable {
		/// <summary>
		/// Member cache for the Java AccountRepository class. Refresh resolves its method ID here
		/// on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/repository/account/AccountRepository", typeof (AccountRepository));

		/// <summary>
		/// Borrowed handle of the Java class, owned by the cache.
		/// </summary>
		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:AotUnfriendlyApi", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor. Managed code gets an instance by wrapping a Java object, with
		/// transfer deciding who owns the reference.
		/// </summary>
		internal AccountRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls refresh on the Java object through InvokeAbstractVoidMethod, which dispatches
		/// virtually, so the Java object's own class decides which refresh runs. No arguments are
		/// passed, and a Java exception reaches the caller as an exception.
		/// </summary>
		[global::Android.Runtime.Register ("refresh", "()V", "")]
		public unsafe void Refresh ()
		{
			const string __id = "refresh.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
