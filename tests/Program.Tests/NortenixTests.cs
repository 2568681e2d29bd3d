/*
 * Checks the Nortenix bindings across the Java boundary. It covers Kotlin data and enum classes, a
 * network error that reads an HTTP status from its cause, repositories made on the Java side, and
 * app interfaces called from Java. Made and JavaSide move between a JNI handle, its C# binding and
 * the Java-side object behind it, so a test can act through the binding and then read that
 * object's counters. JavaVM.CallMethod invokes a Java method by name and JNI signature on a
 * handle; the tests use it to reach C# implementations from the Java side.
 */
using System.Collections.Generic;
using Android.Runtime;
using Java.Util.Concurrent;
using SE.Nortenix.Android;
using SE.Nortenix.Android.Livedata;
using SE.Nortenix.Android.Network;
using SE.Nortenix.Android.Privacy;
using SE.Nortenix.Android.Repository;
using SE.Nortenix.Android.Repository.Account;
using SE.Nortenix.Android.Repository.Service;
using SE.Nortenix.Android.Repository.Transaction;
using SE.Nortenix.Android.Repository.User;
using StandIn;
using Xunit;
using ClearableStore = JavaLibraries.Nortenix.ClearableStore;

namespace Program.Tests;

public class NortenixTests {
	/// <summary>The host's part: the SDK, not the app, makes this Java object.</summary>
	static T Made<T> (string jniClass) where T : Java.Lang.Object =>
		Java.Lang.Object.GetObject<T> (JavaVM.NewObject (jniClass, "()V"), JniHandleOwnership.DoNotTransfer)!;

	/// <summary>
	/// Returns the object behind a binding's handle, cast to its Java-side class so its counters or
	/// items can be read directly.
	/// </summary>
	static T JavaSide<T> (Java.Lang.Object peer) => (T) JavaVM.ObjectOf (peer.Handle)!;

	[Fact]
	public void Resources_carry_status_data_and_message ()
	{
		var data = new Java.Lang.Object ();
		// The companion holds the Kotlin factory functions. Success leaves Message null, Error
		// carries one, and Loading accepts null data.
		var companion = Resource.CompanionStatic!;
		var success = companion.Success (data)!;
		Assert.Equal ((Status.Success, data, (string?) null), (success.Status, success.Data, success.Message));
		var error = companion.Error ("offline", data)!;
		Assert.Equal ((Status.Error, data, "offline"), (error.Status, error.Data, error.Message));
		Assert.Same (Status.Loading, companion.Loading (null)!.Status);

		var resource = new Resource (Status.Loading, data, "wait");
		// ComponentN and Copy are the data-class members. Copy returns a new Resource and leaves
		// the original's Status as it was.
		Assert.Equal ((Status.Loading, data, "wait"), (resource.Component1 (), resource.Component2 (), resource.Component3 ()));
		var other = new Java.Lang.Object ();
		var copy = resource.Copy (Status.Success, other, "done")!;
		Assert.Equal ((Status.Success, other, "done"), (copy.Status, copy.Data, copy.Message));
		Assert.Same (Status.Loading, resource.Status);

		// Values follows the enum's declaration order: Success, Error, Loading.
		Assert.Equal (new [] { Status.Success, Status.Error, Status.Loading }, Status.Values ());
		Assert.Same (Status.Error, Status.ValueOf ("ERROR"));
	}

	[Fact]
	public void ErrorOrValue_gives_back_what_it_holds ()
	{
		var value = new Java.Lang.Object ();
		// The constructor overload decides which side is set: a plain object becomes Value, a
		// NortenixNetworkError becomes Error, and the other side stays null.
		var ofValue = new ErrorOrValue (value);
		Assert.Same (value, ofValue.Value);
		Assert.Null (ofValue.Error);

		var error = new NortenixNetworkError (new Java.Lang.Exception ("HTTP 500 down"));
		var ofError = new ErrorOrValue (error);
		Assert.Same (error, ofError.Error);
		Assert.Null (ofError.Value);
	}

	[Fact]
	public void Network_errors_read_their_cause ()
	{
		// The error reads its cause's message. "HTTP 401" maps to Unauthenticated with status 401,
		// a message without an HTTP code gives UnhandledError and 0, and 503 is still
		// UnhandledError.
		var unauthorized = new NortenixNetworkError (new Java.Lang.Exception ("HTTP 401 token expired"));
		Assert.Equal ("HTTP 401 token expired", unauthorized.BackendMessage);
		Assert.Same (NortenixNetworkError.ErrorCode.Unauthenticated, unauthorized.GetErrorCode ());
		Assert.Equal (401, unauthorized.GetStatusCode ().Value ());
		// StatusCode built from the error gives the same value as GetStatusCode.
		Assert.Equal (401, new NortenixNetworkError.StatusCode (unauthorized).Value ());

		var other = new NortenixNetworkError (new Java.Lang.Exception ("connection reset"));
		Assert.Same (NortenixNetworkError.ErrorCode.UnhandledError, other.GetErrorCode ());
		Assert.Equal (0, other.GetStatusCode ().Value ());
		Assert.Same (NortenixNetworkError.ErrorCode.UnhandledError, new NortenixNetworkError (new Java.Lang.Exception ("HTTP 503 busy")).GetErrorCode ());

		Assert.Equal (new [] { NortenixNetworkError.ErrorCode.Unauthenticated, NortenixNetworkError.ErrorCode.UnhandledError }, NortenixNetworkError.ErrorCode.Values ());
		Assert.Same (NortenixNetworkError.ErrorCode.Unauthenticated, NortenixNetworkError.ErrorCode.ValueOf ("UNAUTHENTICATED"));

		// When thrown from Java through its Throwable constructor, the error arrives as the bound
		// type with the cause's message and status 404.
		var thrown = Assert.Throws<NortenixNetworkError> (() => JavaVM.ThrowNew ("se/nortenix/android/repository/NortenixNetworkError", "(Ljava/lang/Throwable;)V", new Java.Lang.Exception ("HTTP 404 gone")));
		Assert.Equal (404, thrown.GetStatusCode ().Value ());
		Assert.Equal ("HTTP 404 gone", thrown.Message);
	}

	[Fact]
	public void Repository_refreshes_reach_the_java_side ()
	{
		var users = Made<UserRepository> ("se/nortenix/android/repository/user/UserRepository");
		// Refresh and RefreshState are counted separately on the Java object: one Refresh and two
		// RefreshState calls give (1, 2).
		users.Refresh ();
		users.RefreshState ();
		users.RefreshState ();
		Assert.Equal ((1, 2), (JavaSide<JavaLibraries.Nortenix.UserRepository> (users).Refreshes, JavaSide<JavaLibraries.Nortenix.UserRepository> (users).StateRefreshes));

		var accounts = Made<AccountRepository> ("se/nortenix/android/repository/account/AccountRepository");
		accounts.Refresh ();
		((IRefreshable) accounts).Refresh ();
		Assert.Equal (2, JavaSide<JavaLibraries.Nortenix.AccountRepository> (accounts).Refreshes);
	}

	[Fact]
	public void TransactionDeleted_is_one_transaction_result ()
	{
		// Instance is assignable to TransactionResult, and every read returns the same object.
		TransactionResult deleted = TransactionDeleted.Instance;
		Assert.Same (deleted, TransactionDeleted.Instance);
	}

	/// <summary>
	/// Java calls exceptionThrown with a java.lang.Exception, which arrives here as a
	/// Java.Lang.Object.
	/// </summary>
	sealed class Tracker : Java.Lang.Object, IExceptionTracker {
		public readonly List<Java.Lang.Object> Reported = new ();
		public void ExceptionThrown (Java.Lang.Object p0) => Reported.Add (p0);
	}

	[Fact]
	public void The_app_tracker_receives_what_the_java_side_reports ()
	{
		var tracker = new Tracker ();
		var error = new NortenixNetworkError (new Java.Lang.Exception ("HTTP 500 down"));
		JavaVM.CallMethod (tracker.Handle, "exceptionThrown", "(Ljava/lang/Exception;)V", error);
		var reported = Assert.Single (tracker.Reported);
		// Wrapping the reported handle again as NortenixNetworkError must return the very instance
		// passed in, not a new binding.
		Assert.Same (error, Java.Lang.Object.GetObject<NortenixNetworkError> (reported.Handle, JniHandleOwnership.DoNotTransfer));
	}

	sealed class Executor : Java.Lang.Object, IExecutor {}

	sealed class Executors : Java.Lang.Object, IAppExecutors {
		public IExecutor BackgroundExecutor { get; } = new Executor ();
		public IExecutor MainThreadExecutor { get; } = new Executor ();
		public IExecutor NetworkExecutor { get; } = new Executor ();
	}

	[Fact]
	public void Executors_cross_both_ways ()
	{
		// DefaultAppExecutors, made in Java, exposes three distinct executors, and the network
		// one's string form is "network".
		var java = Java.Lang.Object.GetObject<IAppExecutors> (JavaVM.NewObject ("se/nortenix/android/DefaultAppExecutors", "()V"), JniHandleOwnership.DoNotTransfer)!;
		var handles = new HashSet<System.IntPtr> { java.BackgroundExecutor.Handle, java.MainThreadExecutor.Handle, java.NetworkExecutor.Handle };
		Assert.Equal (3, handles.Count);
		Assert.Equal ("network", java.NetworkExecutor.ToString ());

		var app = new Executors ();
		// The Java getters on the app object return the same instances as the C# properties.
		Assert.Same (app.NetworkExecutor, JavaVM.CallMethod (app.Handle, "getNetworkExecutor", "()Ljava/util/concurrent/Executor;"));
		Assert.Same (app.BackgroundExecutor, JavaVM.CallMethod (app.Handle, "getBackgroundExecutor", "()Ljava/util/concurrent/Executor;"));
		Assert.Same (app.MainThreadExecutor, JavaVM.CallMethod (app.Handle, "getMainThreadExecutor", "()Ljava/util/concurrent/Executor;"));
		// A ClearableStore handle does not implement IAppExecutors, so GetObject throws
		// InvalidCastException.
		Assert.Throws<System.InvalidCastException> (() => Java.Lang.Object.GetObject<IAppExecutors> (JavaVM.NewObject ("se/nortenix/android/privacy/ClearableStore", "()V"), JniHandleOwnership.DoNotTransfer));
	}

	sealed class Cache : Java.Lang.Object, IClearable {
		public int Clears;
		public void Clear () => Clears++;
	}

	[Fact]
	public void Clearables_are_cleared_both_ways ()
	{
		var handle = JavaVM.NewObject ("se/nortenix/android/privacy/ClearableStore", "()V");
		// The store is the Java-side object itself. An item added to it must be gone after Clear
		// is called through the IClearable binding on the same handle.
		var store = (ClearableStore) JavaVM.ObjectOf (handle)!;
		store.Items.Add ("account");
		Java.Lang.Object.GetObject<IClearable> (handle, JniHandleOwnership.DoNotTransfer)!.Clear ();
		Assert.Empty (store.Items);

		var cache = new Cache ();
		// Calling clear from Java reaches the C# Cache exactly once.
		JavaVM.CallMethod (cache.Handle, "clear", "()V");
		Assert.Equal (1, cache.Clears);
	}
}
