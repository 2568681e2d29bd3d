/*
 * Wraps the Java State object, which holds an activation flag and a list of CardEntity objects.
 * The constructor converts a managed list into a Java list before creating the Java object, and
 * the two properties read the values back through Java getters on each access.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Elmerex.Elmerexsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='State']"
	[global::Android.Runtime.Register ("com/elmerex/elmerexsdk/State", DoNotGenerateAcw=true)]
	public sealed partial class State : global::Java.Lang.Object {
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

		internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='State']/constructor[@name='State' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.List&lt;com.elmerex.elmerexsdk.CardEntity&gt;']]"
		[Register (".ctor", "(ZLjava/util/List;)V", "")]
		public unsafe State (bool isActivated, global::System.Collections.Generic.IList<global::Com.Elmerex.Elmerexsdk.CardEntity>? cardEntities) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound handle means the Java object already exists; creating another here would
			// replace it.
			if (Handle != IntPtr.Zero)
				return;

			// Converts cardEntities into a Java list local reference; the order of __args must
			// follow the signature (ZLjava/util/List;)V, boolean first and then the list.
			IntPtr native_cardEntities = global::Android.Runtime.JavaList<global::Com.Elmerex.Elmerexsdk.CardEntity>.ToLocalJniHandle (cardEntities);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isActivated);
				__args [1] = new JniArgumentValue (native_cardEntities);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLjava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjava/util/List;)V", this, __args);
			} finally {
				// The list reference is freed only after the Java constructor has run, and
				// KeepAlive keeps the managed list reachable until then so its Java handle stays
				// valid during the call.
				JNIEnv.DeleteLocalRef (native_cardEntities);
				global::System.GC.KeepAlive (cardEntities);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='State']/method[@name='getCardEntities' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Elmerex.Elmerexsdk.CardEntity>? CardEntities {
			[Register ("getCardEntities", "()Ljava/util/List;", "")]
			get {
				const string __id = "getCardEntities.()Ljava/util/List;";
			
				// Nonvirtual invocation calls State's own getter, which fits because the class is
				// sealed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list in a managed IList and takes ownership of the local
				// reference.
				return global::Android.Runtime.JavaList<global::Com.Elmerex.Elmerexsdk.CardEntity>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='State']/method[@name='isActivated' and count(parameter)=0]"
		public unsafe bool IsActivated {
			[Register ("isActivated", "()Z", "")]
			get {
				const string __id = "isActivated.()Z";
			
				// The value comes straight from Java; no copy of the flag is kept on the managed
				// side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elmerex/elmerexsdk/State", typeof (State));
	}
}
