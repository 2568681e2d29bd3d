using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Views;
using AndroidX.Fragment.App;
using SE.Nortenix.Android.DI.Application;
using SE.Nortenix.Android.Redirection;
using SE.Nortenix.Android.Viewholders;
using SE.Nortenix.Commons.Categories;
using SE.Nortenix.Commons.Categories.Enums;
using SE.Nortenix.Commons.Currency;
using SE.Nortenix.Commons.Extensions;
using SE.Nortenix.Commons.Views.Barchart;
using StandIn;
using Xunit;

namespace Program.Tests;

public class CommonsTests {
	static T Made<T> (string jniClass) where T : class, IJavaObject =>
		Java.Lang.Object.GetObject<T> (JavaVM.NewObject (jniClass, "()V"), JniHandleOwnership.DoNotTransfer)!;

	[Fact]
	public void Category_codes_are_sorted_into_their_family ()
	{
		Assert.True (CategoryExtKt.IsExpense ("expenses:food"));
		Assert.False (CategoryExtKt.IsExpense ("income:salary"));
		Assert.True (CategoryExtKt.IsIncome ("income:salary"));
		Assert.True (CategoryExtKt.IsExcluded (CategoryTransferType.TransfersExclude.Code));
		Assert.False (CategoryExtKt.IsExcluded (CategoryTransferType.TransfersSavings.Code));
		Assert.True (CategoryExtKt.IsUncategorized (CategoryExtKt.UncategorizedCode));
		Assert.True (CategoryExtKt.IsUncategorized (null));
		Assert.True (CategoryExtKt.IsUncategorized (""));
		Assert.False (CategoryExtKt.IsUncategorized ("expenses:food"));

		Assert.NotEqual (CategoryExtKt.IconFromCategoryCode ("expenses:food"), CategoryExtKt.IconFromCategoryCode ("income:salary"));
		Assert.NotEqual (CategoryExtKt.IconColor ("expenses:food"), CategoryExtKt.IconColor ("income:salary"));
		Assert.NotEqual (CategoryExtKt.IconBackgroundColor ("expenses:food"), CategoryExtKt.IconBackgroundColor ("income:salary"));
		// Codes without an icon or color of their own, such as expenses:pets or an unknown string,
		// are expected to fall back to the uncategorized ones.
		Assert.Equal (CategoryExtKt.IconFromCategoryCode (CategoryExtKt.UncategorizedCode), CategoryExtKt.IconFromCategoryCode ("expenses:pets"));
		Assert.Equal (CategoryExtKt.IconColor (CategoryExtKt.UncategorizedCode), CategoryExtKt.IconColor ("nothing"));
	}

	[Fact]
	public void Category_enums_carry_codes_of_their_family ()
	{
		// Values must list the constants in declaration order; Expenses is expected to have code 0
		// and both string forms equal to expenses.
		Assert.Equal (new [] { CategoryType.Expenses, CategoryType.Income }, CategoryType.Values ());
		Assert.Equal ((0, "expenses", "expenses"), (CategoryType.Expenses.Code, CategoryType.Expenses.StringCode, CategoryType.Expenses.Type));
		Assert.Equal (1, CategoryType.Income.Code);

		var expenses = CategoryExpenseType.Values ();
		Assert.Equal (9, expenses.Length);
		Assert.Same (CategoryExpenseType.ExpensesAll, expenses [0]);
		Assert.All (expenses, e => Assert.True (CategoryExtKt.IsExpense (e.Code) && e.Type == "expenses"));
		Assert.Equal (9, expenses.Select (e => e.Code).Distinct ().Count ());
		var incomes = CategoryIncomeType.Values ();
		Assert.Equal (6, incomes.Length);
		Assert.All (incomes, e => Assert.True (CategoryExtKt.IsIncome (e.Code) && e.Type == "income"));
		Assert.Equal (new [] { CategoryTransferType.TransfersExclude, CategoryTransferType.TransfersOther, CategoryTransferType.TransfersSavings }, CategoryTransferType.Values ());
		Assert.All (CategoryTransferType.Values (), e => Assert.False (CategoryExtKt.IsExpense (e.Code) || CategoryExtKt.IsIncome (e.Code)));

		Assert.Same (CategoryExpenseType.ExpensesFood, CategoryExpenseType.ValueOf ("EXPENSES_FOOD"));
		Assert.Same (CategoryIncomeType.IncomeSalary, CategoryIncomeType.ValueOf ("INCOME_SALARY"));
		Assert.Same (CategoryType.Income, CategoryType.ValueOf ("INCOME"));
		Assert.Throws<Java.Lang.RuntimeException> (() => CategoryExpenseType.ValueOf ("expenses:food"));
	}

	/// <summary>
	/// The inherited Object constructor gives this app object a handle and registers it as its own
	/// peer, so the Java side can call it back through that handle.
	/// </summary>
	sealed class Formatter : Java.Lang.Object, IAmountFormatter {
		public string? Format (double amount, string? currency, bool useSymbol) => $"{currency} {amount} {useSymbol}";
		public string? Format (double amount, string? currency, bool useSymbol, bool useRounding) => $"{currency} {amount} {useSymbol} {useRounding}";
	}

	[Fact]
	public void Amounts_are_formatted_both_ways ()
	{
		var java = Made<IAmountFormatter> ("se/nortenix/commons/currency/DefaultAmountFormatter");
		// With useSymbol the symbol follows the amount; with useRounding set, 1234.5 is expected
		// to round to 1235.
		Assert.Equal ("1234.50 kr", java.Format (1234.5, "SEK", true));
		Assert.Equal ("1234.50 SEK", java.Format (1234.5, "SEK", false));
		Assert.Equal ("1235 €", java.Format (1234.5, "EUR", true, true));
		Assert.Equal ("1234.50 EUR", java.Format (1234.5, "EUR", false, false));

		var app = new Formatter ();
		Assert.Equal ("SEK 12.5 True", JavaVM.CallMethod (app.Handle, "format", "(DLjava/lang/String;Z)Ljava/lang/String;", 12.5, "SEK", true));
		Assert.Equal ("USD 3 False True", JavaVM.CallMethod (app.Handle, "format", "(DLjava/lang/String;ZZ)Ljava/lang/String;", 3.0, "USD", false, true));
	}

	[Fact]
	public void Visibility_round_trips_through_the_java_side ()
	{
		// Visibility set through the Java-side extension must show on the C# view, false giving
		// ViewStates.Gone.
		var view = new View (new FragmentActivity ());
		ViewExtensionsKt.SetVisible (view, false);
		Assert.Equal (ViewStates.Gone, view.Visibility);
		Assert.False (ViewExtensionsKt.GetVisible (view));
		ViewExtensionsKt.SetVisible (view, true);
		Assert.True (ViewExtensionsKt.GetVisible (view));
	}

	[Fact]
	public void Inflate_attaches_to_the_parent_only_when_asked ()
	{
		var activity = new FragmentActivity ();
		var parent = new ViewGroup (activity);
		// With attach false the parent gains no child; the inflated view is expected to take the
		// parent's context and the layout id as its Id.
		var detached = ViewGroupExtKt.Inflate (parent, 0x7f0b0001, false);
		Assert.Equal (0, parent.ChildCount);
		Assert.Same (activity, detached.Context);
		Assert.Equal (0x7f0b0001, detached.Id);
		var attached = ViewGroupExtKt.Inflate (parent, 0x7f0b0002, true);
		Assert.Same (attached, Assert.Single (Enumerable.Range (0, parent.ChildCount).Select (parent.GetChildAt)));
	}

	sealed class Clicks : Java.Lang.Object, IOnViewHolderClickedListener, IOnBarClickListener {
		public readonly List<string> Seen = new ();
		public void OnClick (View view) => Seen.Add ("click " + view.Id);
		public void OnItemClicked (int position) => Seen.Add ("item " + position);
		public void OnBarClicked (int position) => Seen.Add ("bar " + position);
	}

	[Fact]
	public void View_holder_clicks_reach_the_app_listener ()
	{
		var listener = new Clicks ();
		var view = new View (new FragmentActivity ()) { Id = 4 };
		// The default implementation is expected to forward to OnItemClicked with the view's Id,
		// so item 4 comes first; PerformClick then calls the listener's own OnClick.
		OnViewHolderClickedListenerDefaultImpls.OnClick (listener, view);
		view.SetOnClickListener (listener);
		Assert.True (view.PerformClick ());
		Assert.Equal (new [] { "item 4", "click 4" }, listener.Seen);
	}

	sealed class Receiver : Java.Lang.Object, IRedirectionReceiver {
		public readonly List<string> Seen = new ();
		public void CategorizeTransaction (string transactionId) => Seen.Add ("categorize " + transactionId);
		public void ShowAccountDetails (string accountId) => Seen.Add ("account " + accountId);
		public void ShowBudget (string id, string periodStart) => Seen.Add ($"budget {id} {periodStart}");
		public void ShowRecurringExpenseByCost () => Seen.Add ("recurring");
		public void ShowTransactionDetails (string transactionId) => Seen.Add ("transaction " + transactionId);
		public void ShowTransactionListForIds (IList<string> transactionIds) => Seen.Add ("transactions " + string.Join (",", transactionIds));
	}

	static readonly string[] Redirections = { "categorize t1", "account a1", "budget b1 2026-12", "recurring", "transaction t2", "transactions t3,t4" };

	[Fact]
	public void Redirections_cross_both_ways ()
	{
		var app = new Receiver ();
		JavaVM.CallMethod (app.Handle, "categorizeTransaction", "(Ljava/lang/String;)V", "t1");
		JavaVM.CallMethod (app.Handle, "showAccountDetails", "(Ljava/lang/String;)V", "a1");
		JavaVM.CallMethod (app.Handle, "showBudget", "(Ljava/lang/String;Ljava/lang/String;)V", "b1", "2026-12");
		JavaVM.CallMethod (app.Handle, "showRecurringExpenseByCost", "()V");
		JavaVM.CallMethod (app.Handle, "showTransactionDetails", "(Ljava/lang/String;)V", "t2");
		JavaVM.CallMethod (app.Handle, "showTransactionListForIds", "(Ljava/util/List;)V", new JavaList<string> { "t3", "t4" });
		Assert.Equal (Redirections, app.Seen);

		var handle = JavaVM.NewObject ("se/nortenix/android/redirection/RedirectionLog", "()V");
		var java = Java.Lang.Object.GetObject<IRedirectionReceiver> (handle, JniHandleOwnership.DoNotTransfer)!;
		java.CategorizeTransaction ("t1");
		java.ShowAccountDetails ("a1");
		java.ShowBudget ("b1", "2026-12");
		java.ShowRecurringExpenseByCost ();
		java.ShowTransactionDetails ("t2");
		java.ShowTransactionListForIds (new List<string> { "t3", "t4" });
		Assert.Equal (Redirections, ((JavaLibraries.Commons.RedirectionLog) JavaVM.ObjectOf (handle)!).Lines);
	}

	[Fact]
	public void Bar_clicks_reach_the_app_listener ()
	{
		var listener = new Clicks ();
		JavaVM.CallMethod (listener.Handle, "onBarClicked", "(I)V", 3);
		Assert.Equal ("bar 3", Assert.Single (listener.Seen));
	}

	[Fact]
	public void The_annotation_answers_from_the_java_side ()
	{
		var scoped = Made<IApplicationScoped> ("se/nortenix/android/di/application/ApplicationScoped$Instance");
		Assert.Equal ("interface se.nortenix.android.di.application.ApplicationScoped", scoped.AnnotationType ()!.ToString ());
		// Under the java.lang.annotation.Annotation rules an annotation without members equals any
		// other instance of its annotation type and hashes to 0.
		Assert.True (scoped.Equals (Made<Java.Lang.Object> ("se/nortenix/android/di/application/ApplicationScoped$Instance")));
		Assert.False (scoped.Equals (new Java.Lang.Object ()));
		Assert.Equal (0, scoped.GetHashCode ());
		Assert.Equal ("@se.nortenix.android.di.application.ApplicationScoped()", scoped.ToString ());
		// A RedirectionLog is not an ApplicationScoped, so wrapping it as that interface is
		// expected to fail with InvalidCastException.
		Assert.Throws<System.InvalidCastException> (() => Made<IApplicationScoped> ("se/nortenix/android/redirection/RedirectionLog"));
	}
}
