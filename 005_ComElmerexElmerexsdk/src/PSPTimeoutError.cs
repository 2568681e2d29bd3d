/*
 * Wraps the Java error class PSPTimeoutError, a subclass of ClientError, so managed code can
 * create one with a message or receive one from Java. Each constructor attaches the managed object
 * to a Java peer, and every JNI lookup goes through the shared static _members table.
 */
using System;
using Android.Runtime;

namespace Com.Elmerex.Elmerexsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='PSPTimeoutError']"
	[global::Android.Runtime.Register ("com/elmerex/elmerexsdk/PSPTimeoutError", DoNotGenerateAcw=true)]
	public partial class PSPTimeoutError : global::Com.Elmerex.Elmerexsdk.ClientError {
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
		/// Used when a Java reference already exists; transfer tells the wrapper whether it takes
		/// ownership of that reference.
		/// </summary>
		protected PSPTimeoutError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='PSPTimeoutError']/constructor[@name='PSPTimeoutError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PSPTimeoutError (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so creating another Java
			// object here would leave one of them orphaned.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java string is a local reference and is freed even when construction throws,
				// so repeated creation does not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elmerex/elmerexsdk/PSPTimeoutError", typeof (PSPTimeoutError));
	}
}
