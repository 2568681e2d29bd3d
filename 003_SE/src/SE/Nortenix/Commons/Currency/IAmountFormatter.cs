/*
 * Binds the Java interface se/nortenix/commons/currency/AmountFormatter, which turns a double
 * amount and a currency string into a string; a second overload also takes a rounding flag. Calls
 * from C# go through IAmountFormatterInvoker. Its constructor checks that the handle really is an
 * AmountFormatter and keeps a global reference to the object's class, and each Format call looks
 * up its method ID on first use and calls it through JNI. Calls from Java into a managed
 * implementation go the other way, through the static n_Format callbacks whose handler getters are
 * named in the interface's Register attributes. AmountFormatterDefaultImpls is a member-less peer
 * for the Java nested class of that name.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace SE.Nortenix.Commons.Currency
{
	// Metadata.xml XPath package reference: path="/api/package[@name='se.nortenix.commons.currency']"
	// Metadata.xml XPath class reference: path="/api/package[@name='se.nortenix.commons.currency']/class[@name='AmountFormatter$DefaultImpls']"
	[global::Android.Runtime.Register ("se/nortenix/commons/currency/AmountFormatter$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class AmountFormatterDefaultImpls : global::Java.Lang.Object
	{

		/// <summary>
		/// JNI class handle for AmountFormatter$DefaultImpls, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold values come from _members, so the base type stops its binding at this
			// class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds this type to the Java nested class by JNI name, with $ separating the outer and
		/// nested class.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("se/nortenix/commons/currency/AmountFormatter$DefaultImpls", typeof (AmountFormatterDefaultImpls));

		/// <summary>
		/// Only wraps existing Java references; there is no way to create a new instance from C#.
		/// </summary>
		internal AmountFormatterDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}

	// Metadata.xml XPath package reference: path="/api/package[@name='se.nortenix.commons.currency']"
	// Metadata.xml XPath interface reference: path="/api/package[@name='se.nortenix.commons.currency']/interface[@name='AmountFormatter']"
	[global::Android.Runtime.Register ("se/nortenix/commons/currency/AmountFormatter", "", "SE.Nortenix.Commons.Currency.IAmountFormatterInvoker")]
	public interface IAmountFormatter : IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='se.nortenix.commons.currency']/interface[@name='AmountFormatter']/method[@name='format' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("format", "(DLjava/lang/String;Z)Ljava/lang/String;", "GetFormat_DLjava_lang_String_ZHandler:SE.Nortenix.Commons.Currency.IAmountFormatterInvoker, FenteBex.Commons.Android")]
		string? Format (double amount, string? currency, bool useSymbol);

		// Metadata.xml XPath method reference: path="/api/package[@name='se.nortenix.commons.currency']/interface[@name='AmountFormatter']/method[@name='format' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("format", "(DLjava/lang/String;ZZ)Ljava/lang/String;", "GetFormat_DLjava_lang_String_ZZHandler:SE.Nortenix.Commons.Currency.IAmountFormatterInvoker, FenteBex.Commons.Android")]
		string? Format (double amount, string? currency, bool useSymbol, bool useRounding);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='se.nortenix.commons.currency']/interface[@name='AmountFormatter']"
	[global::Android.Runtime.Register ("se/nortenix/commons/currency/AmountFormatter", DoNotGenerateAcw=true)]
	internal class IAmountFormatterInvoker : global::Java.Lang.Object, IAmountFormatter {

		/// <summary>
		/// Keyed on the interface's JNI name, so java_class_ref is the interface class, not the
		/// class of any wrapped object.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("se/nortenix/commons/currency/AmountFormatter", typeof (IAmountFormatterInvoker));

		/// <summary>
		/// Used only by Validate, which needs the interface class for its instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike the other peer types, the threshold class here is the per-instance global
			// reference to the wrapped object's own class, set in the constructor and cleared by
			// Dispose.
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this invoker; a local one would die when the current JNI frame
		/// returns, while this one is reused by every later Format call.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Method IDs start at zero and are filled in lazily, one per overload; zero means not yet
		/// looked up.
		/// </summary>
		IntPtr id_format_DLjava_lang_String_Z;
		IntPtr id_format_DLjava_lang_String_ZZ;

		/// <summary>
		/// Returns the managed wrapper for a Java handle typed as the interface; transfer decides
		/// whether ownership of the handle passes to the wrapper.
		/// </summary>
		public static new global::SE.Nortenix.Commons.Currency.IAmountFormatter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Commons.Currency.IAmountFormatter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle to an object that is not an
		/// AmountFormatter is rejected with an InvalidCastException naming both types before any
		/// wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "se.nortenix.commons.currency.AmountFormatter"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference before the base class releases the object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete instead of freeing the same
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate sits in the base-constructor argument so the type check happens before
		/// wrapping.
		/// </summary>
		public IAmountFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference; it is promoted to a global one and the
			// local is freed at once, leaving class_ref as the only reference kept.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Stored in a static field so the delegate handed to native code is built once and stays
		/// reachable.
		/// </summary>
		static Delegate? cb_format_DLjava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the three-argument Format; the runtime calls it to
		/// get the native entry point for that Java method.
		/// </summary>
		static Delegate GetFormat_DLjava_lang_String_ZHandler ()
		{
			if (cb_format_DLjava_lang_String_Z == null)
				cb_format_DLjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDLZ_L) n_Format_DLjava_lang_String_Z);
			return cb_format_DLjava_lang_String_Z;
		}

		/// <summary>
		/// Entry point when Java calls format on an object backed by a managed implementation: both
		/// incoming handles are borrowed from Java, hence DoNotTransfer, and the result goes back
		/// as a new Java string reference.
		/// </summary>
		static IntPtr n_Format_DLjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, double amount, IntPtr native_currency, bool useSymbol)
		{
			global::SE.Nortenix.Commons.Currency.IAmountFormatter __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Commons.Currency.IAmountFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Currency may come back null, since the Java string argument can be null.
			string? currency = JNIEnv.GetString (native_currency, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Format (amount, currency, useSymbol));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the wrapped Java object's three-argument format from C#.
		/// </summary>
		public unsafe string? Format (double amount, string? currency, bool useSymbol)
		{
			// The first call looks the method up on the wrapped object's class; later calls reuse
			// the cached ID.
			if (id_format_DLjava_lang_String_Z == IntPtr.Zero)
				id_format_DLjava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "format", "(DLjava/lang/String;Z)Ljava/lang/String;");
			IntPtr native_currency = JNIEnv.NewString (currency);
			// Argument order must match (DLjava/lang/String;Z): double amount, String currency,
			// boolean useSymbol.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (amount);
			__args [1] = new JValue (native_currency);
			__args [2] = new JValue (useSymbol);
			// TransferLocalRef lets GetString take and free the returned local reference after
			// copying it into a managed string.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_format_DLjava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			// Freed only after the call, because the Java method reads the currency string during
			// it.
			JNIEnv.DeleteLocalRef (native_currency);
			return __ret;
		}

		static Delegate? cb_format_DLjava_lang_String_ZZ;
#pragma warning disable 0169
		static Delegate GetFormat_DLjava_lang_String_ZZHandler ()
		{
			if (cb_format_DLjava_lang_String_ZZ == null)
				cb_format_DLjava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDLZZ_L) n_Format_DLjava_lang_String_ZZ);
			return cb_format_DLjava_lang_String_ZZ;
		}

		/// <summary>
		/// Same as the three-argument callback, with useRounding forwarded as well.
		/// </summary>
		static IntPtr n_Format_DLjava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, double amount, IntPtr native_currency, bool useSymbol, bool useRounding)
		{
			global::SE.Nortenix.Commons.Currency.IAmountFormatter __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Commons.Currency.IAmountFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? currency = JNIEnv.GetString (native_currency, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Format (amount, currency, useSymbol, useRounding));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same path as the three-argument Format but with its own cached method ID, since the two
		/// signatures resolve to different methods.
		/// </summary>
		public unsafe string? Format (double amount, string? currency, bool useSymbol, bool useRounding)
		{
			if (id_format_DLjava_lang_String_ZZ == IntPtr.Zero)
				id_format_DLjava_lang_String_ZZ = JNIEnv.GetMethodID (class_ref, "format", "(DLjava/lang/String;ZZ)Ljava/lang/String;");
			IntPtr native_currency = JNIEnv.NewString (currency);
			// Four slots in (DLjava/lang/String;ZZ) order: amount, currency, useSymbol,
			// useRounding.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (amount);
			__args [1] = new JValue (native_currency);
			__args [2] = new JValue (useSymbol);
			__args [3] = new JValue (useRounding);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_format_DLjava_lang_String_ZZ, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_currency);
			return __ret;
		}
	}
}
