/*
 * Mirrors the Java enum ServiceStatus with constants Active, Paused and Unknown, plus the valueOf
 * and values lookups. Members call into Java through the static _members table; each member string
 * joins the Java name with its JNI type signature, so a typo there fails only at run time, when
 * the lookup happens.
 */
using System;
using Android.Runtime;

namespace Com.Elmerex.Elmerexsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='ServiceStatus']"
	[Register ("com/elmerex/elmerexsdk/ServiceStatus", DoNotGenerateAcw=true)]
	public sealed partial class ServiceStatus : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='ServiceStatus']/field[@name='ACTIVE']"
		[Register ("ACTIVE")]
		public static global::Com.Elmerex.Elmerexsdk.ServiceStatus Active {
			get {
				// Each access is a JNI static-field read whose local reference the returned
				// wrapper takes over, so callers that read it often pay that cost every time.
				return global::Java.Lang.Object.GetObject<global::Com.Elmerex.Elmerexsdk.ServiceStatus> (_members.StaticFields.GetObjectValue ("ACTIVE.Lcom/elmerex/elmerexsdk/ServiceStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='ServiceStatus']/field[@name='PAUSED']"
		[Register ("PAUSED")]
		public static global::Com.Elmerex.Elmerexsdk.ServiceStatus Paused {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Elmerex.Elmerexsdk.ServiceStatus> (_members.StaticFields.GetObjectValue ("PAUSED.Lcom/elmerex/elmerexsdk/ServiceStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='ServiceStatus']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Elmerex.Elmerexsdk.ServiceStatus Unknown {
			get {
				// Unknown is an ordinary Java constant, not a fallback: under Java enum rules
				// ValueOf throws for an unmatched name instead of returning it.
				return global::Java.Lang.Object.GetObject<global::Com.Elmerex.Elmerexsdk.ServiceStatus> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/elmerex/elmerexsdk/ServiceStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Only this assembly can call it, so other managed code obtains instances through the
		/// static properties, ValueOf or Values.
		/// </summary>
		internal ServiceStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='ServiceStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/elmerex/elmerexsdk/ServiceStatus;", "")]
		public static unsafe global::Com.Elmerex.Elmerexsdk.ServiceStatus ValueOf (string? value)
		{
			// Copies the managed string into a Java string whose local reference is freed in
			// finally, even if the Java call throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Java matches the name exactly: "PAUSED" yields Paused, while "paused" makes Java
				// throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/elmerex/elmerexsdk/ServiceStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elmerex.Elmerexsdk.ServiceStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='ServiceStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/elmerex/elmerexsdk/ServiceStatus;", "")]
		public static unsafe global::Com.Elmerex.Elmerexsdk.ServiceStatus[] Values ()
		{
			const string __id = "values.()[Lcom/elmerex/elmerexsdk/ServiceStatus;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The cast is needed because JNIEnv.GetArray returns a general Array built from the
			// element type given as its last argument.
			return (global::Com.Elmerex.Elmerexsdk.ServiceStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Elmerex.Elmerexsdk.ServiceStatus));
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elmerex/elmerexsdk/ServiceStatus", typeof (ServiceStatus));
	}
}
