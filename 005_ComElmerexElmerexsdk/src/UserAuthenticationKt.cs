/*
 * Exposes the Java class UserAuthenticationKt as a managed type with no callable members; its
 * class reference, peer-member table and threshold properties all come from the single static
 * _members.
 */
using System;
using Android.Runtime;

namespace Com.Elmerex.Elmerexsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='UserAuthenticationKt']"
	[global::Android.Runtime.Register ("com/elmerex/elmerexsdk/UserAuthenticationKt", DoNotGenerateAcw=true)]
	public sealed partial class UserAuthenticationKt : global::Java.Lang.Object {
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
		/// Internal, so other managed code cannot create one; instances exist only as wrappers of
		/// an existing Java reference.
		/// </summary>
		internal UserAuthenticationKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elmerex/elmerexsdk/UserAuthenticationKt", typeof (UserAuthenticationKt));
	}
}
