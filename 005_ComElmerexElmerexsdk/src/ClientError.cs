/*
 * Managed peer for the Java exception com.elmerex.elmerexsdk.ClientError. Deriving from
 * Java.Lang.Exception lets it be thrown and caught in .NET like any Java throwable. No public
 * constructor is bound, so instances only wrap errors that Java created.
 */
using System;
using Android.Runtime;

namespace Com.Elmerex.Elmerexsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='ClientError']"
	[global::Android.Runtime.Register ("com/elmerex/elmerexsdk/ClientError", DoNotGenerateAcw=true)]
	public partial class ClientError : global::Java.Lang.Exception {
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
		/// Protected so subclasses such as PSPTimeoutError can wrap an existing Java error object.
		/// </summary>
		protected ClientError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the Java class name; class_ref and ThresholdClass read the Java class from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elmerex/elmerexsdk/ClientError", typeof (ClientError));
	}
}
