/*
 * Binds the Java class LiveDataObserverExtensionKt to a managed type without exposing any of its
 * methods here. It holds only the shared member cache, read-only accessors onto that cache, and
 * the constructor the runtime uses to wrap a Java reference of this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Android.Livedata {

	[global::Android.Runtime.Register ("se/nortenix/android/livedata/LiveDataObserverExtensionKt", DoNotGenerateAcw=true)]
	public sealed partial class LiveDataObserverExtensionKt : global::Java.Lang.Object {
		/// <summary>
		/// One cache per type, built from the JNI class name. The class handle, ThresholdClass and
		/// ThresholdType are all read from it, so the name must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("se/nortenix/android/livedata/LiveDataObserverExtensionKt", typeof (LiveDataObserverExtensionKt));

		/// <summary>
		/// Returns the handle of the cached Java class. Callers borrow it and must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the same cache to the Java.Lang.Object base, so its own member lookups use this
		/// type's Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:AotUnfriendlyApi", Justification = "_members.JniPeerType does not have [PreserveAttribute(AllMembers = true)] applied to it.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class that the base treats as this binding's own.
		/// </summary>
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
		/// Wraps a Java object that already exists. With no public constructor, managed code cannot
		/// create new instances of this class through this type.
		/// </summary>
		internal LiveDataObserverExtensionKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
