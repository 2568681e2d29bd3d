/*
 * Exposes the Java class SDKAPIKt as a managed type that carries only JNI plumbing: class_ref, the
 * peer-member table and the threshold properties all read from _members, and there are no callable
 * members.
 */
using System;
using Android.Runtime;

namespace Com.Elmerex.Elmerexsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='SDKAPIKt']"
	[global::Android.Runtime.Register ("com/elmerex/elmerexsdk/SDKAPIKt", DoNotGenerateAcw=true)]
	public sealed partial class SDKAPIKt : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal only, so instances arise solely from wrapping an existing Java reference.
		/// </summary>
		internal SDKAPIKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elmerex/elmerexsdk/SDKAPIKt", typeof (SDKAPIKt));
	}
}
