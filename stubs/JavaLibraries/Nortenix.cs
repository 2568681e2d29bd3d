// Stand-in of the Java side of se.nortenix.android (network, livedata, repository, privacy); not
// the real SDK. Its backend is not rebuilt: a repository records each refresh it is asked for.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using StandIn;

namespace JavaLibraries.Nortenix {

	[JavaClass ("se/nortenix/android/network/Status")]
	public sealed class Status : JavaEnum {
		public static readonly Status SUCCESS = new (), ERROR = new (), LOADING = new ();
	}

	[JavaClass ("se/nortenix/android/network/Resource")]
	public sealed class Resource (Status status, object? data, string? message) {
		public static readonly Companion Companion = new ();

		public Status getStatus () => status;
		public object? getData () => data;
		public string? getMessage () => message;
		public Status component1 () => status;
		public object? component2 () => data;
		public string? component3 () => message;
		public Resource copy (Status status, object? data, string? message) => new (status, data, message);
	}

	[JavaClass ("se/nortenix/android/network/Resource$Companion")]
	public sealed class Companion {
		public Resource success (object? data) => new (Status.SUCCESS, data, null);
		public Resource error (string? msg, object? data) => new (Status.ERROR, data, msg);
		public Resource loading (object? data) => new (Status.LOADING, data, null);
	}

	[JavaClass ("se/nortenix/android/livedata/ErrorOrValue")]
	public sealed class ErrorOrValue {
		readonly NortenixNetworkError? error;
		readonly object? value;
		public ErrorOrValue (NortenixNetworkError? error) { this.error = error; }
		public ErrorOrValue (object? value) { this.value = value; }
		public NortenixNetworkError? getError () => error;
		public object? getValue () => value;
	}

	/// <summary>A failed backend call: the cause's message, and its HTTP status when it starts with "HTTP code".</summary>
	[JavaClass ("se/nortenix/android/repository/NortenixNetworkError")]
	public class NortenixNetworkError : JavaRuntimeException {
		readonly int status;

		public NortenixNetworkError (object? cause) : this (cause == null ? null : (string?) JavaVM.Call (cause, "getMessage", "()Ljava/lang/String;")) {}
		NortenixNetworkError (string? message) : base (message)
		{
			var code = Regex.Match (message ?? "", @"^HTTP (\d{3})\b");
			status = code.Success ? int.Parse (code.Groups [1].Value) : 0;
		}

		public string? getBackendMessage () => JavaMessage;
		public ErrorCode getErrorCode () => status == 401 ? ErrorCode.UNAUTHENTICATED : ErrorCode.UNHANDLED_ERROR;
		public StatusCode getStatusCode () => new (this);
		internal int Status => status;
	}

	[JavaClass ("se/nortenix/android/repository/NortenixNetworkError$ErrorCode")]
	public sealed class ErrorCode : JavaEnum {
		public static readonly ErrorCode UNAUTHENTICATED = new (), UNHANDLED_ERROR = new ();
	}

	[JavaClass ("se/nortenix/android/repository/NortenixNetworkError$StatusCode")]
	public class StatusCode (NortenixNetworkError outer) {
		public int value () => outer.Status;
	}

	[JavaClass ("se/nortenix/android/repository/transaction/TransactionResult")]
	public abstract class TransactionResult {}

	[JavaClass ("se/nortenix/android/repository/transaction/TransactionDeleted")]
	public sealed class TransactionDeleted : TransactionResult {
		public static readonly TransactionDeleted INSTANCE = new ();
	}

	[JavaClass ("se/nortenix/android/repository/service/Refreshable")]
	public interface Refreshable {
		void refresh ();
	}

	[JavaClass ("se/nortenix/android/repository/user/UserRepository")]
	public sealed class UserRepository {
		public int Refreshes, StateRefreshes;
		public void refresh () => Refreshes++;
		public void refreshState () => StateRefreshes++;
	}

	[JavaClass ("se/nortenix/android/repository/account/AccountRepository")]
	public sealed class AccountRepository : Refreshable {
		public int Refreshes;
		public void refresh () => Refreshes++;
	}

	[JavaClass ("se/nortenix/android/repository/ExceptionTracker")]
	public interface ExceptionTracker {}

	[JavaClass ("se/nortenix/android/AppExecutors")]
	public interface AppExecutors {}

	[JavaClass ("java/util/concurrent/Executor")]
	public interface Executor {}

	[JavaClass ("se/nortenix/android/DefaultExecutor")]
	public sealed class DefaultExecutor (string name) : Executor {
		public string toString () => name;
	}

	/// <summary>The SDK's executors: one each for background, main-thread and network work.</summary>
	[JavaClass ("se/nortenix/android/DefaultAppExecutors")]
	public sealed class DefaultAppExecutors : AppExecutors {
		readonly DefaultExecutor background = new ("background"), mainThread = new ("main"), network = new ("network");
		public Executor getBackgroundExecutor () => background;
		public Executor getMainThreadExecutor () => mainThread;
		public Executor getNetworkExecutor () => network;
	}

	[JavaClass ("se/nortenix/android/privacy/Clearable")]
	public interface Clearable {
		void clear ();
	}

	/// <summary>Holds what the SDK keeps about the user, until it is cleared.</summary>
	[JavaClass ("se/nortenix/android/privacy/ClearableStore")]
	public sealed class ClearableStore : Clearable {
		public readonly List<object?> Items = new ();
		public void clear () => Items.Clear ();
	}
}
