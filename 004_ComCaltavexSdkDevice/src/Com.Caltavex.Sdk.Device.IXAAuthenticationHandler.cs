using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Com.Caltavex.Sdk.Device;

/// <summary>
/// Each name spells out its signature: the two P's are the JNI environment and class handles,
/// letters before the underscore are further parameters (L is an object reference), and the letter
/// after it is the return type (Z is boolean).
/// </summary>
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);

/// <summary>
/// Same two handles and no further parameters; returns an int.
/// </summary>
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);

/// <summary>
/// The returned object reference comes back as a raw IntPtr handle, not as a managed object.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);

/// <summary>
/// V means no return value.
/// </summary>
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);

internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);

internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);

internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

internal delegate IntPtr _JniMarshal_PPLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);

namespace Com.Caltavex.Sdk.Device {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAAuthenticationHandler']"
	[Register ("com/caltavex/sdk/device/IXAAuthenticationHandler", "", "Com.Caltavex.Sdk.Device.IXAAuthenticationHandlerInvoker")]
	public interface IXAAuthenticationHandler : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAAuthenticationHandler']/method[@name='onAuthenticationAttempt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAuthenticationAttempt", "(I)V", "GetOnAuthenticationAttempt_IHandler:Com.Caltavex.Sdk.Device.IXAAuthenticationHandlerInvoker, Caltavex.Sdk.Device.Bindings.Android")]
		void OnAuthenticationAttempt (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAAuthenticationHandler']/method[@name='onAuthenticationComplete' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onAuthenticationComplete", "([B)V", "GetOnAuthenticationComplete_arrayBHandler:Com.Caltavex.Sdk.Device.IXAAuthenticationHandlerInvoker, Caltavex.Sdk.Device.Bindings.Android")]
		void OnAuthenticationComplete (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAAuthenticationHandler']/method[@name='onAuthenticationFailed' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.CharSequence']]"
		[Register ("onAuthenticationFailed", "(ILjava/lang/CharSequence;)V", "GetOnAuthenticationFailed_ILjava_lang_CharSequence_Handler:Com.Caltavex.Sdk.Device.IXAAuthenticationHandlerInvoker, Caltavex.Sdk.Device.Bindings.Android")]
		void OnAuthenticationFailed (int p0, Java.Lang.ICharSequence p1);

	}
}
