using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;
using SE.Nortenix.Android.Redirection;

namespace SE.Nortenix.Android.Redirection {
	/// <summary>
	/// The third argument names the invoker type that wraps Java implementations of this interface.
	/// </summary>
	[global::Android.Runtime.Register ("se/nortenix/android/redirection/RedirectionReceiver", "", "SE.Nortenix.Android.Redirection.IRedirectionReceiverInvoker")]
	public interface IRedirectionReceiver : IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Each entry gives the Java name, the JNI signature and "handler:type, assembly". Renaming
		/// the invoker or the assembly breaks the handler lookup.
		/// </summary>
		[Register ("categorizeTransaction", "(Ljava/lang/String;)V", "GetCategorizeTransaction_Ljava_lang_String_Handler:SE.Nortenix.Android.Redirection.IRedirectionReceiverInvoker, FenteBex.Commons.Android")]

		void CategorizeTransaction (string transactionId);

		[global::Android.Runtime.Register ("showAccountDetails", "(Ljava/lang/String;)V", "GetShowAccountDetails_Ljava_lang_String_Handler:SE.Nortenix.Android.Redirection.IRedirectionReceiverInvoker, FenteBex.Commons.Android")]

		void ShowAccountDetails (string accountId);

		/// <summary>
		/// Parameter order must match the two-String JNI signature.
		/// </summary>
		[global::Android.Runtime.Register ("showBudget", "(Ljava/lang/String;Ljava/lang/String;)V", "GetShowBudget_Ljava_lang_String_Ljava_lang_String_Handler:SE.Nortenix.Android.Redirection.IRedirectionReceiverInvoker, FenteBex.Commons.Android")]

		void ShowBudget (string id, string periodStart);

		[global::Android.Runtime.Register ("showRecurringExpenseByCost", "()V", "GetShowRecurringExpenseByCostHandler:SE.Nortenix.Android.Redirection.IRedirectionReceiverInvoker, FenteBex.Commons.Android")]

		void ShowRecurringExpenseByCost ();

		[global::Android.Runtime.Register ("showTransactionDetails", "(Ljava/lang/String;)V", "GetShowTransactionDetails_Ljava_lang_String_Handler:SE.Nortenix.Android.Redirection.IRedirectionReceiverInvoker, FenteBex.Commons.Android")]

		void ShowTransactionDetails (string transactionId);

		/// <summary>
		/// Java sees a java.util.List, so the managed list crosses JNI as a Java list.
		/// </summary>
		[global::Android.Runtime.Register ("showTransactionListForIds", "(Ljava/util/List;)V", "GetShowTransactionListForIds_Ljava_util_List_Handler:SE.Nortenix.Android.Redirection.IRedirectionReceiverInvoker, FenteBex.Commons.Android")]

		void ShowTransactionListForIds (IList<string> transactionIds);

	}
}
