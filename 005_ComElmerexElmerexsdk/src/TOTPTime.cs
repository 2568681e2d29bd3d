/*
 * Wraps the Java TOTPTime value object built from three numbers: a time, an elapsed amount and a
 * current period end. The constructor passes them to Java in the order fixed by the JNI signature,
 * and each property reads one back through its Java getter.
 */
using System;
using Android.Runtime;

namespace Com.Elmerex.Elmerexsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='TOTPTime']"
	[global::Android.Runtime.Register ("com/elmerex/elmerexsdk/TOTPTime", DoNotGenerateAcw=true)]
	public sealed partial class TOTPTime : global::Java.Lang.Object {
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

		internal TOTPTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='TOTPTime']/constructor[@name='TOTPTime' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='double'] and parameter[3][@type='long']]"
		[Register (".ctor", "(JDJ)V", "")]
		public unsafe TOTPTime (long time, double elapsed, long currentPeriodEnd) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The order follows signature (JDJ)V, with J for the two longs and D for the double;
			// time and currentPeriodEnd are both long, so swapping them compiles but stores each
			// in the other's slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (time);
			__args [1] = new JniArgumentValue (elapsed);
			__args [2] = new JniArgumentValue (currentPeriodEnd);
			// No reference-type arguments are passed, so there is no local reference to free and
			// no try/finally is needed.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JDJ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JDJ)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='TOTPTime']/method[@name='getCurrentPeriodEnd' and count(parameter)=0]"
		public unsafe long CurrentPeriodEnd {
			[Register ("getCurrentPeriodEnd", "()J", "")]
			get {
				const string __id = "getCurrentPeriodEnd.()J";
			
				// Each read is a JNI call; the units of the value are set by the Java class, not
				// here.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='TOTPTime']/method[@name='getElapsed' and count(parameter)=0]"
		public unsafe double Elapsed {
			[Register ("getElapsed", "()D", "")]
			get {
				const string __id = "getElapsed.()D";
			
				// Returned as a JNI double, so the elapsed value keeps its fractional part.
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='TOTPTime']/method[@name='getTime' and count(parameter)=0]"
		public unsafe long Time {
			[Register ("getTime", "()J", "")]
			get {
				const string __id = "getTime.()J";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elmerex/elmerexsdk/TOTPTime", typeof (TOTPTime));
	}
}
