/*
 * Managed peer for the Java class com.elmerex.elmerexsdk.AuthenticationParams, with only its
 * no-argument constructor bound. A new .NET instance creates its Java object through JNI in three
 * ordered steps. The protected handle constructor instead wraps an object that Java already made.
 * All member lookups use the one static _members table.
 */
using System;
using Android.Runtime;

namespace Com.Elmerex.Elmerexsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='AuthenticationParams']"
	[global::Android.Runtime.Register ("com/elmerex/elmerexsdk/AuthenticationParams", DoNotGenerateAcw=true)]
	public partial class AuthenticationParams : global::Java.Lang.Object {
		/// <summary>
		/// The new modifier hides the base class's class_ref, so code in this assembly gets this
		/// Java class.
		/// </summary>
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

		protected AuthenticationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='AuthenticationParams']/constructor[@name='AuthenticationParams' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AuthenticationParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already set when the runtime activates this peer for a Java-created object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a .NET subclass gets its own Java class rather than this
			// one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set here, before FinishCreateInstance runs; the peer takes over
			// the local reference, so none is left to free.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Keyed by the Java class name; it caches the class and the constructor ID that the steps
		/// above use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elmerex/elmerexsdk/AuthenticationParams", typeof (AuthenticationParams));
	}
}
