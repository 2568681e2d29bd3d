/*
 * Binds a Java interface whose void methods take a string id, two strings, a list of ids, or
 * nothing, and connects it in both directions. Managed callers use IRedirectionReceiverInvoker
 * around a Java object. Each invoker method looks up its method ID on the object's class once,
 * converts its arguments to local JNI references, calls the Java method and frees those
 * references. Java callers reach managed implementations through the Register connector strings.
 * Each string names a static Get…Handler that builds a delegate over an n_… method, which turns
 * the JNI handles back into the managed peer and arguments before calling the interface member.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;
using SE.Nortenix.Android.Redirection;

namespace SE.Nortenix.Android.Redirection {
	[global::Android.Runtime.Register ("se/nortenix/android/redirection/RedirectionReceiver", "", "SE.Nortenix.Android.Redirection.IRedirectionReceiverInvoker")]
	public interface IRedirectionReceiver : IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The third argument has the form 'handler method:type, assembly'. Renaming a Get…Handler
		/// method or the invoker type without updating this string breaks the path from Java into
		/// managed code.
		/// </summary>
		[Register ("categorizeTransaction", "(Ljava/lang/String;)V", "GetCategorizeTransaction_Ljava_lang_String_Handler:SE.Nortenix.Android.Redirection.IRedirectionReceiverInvoker, FenteBex.Commons.Android")]

		void CategorizeTransaction (string transactionId);

		[global::Android.Runtime.Register ("showAccountDetails", "(Ljava/lang/String;)V", "GetShowAccountDetails_Ljava_lang_String_Handler:SE.Nortenix.Android.Redirection.IRedirectionReceiverInvoker, FenteBex.Commons.Android")]

		void ShowAccountDetails (string accountId);

		/// <summary>
		/// Both strings reach Java in the declared order: id first, then periodStart.
		/// </summary>
		[global::Android.Runtime.Register ("showBudget", "(Ljava/lang/String;Ljava/lang/String;)V", "GetShowBudget_Ljava_lang_String_Ljava_lang_String_Handler:SE.Nortenix.Android.Redirection.IRedirectionReceiverInvoker, FenteBex.Commons.Android")]

		void ShowBudget (string id, string periodStart);

		/// <summary>
		/// Takes no arguments, so its JNI signature is ()V and its handler needs no argument
		/// conversion.
		/// </summary>
		[global::Android.Runtime.Register ("showRecurringExpenseByCost", "()V", "GetShowRecurringExpenseByCostHandler:SE.Nortenix.Android.Redirection.IRedirectionReceiverInvoker, FenteBex.Commons.Android")]

		void ShowRecurringExpenseByCost ();

		[global::Android.Runtime.Register ("showTransactionDetails", "(Ljava/lang/String;)V", "GetShowTransactionDetails_Ljava_lang_String_Handler:SE.Nortenix.Android.Redirection.IRedirectionReceiverInvoker, FenteBex.Commons.Android")]

		void ShowTransactionDetails (string transactionId);

		/// <summary>
		/// Java sees this parameter as a java.util.List, and the invoker converts between that and
		/// IList&lt;string&gt; in each direction.
		/// </summary>
		[global::Android.Runtime.Register ("showTransactionListForIds", "(Ljava/util/List;)V", "GetShowTransactionListForIds_Ljava_util_List_Handler:SE.Nortenix.Android.Redirection.IRedirectionReceiverInvoker, FenteBex.Commons.Android")]

		void ShowTransactionListForIds (IList<string> transactionIds);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='se.nortenix.android.redirection']/interface[@name='RedirectionReceiver']"
	[global::Android.Runtime.Register ("se/nortenix/android/redirection/RedirectionReceiver", DoNotGenerateAcw=true)]
	internal class IRedirectionReceiverInvoker : global::Java.Lang.Object, IRedirectionReceiver {

		/// <summary>
		/// Wraps a Java object that implements RedirectionReceiver but has no managed peer. The Register
		/// connectors on IRedirectionReceiver name the Get…Handler methods of this type as strings.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("se/nortenix/android/redirection/RedirectionReceiver", typeof (IRedirectionReceiverInvoker));

		/// <summary>
		/// JNI handle of the interface class itself, used only by Validate for the instanceof
		/// check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared static members object, so every invoker instance reports the same JNI
		/// class binding.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's runtime class, which is the same reference the method
			// ID lookups use.
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type tied to the Java interface name in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A JNI global reference to the class of the wrapped object, owned by this instance.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// One method ID per Java method. Each is cached per instance on its first call and stays
		/// usable while class_ref is held.
		/// </summary>
		IntPtr id_categorizeTransaction_Ljava_lang_String_;
		IntPtr id_showAccountDetails_Ljava_lang_String_;
		IntPtr id_showBudget_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_showRecurringExpenseByCost;
		IntPtr id_showTransactionDetails_Ljava_lang_String_;
		IntPtr id_showTransactionListForIds_Ljava_util_List_;

		/// <summary>
		/// Declared new to hide the base GetObject, so it returns the peer typed as this interface.
		/// </summary>
		public static new global::SE.Nortenix.Android.Redirection.IRedirectionReceiver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Redirection.IRedirectionReceiver> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Called from the base constructor argument, so a non-matching Java object fails with
			// InvalidCastException naming its runtime class before the wrapper exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "se.nortenix.android.redirection.RedirectionReceiver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// This instance owns the global class reference. Zeroing it after deletion keeps a
			// repeat Dispose from deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRedirectionReceiverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one so it
			// outlives this native frame, and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_categorizeTransaction_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCategorizeTransaction_Ljava_lang_String_Handler ()
		{
			// Built once and kept in a static field, so the runtime receives the same wrapped
			// delegate on every request.
			if (cb_categorizeTransaction_Ljava_lang_String_ == null)
				cb_categorizeTransaction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CategorizeTransaction_Ljava_lang_String_);
			return cb_categorizeTransaction_Ljava_lang_String_;
		}

		static void n_CategorizeTransaction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionId)
		{
			global::SE.Nortenix.Android.Redirection.IRedirectionReceiver __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Redirection.IRedirectionReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Handles arrive borrowed from the JNI frame, so DoNotTransfer leaves their release to
			// Java.
			string? transactionId = JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator only quiets the compiler; the value passed on is
			// whatever GetString returned.
			__this.CategorizeTransaction (transactionId!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-bound direction. Because the method ID is cached in an instance field, GetMethodID
		/// runs only on this wrapper's first call.
		/// </summary>
		public unsafe void CategorizeTransaction (string transactionId)
		{
			if (id_categorizeTransaction_Ljava_lang_String_ == IntPtr.Zero)
				id_categorizeTransaction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "categorizeTransaction", "(Ljava/lang/String;)V");
			// NewString creates a local reference that must be freed after the call. Without the
			// DeleteLocalRef below, many calls made from a long managed loop would fill the JNI
			// local reference table.
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_transactionId);
			JNIEnv.CallVoidMethod (Handle, id_categorizeTransaction_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_transactionId);
		}

		static Delegate? cb_showAccountDetails_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowAccountDetails_Ljava_lang_String_Handler ()
		{
			if (cb_showAccountDetails_Ljava_lang_String_ == null)
				cb_showAccountDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowAccountDetails_Ljava_lang_String_);
			return cb_showAccountDetails_Ljava_lang_String_;
		}

		static void n_ShowAccountDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountId)
		{
			// The peer is looked up from the Java handle, so the managed implementation reached
			// here can be any IRedirectionReceiver, not only this invoker.
			global::SE.Nortenix.Android.Redirection.IRedirectionReceiver __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Redirection.IRedirectionReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? accountId = JNIEnv.GetString (native_accountId, JniHandleOwnership.DoNotTransfer);
			__this.ShowAccountDetails (accountId!);
		}
#pragma warning restore 0169

		public unsafe void ShowAccountDetails (string accountId)
		{
			if (id_showAccountDetails_Ljava_lang_String_ == IntPtr.Zero)
				id_showAccountDetails_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showAccountDetails", "(Ljava/lang/String;)V");
			IntPtr native_accountId = JNIEnv.NewString (accountId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_accountId);
			JNIEnv.CallVoidMethod (Handle, id_showAccountDetails_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_accountId);
		}

		static Delegate? cb_showBudget_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the delegate shape with two references, because showBudget takes two strings.
		/// </summary>
		static Delegate GetShowBudget_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_showBudget_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_showBudget_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowBudget_Ljava_lang_String_Ljava_lang_String_);
			return cb_showBudget_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_ShowBudget_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_periodStart)
		{
			global::SE.Nortenix.Android.Redirection.IRedirectionReceiver __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Redirection.IRedirectionReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each Java string is converted separately, in the order given by the (String;String)
			// signature.
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			string? periodStart = JNIEnv.GetString (native_periodStart, JniHandleOwnership.DoNotTransfer);
			__this.ShowBudget (id!, periodStart!);
		}
#pragma warning restore 0169

		public unsafe void ShowBudget (string id, string periodStart)
		{
			if (id_showBudget_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_showBudget_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showBudget", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_periodStart = JNIEnv.NewString (periodStart);
			// Slot 0 holds id and slot 1 holds periodStart, matching the signature's argument
			// order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_id);
			__args [1] = new JValue (native_periodStart);
			JNIEnv.CallVoidMethod (Handle, id_showBudget_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both local string references are freed once the Java call returns.
			JNIEnv.DeleteLocalRef (native_id);
			JNIEnv.DeleteLocalRef (native_periodStart);
		}

		static Delegate? cb_showRecurringExpenseByCost;
#pragma warning disable 0169
		/// <summary>
		/// Uses the delegate shape with no extra parameter, matching the ()V signature.
		/// </summary>
		static Delegate GetShowRecurringExpenseByCostHandler ()
		{
			if (cb_showRecurringExpenseByCost == null)
				cb_showRecurringExpenseByCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowRecurringExpenseByCost);
			return cb_showRecurringExpenseByCost;
		}

		/// <summary>
		/// There are no arguments to convert; only the managed peer is resolved before the call.
		/// </summary>
		static void n_ShowRecurringExpenseByCost (IntPtr jnienv, IntPtr native__this)
		{
			global::SE.Nortenix.Android.Redirection.IRedirectionReceiver __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Redirection.IRedirectionReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowRecurringExpenseByCost ();
		}
#pragma warning restore 0169

		public unsafe void ShowRecurringExpenseByCost ()
		{
			if (id_showRecurringExpenseByCost == IntPtr.Zero)
				id_showRecurringExpenseByCost = JNIEnv.GetMethodID (class_ref, "showRecurringExpenseByCost", "()V");
			// With no arguments, the overload without a JValue array is used and nothing needs
			// freeing.
			JNIEnv.CallVoidMethod (Handle, id_showRecurringExpenseByCost);
		}

		static Delegate? cb_showTransactionDetails_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowTransactionDetails_Ljava_lang_String_Handler ()
		{
			if (cb_showTransactionDetails_Ljava_lang_String_ == null)
				cb_showTransactionDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowTransactionDetails_Ljava_lang_String_);
			return cb_showTransactionDetails_Ljava_lang_String_;
		}

		static void n_ShowTransactionDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionId)
		{
			global::SE.Nortenix.Android.Redirection.IRedirectionReceiver __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Redirection.IRedirectionReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? transactionId = JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
			__this.ShowTransactionDetails (transactionId!);
		}
#pragma warning restore 0169

		public unsafe void ShowTransactionDetails (string transactionId)
		{
			if (id_showTransactionDetails_Ljava_lang_String_ == IntPtr.Zero)
				id_showTransactionDetails_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showTransactionDetails", "(Ljava/lang/String;)V");
			// This local reference is freed below once the call returns, as in the other string
			// methods.
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_transactionId);
			JNIEnv.CallVoidMethod (Handle, id_showTransactionDetails_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_transactionId);
		}

		static Delegate? cb_showTransactionListForIds_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetShowTransactionListForIds_Ljava_util_List_Handler ()
		{
			// A Java list arrives as a single reference, so the single-reference delegate shape
			// serves here too.
			if (cb_showTransactionListForIds_Ljava_util_List_ == null)
				cb_showTransactionListForIds_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowTransactionListForIds_Ljava_util_List_);
			return cb_showTransactionListForIds_Ljava_util_List_;
		}

		static void n_ShowTransactionListForIds_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionIds)
		{
			global::SE.Nortenix.Android.Redirection.IRedirectionReceiver __this = global::Java.Lang.Object.GetObject<global::SE.Nortenix.Android.Redirection.IRedirectionReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle wraps the borrowed java.util.List as a JavaList<string> for the
			// managed implementation.
			var transactionIds = global::Android.Runtime.JavaList<string>.FromJniHandle (native_transactionIds, JniHandleOwnership.DoNotTransfer);
			__this.ShowTransactionListForIds (transactionIds!);
		}
#pragma warning restore 0169

		public unsafe void ShowTransactionListForIds (IList<string> transactionIds)
		{
			if (id_showTransactionListForIds_Ljava_util_List_ == IntPtr.Zero)
				id_showTransactionListForIds_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "showTransactionListForIds", "(Ljava/util/List;)V");
			// ToLocalJniHandle produces a local reference to a java.util.List for the managed
			// list. Like the string arguments, it is freed after the call.
			IntPtr native_transactionIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (transactionIds);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_transactionIds);
			JNIEnv.CallVoidMethod (Handle, id_showTransactionListForIds_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_transactionIds);
		}
	}
}
