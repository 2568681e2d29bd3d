// One short example per bound library, run on the stand-in Android host; prints what comes back.
using System;
using AndroidX.Biometric;
using AndroidX.Fragment.App;
using Com.Caltavex.Face.Detector;
using Com.Caltavex.Sdk.Device;
using Com.Elmerex.Elmerexsdk;
using Java.Security;
using Kotlin.Jvm.Functions;
using Android.Runtime;
using SE.Nortenix.Android.Network;
using SE.Nortenix.Commons.Categories;
using SE.Nortenix.Commons.Currency;
using SE.Nortenix.Android.Repository;

/// <summary>
/// Main tries each library once, in order; the nested classes are the callbacks that the device-key
/// and Elmerex calls report to.
/// </summary>
static class Example {
	/// <summary>
	/// A Kotlin one-argument function that the Elmerex authentication calls with its result; the
	/// Java.Lang.Object base gives it a Java peer to pass across.
	/// </summary>
	sealed class PrintCompletion : Java.Lang.Object, IFunction1 {
		public Java.Lang.Object? Invoke (Java.Lang.Object? p0)
		{
			Console.WriteLine ($"  authentication result: {p0}");
			// Nothing is handed back to the caller.
			return null;
		}
	}

	/// <summary>
	/// Receives the device-key callbacks: the number passed with an attempt, the signature on
	/// success, or an error code and message on failure.
	/// </summary>
	sealed class PrintHandler : Java.Lang.Object, IXAAuthenticationHandler {
		public void OnAuthenticationAttempt (int p0) => Console.WriteLine ($"  attempt {p0}");
		public void OnAuthenticationComplete (byte[] p0) => Console.WriteLine ($"  authenticated, signature of {p0.Length} bytes");
		public void OnAuthenticationFailed (int p0, Java.Lang.ICharSequence p1) => Console.WriteLine ($"  failed {p0}: {p1}");
	}

	static void Main ()
	{
		// Serves as the context for the device keys, the asset source for the face detector and
		// the activity for UserAuthentication.
		var activity = new FragmentActivity ();

		Console.WriteLine ("Face detector");
		// Uses one byte per pixel with rows 64 bytes long, so pixel (x, y) sits at y*64+x. The
		// loops paint a bright 28-by-32 block (x 16 to 43, y 8 to 39) on a black frame; its corner
		// (16, 8) is index 8*64+16 = 528.
		const int width = 64, height = 48;
		var frame = new byte [width * height];
		for (int y = 8; y < 40; y++)
			for (int x = 16; x < 44; x++)
				frame [y * width + x] = 220;
		// DetectSingleFace fills this object, so its fields are only read after that call.
		var face = new CaltavexFaceDetectorData ();
		var detector = new CaltavexFaceDetector (activity.Assets);
		// The detection runs inside this interpolated string, so face is filled before the next
		// line prints it.
		Console.WriteLine ($"  version {CaltavexFaceDetector.Version ()}: {detector.DetectSingleFace (frame, width, height, width, 0, face, new DetectorParams ())}");
		Console.WriteLine ($"  face {face.Width}x{face.Height}, eyes ({face.LeftEyeX}, {face.LeftEyeY}) ({face.RightEyeX}, {face.RightEyeY}), nose ({face.NoseX}, {face.NoseY}), confidence {face.FaceConfidence}");
		// Closed once finished; the detector is not used after this.
		detector.Close ();

		Console.WriteLine ("Nortenix SDK");
		// An empty Java object serves as the data that both resources carry.
		var payload = new Java.Lang.Object ();
		// CompanionStatic is the Kotlin companion; the ! operators assert that it and the returned
		// resources are non-null.
		var loading = Resource.CompanionStatic!.Loading (payload)!;
		var failed = Resource.CompanionStatic!.Error ("backend unreachable", payload)!;
		Console.WriteLine ($"  {loading.Status}, then {failed.Status}: {failed.Message}");
		// Wraps a plain Java exception whose message carries the HTTP text; the next line prints
		// the backend message, error code and status that the error derives from it.
		var error = new NortenixNetworkError (new Java.Lang.Exception ("HTTP 401 session expired"));
		Console.WriteLine ($"  error: {error.BackendMessage} -> {error.GetErrorCode ()} ({error.GetStatusCode ().Value ()})");

		Console.WriteLine ("Commons");
		// Uses four codes, one meant for each of the four predicates, so each column gets a true
		// case and false cases.
		foreach (var code in new [] { "expenses:food", "income:salary", "transfers:exclude", CategoryExtKt.UncategorizedCode })
			Console.WriteLine ($"  {code}: expense={CategoryExtKt.IsExpense (code)} income={CategoryExtKt.IsIncome (code)} excluded={CategoryExtKt.IsExcluded (code)} uncategorized={CategoryExtKt.IsUncategorized (code)} icon=0x{CategoryExtKt.IconFromCategoryCode (code):x}");
		// The SDK, not the app, makes its formatter: the host's part.
		var formatter = Java.Lang.Object.GetObject<IAmountFormatter> (StandIn.JavaVM.NewObject ("se/nortenix/commons/currency/DefaultAmountFormatter", "()V"), JniHandleOwnership.DoNotTransfer)!;
		// The amount stays the same in both calls, so only the currency and the added fourth
		// argument change what is printed.
		Console.WriteLine ($"  {formatter.Format (1234.5, "SEK", true)} / {formatter.Format (1234.5, "EUR", true, true)}");

		Console.WriteLine ("Device keys");
		// Asks for ECDSA keys named example, with null for no extra properties. Keys are kept per
		// context, so IsNewKeys tells whether this activity already held that name.
		var factor = new IXAFactor (activity, "example", IXAFactor.OptionAlgorithmEcdsa, null);
		var challenge = new byte [] { 1, 2, 3, 4 };
		Console.WriteLine ($"  key '{factor.KeyName}' new={factor.IsNewKeys}, public key {factor.GetEncodedPublicKey ().Length} bytes");
		// The algorithm has to match the ECDSA key made above: on this host, signing an EC key
		// with an RSA algorithm throws GeneralSecurityException. Convert.ToHexString prints the
		// DER signature in upper-case hex.
		Console.WriteLine ($"  signed challenge: {Convert.ToHexString (factor.Sign (Signature.GetInstance ("SHA256withECDSA"), challenge))}");
		// Called once with a challenge and once with an empty array, so the handler sees both the
		// success path and the failure path.
		factor.AuthenticateAndWait (challenge, new PrintHandler ());
		factor.AuthenticateAndWait (Array.Empty<byte> (), new PrintHandler ());

		Console.WriteLine ("Elmerex SDK");
		// Joins the string form of each backend constant.
		Console.WriteLine ($"  backends: {string.Join (", ", (object[]) SDKBackend.Values ())}");
		// Two entities are passed, so the count printed is 2.
		var state = new State (true, new [] { new CardEntity (), new CardEntity () });
		Console.WriteLine ($"  state: activated={state.IsActivated}, cards={state.CardEntities!.Count}");
		// The period end comes from a second UtcNow read 30 s ahead, so the gap is 30 000 ms plus
		// the few milliseconds between the two reads.
		var totp = new TOTPTime (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (), 4.2, DateTimeOffset.UtcNow.AddSeconds (30).ToUnixTimeMilliseconds ());
		Console.WriteLine ($"  TOTP period ends in {(totp.CurrentPeriodEnd - totp.Time) / 1000} s");
		// The CryptoObject wraps an ECDSA Signature. On this host, the map passed to
		// PrintCompletion reports success and that algorithm; with no signature it would report
		// failure.
		new UserAuthentication (activity).Authenticate (new AuthenticationParams (), new BiometricPrompt.CryptoObject (Signature.GetInstance ("SHA256withECDSA")), new PrintCompletion ());
	}
}
