/*
 * Mirrors the Java enum SDKBackend with two constants, Production and Staging, plus the valueOf
 * and values lookups. Every member reaches Java through the static _members table, using name and
 * JNI signature strings that must match the Java class exactly.
 */
using System;
using Android.Runtime;

namespace Com.Elmerex.Elmerexsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='SDKBackend']"
	[Register ("com/elmerex/elmerexsdk/SDKBackend", DoNotGenerateAcw=true)]
	public sealed partial class SDKBackend : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='SDKBackend']/field[@name='PRODUCTION']"
		[Register ("PRODUCTION")]
		public static global::Com.Elmerex.Elmerexsdk.SDKBackend Production {
			// Each read fetches the static field over JNI and wraps the returned local reference,
			// taking ownership of it; nothing is cached on the managed side.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Elmerex.Elmerexsdk.SDKBackend> (_members.StaticFields.GetObjectValue ("PRODUCTION.Lcom/elmerex/elmerexsdk/SDKBackend;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='SDKBackend']/field[@name='STAGING']"
		[Register ("STAGING")]
		public static global::Com.Elmerex.Elmerexsdk.SDKBackend Staging {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Elmerex.Elmerexsdk.SDKBackend> (_members.StaticFields.GetObjectValue ("STAGING.Lcom/elmerex/elmerexsdk/SDKBackend;").Handle, JniHandleOwnership.TransferLocalRef);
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

		internal SDKBackend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='SDKBackend']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/elmerex/elmerexsdk/SDKBackend;", "")]
		public static unsafe global::Com.Elmerex.Elmerexsdk.SDKBackend ValueOf (string? value)
		{
			// The managed string is copied into a Java string local reference, which is released
			// in the finally block.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Under Java enum rules the match is exact and case-sensitive: "STAGING" returns
				// Staging, while "Staging" or an unknown name makes Java throw
				// IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/elmerex/elmerexsdk/SDKBackend;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elmerex.Elmerexsdk.SDKBackend> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='SDKBackend']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/elmerex/elmerexsdk/SDKBackend;", "")]
		public static unsafe global::Com.Elmerex.Elmerexsdk.SDKBackend[] Values ()
		{
			const string __id = "values.()[Lcom/elmerex/elmerexsdk/SDKBackend;";

			// A null argument array means the Java method is called with no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// JNIEnv.GetArray copies the returned Java array into a new managed array of
			// SDKBackend wrappers, taking ownership of the local reference.
			return (global::Com.Elmerex.Elmerexsdk.SDKBackend[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Elmerex.Elmerexsdk.SDKBackend));
		}

		/// <summary>
		/// The key string names the Java class in slash form; every field and method lookup above
		/// is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elmerex/elmerexsdk/SDKBackend", typeof (SDKBackend));
	}
}
