/*
 * Checks the Elmerex bindings from C#. Enum classes map to their Java constants, and data classes
 * return their constructor values. UserAuthentication reports through a Kotlin Function1 callback.
 * PSPTimeoutError crosses from Java as a ClientError.
 */
using System.Collections.Generic;
using System.Linq;
using AndroidX.Biometric;
using AndroidX.Fragment.App;
using Com.Elmerex.Elmerexsdk;
using Java.Security;
using Kotlin.Jvm.Functions;
using StandIn;
using Xunit;

namespace Program.Tests;

public class ElmerexTests {
	/// <summary>
	/// Receives the result object that UserAuthentication passes to the app and records its string
	/// form, keeping null as null.
	/// </summary>
	sealed class Completion : Java.Lang.Object, IFunction1 {
		public readonly List<string?> Results = new ();
		public Java.Lang.Object? Invoke (Java.Lang.Object? p0)
		{
			Results.Add (p0?.ToString ());
			return null;
		}
	}

	[Fact]
	public void Backends_and_service_status_are_the_java_constants ()
	{
		// Values returns the constants in declaration order, and ValueOf returns the same
		// instances. An unknown name throws a Java RuntimeException whose message contains that
		// name.
		Assert.Equal (new [] { SDKBackend.Production, SDKBackend.Staging }, SDKBackend.Values ());
		Assert.Same (SDKBackend.Staging, SDKBackend.ValueOf ("STAGING"));
		Assert.Equal (new [] { ServiceStatus.Active, ServiceStatus.Paused, ServiceStatus.Unknown }, ServiceStatus.Values ());
		Assert.NotSame (ServiceStatus.Active, ServiceStatus.Paused);
		var error = Assert.Throws<Java.Lang.RuntimeException> (() => SDKBackend.ValueOf ("NOPE"));
		Assert.Contains ("NOPE", error.Message);
	}

	[Fact]
	public void State_gives_back_its_card_entities ()
	{
		var cards = new [] { new CardEntity (), new CardEntity () };
		var state = new State (true, cards);
		Assert.True (state.IsActivated);
		Assert.Equal (cards, state.CardEntities!.ToArray ());
		Assert.False (new State (false, new List<CardEntity> ()).IsActivated);
	}

	[Fact]
	public void TOTPTime_gives_back_what_it_was_made_with ()
	{
		var time = new TOTPTime (1_700_000_000_000, 12.5, 1_700_000_030_000);
		Assert.Equal (1_700_000_000_000, time.Time);
		Assert.Equal (12.5, time.Elapsed);
		Assert.Equal (1_700_000_030_000, time.CurrentPeriodEnd);
	}

	[Fact]
	public void User_authentication_reports_once_to_the_app_completion ()
	{
		var authentication = new UserAuthentication (new FragmentActivity ());
		var completion = new Completion ();
		authentication.Authenticate (new AuthenticationParams (), new BiometricPrompt.CryptoObject (Signature.GetInstance ("SHA256withECDSA")), completion);
		// The completion must fire exactly once per call. The result map names the status and the
		// CryptoObject's signature algorithm, and a null CryptoObject gives FAILURE with an error
		// entry instead of throwing.
		Assert.Equal ("{STATUS=SUCCESS, ALGORITHM=SHA256withECDSA}", Assert.Single (completion.Results));

		var failed = new Completion ();
		authentication.Authenticate (new AuthenticationParams (), null, failed);
		Assert.Equal ("{STATUS=FAILURE, ERROR=no crypto object}", Assert.Single (failed.Results));
	}

	[Fact]
	public void Timeout_error_is_a_client_error_read_and_thrown_by_the_java_side ()
	{
		Java.Lang.Exception error = new PSPTimeoutError ("PSP did not answer");
		Assert.IsAssignableFrom<ClientError> (error);
		Assert.Equal ("PSP did not answer", error.Message);

		// ThrowNew raises the exception in Java by class name and constructor signature. It must
		// surface in C# as the bound PSPTimeoutError carrying the message passed in.
		var thrown = Assert.Throws<PSPTimeoutError> (() => JavaVM.ThrowNew ("com/elmerex/elmerexsdk/PSPTimeoutError", "(Ljava/lang/String;)V", "timed out"));
		Assert.Equal ("timed out", thrown.Message);
	}
}
