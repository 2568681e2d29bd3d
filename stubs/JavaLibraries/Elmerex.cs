// Stand-in of the Java side of com.elmerex.elmerexsdk (not the real SDK). The biometric prompt
// behind UserAuthentication is not rebuilt: authenticate answers from what it is given.
using System.Collections.Generic;
using AndroidX.Biometric;
using StandIn;

namespace JavaLibraries.Elmerex {

	[JavaClass ("com/elmerex/elmerexsdk/SDKBackend")]
	public sealed class SDKBackend : JavaEnum {
		public static readonly SDKBackend PRODUCTION = new (), STAGING = new ();
	}

	[JavaClass ("com/elmerex/elmerexsdk/ServiceStatus")]
	public sealed class ServiceStatus : JavaEnum {
		public static readonly ServiceStatus ACTIVE = new (), PAUSED = new (), UNKNOWN = new ();
	}

	[JavaClass ("com/elmerex/elmerexsdk/UserAuthenticationEventKey")]
	public sealed class UserAuthenticationEventKey : JavaEnum {
		public static readonly UserAuthenticationEventKey STATUS = new (), ALGORITHM = new (), ERROR = new ();
	}

	[JavaClass ("com/elmerex/elmerexsdk/CardEntity")]
	public class CardEntity {}

	[JavaClass ("com/elmerex/elmerexsdk/AuthenticationParams")]
	public class AuthenticationParams {}

	[JavaClass ("com/elmerex/elmerexsdk/State")]
	public sealed class State (bool activated, List<object?> cardEntities) {
		public bool isActivated () => activated;
		public List<object?> getCardEntities () => cardEntities;
	}

	[JavaClass ("com/elmerex/elmerexsdk/TOTPTime")]
	public sealed class TOTPTime (long time, double elapsed, long currentPeriodEnd) {
		public long getTime () => time;
		public double getElapsed () => elapsed;
		public long getCurrentPeriodEnd () => currentPeriodEnd;
	}

	[JavaClass ("com/elmerex/elmerexsdk/ClientError")]
	public class ClientError (string? message) : JavaException (message) {}

	[JavaClass ("com/elmerex/elmerexsdk/PSPTimeoutError")]
	public class PSPTimeoutError (string? message) : ClientError (message) {}

	[JavaClass ("com/elmerex/elmerexsdk/UserAuthentication")]
	public sealed class UserAuthentication (AndroidX.Fragment.App.FragmentActivity? activity) {
		public AndroidX.Fragment.App.FragmentActivity? Activity { get; } = activity;

		/// <summary>Reports once to completion: success with the signature's algorithm, or the failure.</summary>
		public void authenticate (AuthenticationParams? parameters, BiometricPrompt.CryptoObject? cryptoObject, object completion)
		{
			var result = new Dictionary<object, object?> ();
			if (cryptoObject?.Signature is { } signature) {
				result [UserAuthenticationEventKey.STATUS] = "SUCCESS";
				result [UserAuthenticationEventKey.ALGORITHM] = signature.Algorithm;
			} else {
				result [UserAuthenticationEventKey.STATUS] = "FAILURE";
				result [UserAuthenticationEventKey.ERROR] = "no crypto object";
			}
			JavaVM.Call (completion, "invoke", "(Ljava/lang/Object;)Ljava/lang/Object;", result);
		}
	}
}
