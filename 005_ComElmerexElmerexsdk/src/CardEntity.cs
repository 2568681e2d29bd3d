/*
 * Managed peer for the Java class com.elmerex.elmerexsdk.CardEntity, exposing only its no-argument
 * constructor. The public constructor makes the Java object through JNI: it starts the instance,
 * adopts its handle, then finishes construction. When Java activates the peer, the handle is
 * already set and these steps are skipped. The protected constructor wraps a reference Java hands
 * over.
 */
using System;
using Android.Runtime;

namespace Com.Elmerex.Elmerexsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='CardEntity']"
	[global::Android.Runtime.Register ("com/elmerex/elmerexsdk/CardEntity", DoNotGenerateAcw=true)]
	public partial class CardEntity : global::Java.Lang.Object {
		/// <summary>
		/// The new modifier hides the inherited class_ref, so code in this assembly gets this Java
		/// class.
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

		/// <summary>
		/// Wraps an existing CardEntity; transfer decides whether the peer owns the JNI reference
		/// or copies it.
		/// </summary>
		protected CardEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='CardEntity']/constructor[@name='CardEntity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CardEntity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already set when the runtime activates this peer for a Java-created object.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the runtime type, so a .NET subclass gets its own Java class; the handle is
			// adopted before FinishCreateInstance runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// One shared table per class, found by the Java name, from which class_ref and the
		/// threshold members read.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elmerex/elmerexsdk/CardEntity", typeof (CardEntity));
	}
}
