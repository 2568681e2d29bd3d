// Stand-in of the Java side of se.nortenix.commons and of se.nortenix.android's di, redirection
// and viewholders packages (not the real library).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Views;
using StandIn;

namespace JavaLibraries.Commons {

	[JavaClass ("se/nortenix/commons/categories/enums/CategoryType")]
	public sealed class CategoryType (int code, string stringCode) : JavaEnum {
		public static readonly CategoryType EXPENSES = new (0, "expenses"), INCOME = new (1, "income");
		public int getCode () => code;
		public string getStringCode () => stringCode;
		public string getType () => stringCode;
	}

	[JavaClass ("se/nortenix/commons/categories/enums/CategoryExpenseType")]
	public sealed class CategoryExpenseType (string code) : JavaEnum {
		public static readonly CategoryExpenseType EXPENSES_ALL = new ("expenses:all"), EXPENSES_ENTERTAINMENT = new ("expenses:entertainment"),
			EXPENSES_FOOD = new ("expenses:food"), EXPENSES_HOME = new ("expenses:home"), EXPENSES_HOUSE = new ("expenses:house"),
			EXPENSES_MISC = new ("expenses:misc"), EXPENSES_SHOPPING = new ("expenses:shopping"), EXPENSES_TRANSPORT = new ("expenses:transport"),
			EXPENSES_WELLNESS = new ("expenses:wellness");
		public string getCode () => code;
		public string getType () => "expenses";
	}

	[JavaClass ("se/nortenix/commons/categories/enums/CategoryIncomeType")]
	public sealed class CategoryIncomeType (string code) : JavaEnum {
		public static readonly CategoryIncomeType INCOME_BENEFITS = new ("income:benefits"), INCOME_FINANCIAL = new ("income:financial"),
			INCOME_OTHER = new ("income:other"), INCOME_PENSION = new ("income:pension"), INCOME_REFUND = new ("income:refund"),
			INCOME_SALARY = new ("income:salary");
		public string getCode () => code;
		public string getType () => "income";
	}

	[JavaClass ("se/nortenix/commons/categories/enums/CategoryTransferType")]
	public sealed class CategoryTransferType (string code) : JavaEnum {
		public static readonly CategoryTransferType TRANSFERS_EXCLUDE = new ("transfers:exclude"), TRANSFERS_OTHER = new ("transfers:other"),
			TRANSFERS_SAVINGS = new ("transfers:savings");
		public string getCode () => code;
		public string getType () => "transfers";
	}

	/// <summary>Sorts category codes into their family and gives each category its icon and colours.</summary>
	[JavaClass ("se/nortenix/commons/categories/CategoryExtKt")]
	public static class CategoryExtKt {
		public const string UNCATEGORIZED_CODE = "expenses:misc.uncategorized";

		// One row a category: drawable id, icon colour, background colour. Row 0 is the uncategorized entry.
		static readonly Dictionary<string, (int Icon, int Color, int Background)> icons = new [] { UNCATEGORIZED_CODE }
			.Concat (JavaEnum.Values<CategoryExpenseType> ().Select (e => e.getCode ()))
			.Concat (JavaEnum.Values<CategoryIncomeType> ().Select (e => e.getCode ()))
			.Concat (JavaEnum.Values<CategoryTransferType> ().Select (e => e.getCode ()))
			.Select ((code, row) => (code, row))
			.ToDictionary (e => e.code, e => {
				int color = e.row == 0 ? unchecked ((int) 0xFF9E9E9E) : isIncome (e.code) ? unchecked ((int) 0xFF43A047) : isExpense (e.code) ? unchecked ((int) 0xFFE53935) : unchecked ((int) 0xFF757575);
				return (0x7f080000 + e.row, color, (color & 0x00FFFFFF) | 0x33000000);
			});

		static (int Icon, int Color, int Background) Row (string? code) => code != null && icons.TryGetValue (code, out var row) ? row : icons [UNCATEGORIZED_CODE];

		public static bool isExpense (string? code) => code?.StartsWith ("expenses:", StringComparison.Ordinal) == true;
		public static bool isIncome (string? code) => code?.StartsWith ("income:", StringComparison.Ordinal) == true;
		public static bool isExcluded (string? code) => code == CategoryTransferType.TRANSFERS_EXCLUDE.getCode ();
		public static bool isUncategorized (string? code) => string.IsNullOrEmpty (code) || code == UNCATEGORIZED_CODE;
		public static int iconFromCategoryCode (string? code) => Row (code).Icon;
		public static int iconColor (string? code) => Row (code).Color;
		public static int iconBackgroundColor (string? code) => Row (code).Background;
	}

	[JavaClass ("se/nortenix/commons/currency/AmountFormatter")]
	public interface AmountFormatter {}

	/// <summary>Two decimals (none when rounding), then the currency's symbol or its code.</summary>
	[JavaClass ("se/nortenix/commons/currency/DefaultAmountFormatter")]
	public sealed class DefaultAmountFormatter : AmountFormatter {
		static readonly Dictionary<string, string> symbols = new () { ["SEK"] = "kr", ["EUR"] = "€", ["USD"] = "$", ["GBP"] = "£" };

		public string format (double amount, string? currency, bool useSymbol) => format (amount, currency, useSymbol, false);

		public string format (double amount, string? currency, bool useSymbol, bool useRounding)
		{
			var number = amount.ToString (useRounding ? "0" : "0.00", CultureInfo.InvariantCulture);
			var unit = useSymbol && currency != null && symbols.TryGetValue (currency, out var symbol) ? symbol : currency;
			return number + " " + unit;
		}
	}

	[JavaClass ("se/nortenix/commons/extensions/ViewExtensionsKt")]
	public static class ViewExtensionsKt {
		public static bool getVisible (View view) => view.Visibility == ViewStates.Visible;
		public static void setVisible (View view, bool visible) => view.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
	}

	[JavaClass ("se/nortenix/commons/extensions/ViewGroupExtKt")]
	public static class ViewGroupExtKt {
		/// <summary>A view for the layout, made in the parent's context, added to the parent when asked.</summary>
		public static View inflate (ViewGroup parent, int layoutId, bool attachToRoot)
		{
			var view = new View (parent.Context!) { Id = layoutId };
			if (attachToRoot)
				parent.AddView (view);
			return view;
		}
	}

	[JavaClass ("se/nortenix/android/viewholders/OnViewHolderClickedListener$DefaultImpls")]
	public static class OnViewHolderClickedListenerDefaultImpls {
		/// <summary>A click on a view holder's view reports the position the view holds.</summary>
		public static void onClick (object listener, View view) => JavaVM.Call (listener, "onItemClicked", "(I)V", view.Id);
	}

	[JavaClass ("se/nortenix/android/redirection/RedirectionReceiver")]
	public interface RedirectionReceiver {}

	/// <summary>A Java-side receiver that keeps a line for each redirection it receives.</summary>
	[JavaClass ("se/nortenix/android/redirection/RedirectionLog")]
	public sealed class RedirectionLog : RedirectionReceiver {
		public readonly List<string> Lines = new ();
		public void categorizeTransaction (string transactionId) => Lines.Add ("categorize " + transactionId);
		public void showAccountDetails (string accountId) => Lines.Add ("account " + accountId);
		public void showBudget (string id, string periodStart) => Lines.Add ($"budget {id} {periodStart}");
		public void showRecurringExpenseByCost () => Lines.Add ("recurring");
		public void showTransactionDetails (string transactionId) => Lines.Add ("transaction " + transactionId);
		public void showTransactionListForIds (List<object?> ids) => Lines.Add ("transactions " + string.Join (",", ids));
	}

	[JavaClass ("se/nortenix/android/di/application/ApplicationScoped")]
	public interface ApplicationScoped {}

	/// <summary>The instance of the ApplicationScoped annotation that the host hands out.</summary>
	[JavaClass ("se/nortenix/android/di/application/ApplicationScoped$Instance")]
	public sealed class ApplicationScopedInstance : ApplicationScoped {
		public object annotationType () => JavaVM.ObjectOf (JavaVM.FindClass ("se/nortenix/android/di/application/ApplicationScoped"))!;
		public bool equals (object? other) => other is ApplicationScoped;
		public int hashCode () => 0;
		public string toString () => "@se.nortenix.android.di.application.ApplicationScoped()";
	}
}
