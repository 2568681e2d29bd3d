using System;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Commons.Currency {
	[global::Android.Runtime.Register ("se/nortenix/commons/currency/AmountFormatter", "", "SE.Nortenix.Commons.Currency.IAmountFormatterInvoker")]
	public interface IAmountFormatter : IJavaObject, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Both overloads share the Java name "format" and differ only by the trailing boolean.
		/// Distinct handler names keep them apart.
		/// </summary>
		[Register ("format", "(DLjava/lang/String;Z)Ljava/lang/String;", "GetFormat_DLjava_lang_String_ZHandler:SE.Nortenix.Commons.Currency.IAmountFormatterInvoker, FenteBex.Commons.Android")]

		string? Format (double amount, string currency, bool useSymbol);

		[Register ("format", "(DLjava/lang/String;ZZ)Ljava/lang/String;", "GetFormat_DLjava_lang_String_ZZHandler:SE.Nortenix.Commons.Currency.IAmountFormatterInvoker, FenteBex.Commons.Android")]

		string? Format (double amount, string currency, bool useSymbol, bool useRounding);
	}
}
