/*
 * Wraps the Java UserAuthentication class: an instance is created for a FragmentActivity, then
 * Authenticate passes authentication parameters, an optional biometric CryptoObject and a Kotlin
 * completion callback to Java. Both calls turn each managed wrapper into its Java handle and keep
 * the wrappers alive until the JNI call returns. The completion receives a Java map keyed by
 * UserAuthenticationEventKey, as declared in the Java signature.
 */
using System;
using Android.Runtime;

namespace Com.Elmerex.Elmerexsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='UserAuthentication']"
	[global::Android.Runtime.Register ("com/elmerex/elmerexsdk/UserAuthentication", DoNotGenerateAcw=true)]
	public sealed partial class UserAuthentication : global::Java.Lang.Object {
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

		internal UserAuthentication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='UserAuthentication']/constructor[@name='UserAuthentication' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.FragmentActivity']]"
		[Register (".ctor", "(Landroidx/fragment/app/FragmentActivity;)V", "")]
		public unsafe UserAuthentication (global::AndroidX.Fragment.App.FragmentActivity? activity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity becomes a null Java reference; whether that is accepted is up to
				// the Java constructor.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/fragment/app/FragmentActivity;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/fragment/app/FragmentActivity;)V", this, __args);
			} finally {
				// KeepAlive stops the activity wrapper from being collected before the constructor
				// call has finished, so the handle passed to Java stays valid.
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmerex.elmerexsdk']/class[@name='UserAuthentication']/method[@name='authenticate' and count(parameter)=3 and parameter[1][@type='com.elmerex.elmerexsdk.AuthenticationParams'] and parameter[2][@type='androidx.biometric.BiometricPrompt.CryptoObject'] and parameter[3][@type='kotlin.jvm.functions.Function1&lt;java.util.Map&lt;com.elmerex.elmerexsdk.UserAuthenticationEventKey, ? extends java.lang.Object&gt;, kotlin.Unit&gt;']]"
		[Register ("authenticate", "(Lcom/elmerex/elmerexsdk/AuthenticationParams;Landroidx/biometric/BiometricPrompt$CryptoObject;Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe void Authenticate (global::Com.Elmerex.Elmerexsdk.AuthenticationParams? authenticationParams, global::AndroidX.Biometric.BiometricPrompt.CryptoObject? cryptoObject, global::Kotlin.Jvm.Functions.IFunction1? completion)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each null argument is passed as a null Java reference rather than rejected here;
				// any check is left to the Java method.
				__args [0] = new JniArgumentValue ((authenticationParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationParams).Handle);
				__args [1] = new JniArgumentValue ((cryptoObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cryptoObject).Handle);
				// completion must also be a Java.Lang.Object, because the cast reads its Handle;
				// an IFunction1 that is not one throws InvalidCastException here.
				__args [2] = new JniArgumentValue ((completion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completion).Handle);
				// Nonvirtual call of UserAuthentication's own authenticate; the class is sealed,
				// so no override can exist.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("authenticate.(Lcom/elmerex/elmerexsdk/AuthenticationParams;Landroidx/biometric/BiometricPrompt$CryptoObject;Lkotlin/jvm/functions/Function1;)V", this, __args);
			} finally {
				// All three wrappers stay reachable until Java returns, so their handles remain
				// valid for the whole call.
				global::System.GC.KeepAlive (authenticationParams);
				global::System.GC.KeepAlive (cryptoObject);
				global::System.GC.KeepAlive (completion);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elmerex/elmerexsdk/UserAuthentication", typeof (UserAuthentication));
	}
}
