/*
 * Exercises IXAFactor keys through their whole life. Each test builds factors on the class's
 * FragmentActivity by key name and option flags. It then checks key creation, signing, encryption,
 * the authentication callbacks, and key listing and deletion. Signatures made on the Java side are
 * checked with .NET ECDsa or RSA against the factor's encoded public key, so both crypto stacks
 * must agree on the key encoding and the signature layout. Keys stay tied to the context they were
 * made with, and later assertions rely on keys that earlier steps of the same test created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Android.OS;
using AndroidX.Fragment.App;
using Com.Caltavex.Sdk.Device;
using Java.Security;
using Xunit;

namespace Program.Tests;

public class DeviceTests {
	/// <summary>
	/// Flags are combined with bitwise OR. OptionAlgorithmEcdsa gives an EC key, while
	/// OptionDefault alone gives the RSA key that the rsa factor below verifies with.
	/// </summary>
	const int EcdsaWithUser = IXAFactor.OptionAlgorithmEcdsa | IXAFactor.OptionUserAuthenticationRequired;
	/// <summary>
	/// Fixed non-empty message that is signed, encrypted and authenticated throughout; an empty one
	/// is reported as ErrorNoChallenge instead.
	/// </summary>
	static readonly byte[] Challenge = { 1, 2, 3, 4, 5, 6, 7, 8 };
	/// <summary>
	/// xUnit makes a new class instance for each test, so each test gets its own activity. Keys are
	/// looked up per context, as the HasKey check on a fresh FragmentActivity shows.
	/// </summary>
	readonly FragmentActivity context = new FragmentActivity ();

	/// <summary>
	/// The public key must be DER SubjectPublicKeyInfo. The data is hashed with SHA-256 and the
	/// signature is read as a DER sequence of r and s, which is the layout SHA256withECDSA
	/// produces. VerifyData's default fixed-field format would reject it.
	/// </summary>
	static bool Verifies (byte[] publicKey, byte[] data, byte[] signature)
	{
		using var ec = ECDsa.Create ();
		ec.ImportSubjectPublicKeyInfo (publicKey, out _);
		return ec.VerifyData (data, signature, HashAlgorithmName.SHA256, DSASignatureFormat.Rfc3279DerSequence);
	}

	[Fact]
	public void A_factor_makes_its_key_once ()
	{
		var factor = new IXAFactor (context, "login", EcdsaWithUser, new Bundle ());
		Assert.Equal ("login", factor.KeyName);
		Assert.Equal (EcdsaWithUser, factor.Options);
		Assert.Same (context, factor.Context);
		Assert.True (factor.HasKeys);
		Assert.True (factor.IsNewKeys);
		// KeyDate is a java.util.Date whose Time is epoch milliseconds, so a key made just now
		// must fall within the last minute of UTC time.
		Assert.InRange (factor.KeyDate!.Time, DateTimeOffset.UtcNow.AddMinutes (-1).ToUnixTimeMilliseconds (), DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ());

		// Same name and context with a null bundle reuses the stored key, so HasKeys holds but
		// IsNewKeys is false.
		var again = new IXAFactor (context, "login", EcdsaWithUser, null);
		Assert.True (again.HasKeys);
		Assert.False (again.IsNewKeys);

		// OptionOnlyUseExistingKeys does not create a missing key, which leaves HasKeys false and
		// KeyDate null.
		var existingOnly = new IXAFactor (context, "absent", IXAFactor.OptionOnlyUseExistingKeys, null);
		Assert.False (existingOnly.HasKeys);
		Assert.Null (existingOnly.KeyDate);
	}

	[Fact]
	public void The_public_key_verifies_what_the_factor_signs ()
	{
		var factor = new IXAFactor (context, "payments", EcdsaWithUser, null);
		var publicKey = factor.GetEncodedPublicKey ();
		Assert.True (Verifies (publicKey, Challenge, factor.Sign (Signature.GetInstance ("SHA256withECDSA"), Challenge)));
		// KeyAttestationData is expected to be the Base64 form of the same encoded public key, and
		// lookup by name returns the same string. An unknown name returns null rather than
		// throwing.
		Assert.Equal (Convert.ToBase64String (publicKey), factor.KeyAttestationData);
		Assert.Equal (factor.KeyAttestationData, factor.GetKeyAttestationData ("payments"));
		Assert.Null (factor.GetKeyAttestationData ("unknown"));
	}

	[Fact]
	public void Signing_uses_the_named_key ()
	{
		var factor = new IXAFactor (context, "first", EcdsaWithUser, null);
		var other = new IXAFactor (context, "second", IXAFactor.OptionAlgorithmEcdsa, null);
		// This overload signs with the named key, not the factor's own: the result verifies under
		// "second" but not under "first", and an unknown name throws a Java exception.
		var signature = factor.Sign (Signature.GetInstance ("SHA256withECDSA"), "second", Challenge);
		Assert.True (Verifies (other.GetEncodedPublicKey (), Challenge, signature));
		Assert.False (Verifies (factor.GetEncodedPublicKey (), Challenge, signature));
		Assert.ThrowsAny<Java.Lang.Exception> (() => factor.Sign (Signature.GetInstance ("SHA256withECDSA"), "unknown", Challenge));

		var rsa = new IXAFactor (context, "rsa", IXAFactor.OptionDefault, null);
		using var verifier = RSA.Create ();
		verifier.ImportSubjectPublicKeyInfo (rsa.GetEncodedPublicKey (), out _);
		// SHA256withRSA matches PKCS#1 v1.5 padding with SHA-256 on the .NET side, and asking the
		// RSA factor to sign with SHA256withECDSA throws.
		Assert.True (verifier.VerifyData (Challenge, rsa.Sign (Signature.GetInstance ("SHA256withRSA"), Challenge), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
		Assert.ThrowsAny<Java.Lang.Exception> (() => rsa.Sign (Signature.GetInstance ("SHA256withECDSA"), Challenge));
	}

	[Fact]
	public void Encrypted_data_decrypts_only_under_its_key ()
	{
		var factor = new IXAFactor (context, "vault", EcdsaWithUser, null);
		var sealedData = factor.Encrypt (Challenge);
		// Ciphertext must differ from the plaintext and round-trip under the same factor. Another
		// factor's key, or three bytes that are not ciphertext, make Decrypt throw.
		Assert.NotEqual (Challenge, sealedData);
		Assert.Equal (Challenge, factor.Decrypt (sealedData));

		var other = new IXAFactor (context, "other", EcdsaWithUser, null);
		Assert.ThrowsAny<Java.Lang.Exception> (() => other.Decrypt (sealedData));
		Assert.ThrowsAny<Java.Lang.Exception> (() => factor.Decrypt (new byte [] { 9, 9, 9 }));
	}

	/// <summary>
	/// Records callbacks in order as strings. Both completion and failure set Done, so the
	/// asynchronous path can be awaited whichever way it ends; SetResult throws if both fire for
	/// one handler.
	/// </summary>
	sealed class Handler : Java.Lang.Object, IXAAuthenticationHandler {
		public readonly List<string> Events = new ();
		public byte[]? Signed;
		public readonly TaskCompletionSource Done = new ();
		public void OnAuthenticationAttempt (int p0) => Events.Add ("attempt " + p0);
		public void OnAuthenticationComplete (byte[] p0)
		{
			Signed = p0;
			Events.Add ("complete");
			Done.SetResult ();
		}
		public void OnAuthenticationFailed (int p0, Java.Lang.ICharSequence p1)
		{
			Events.Add ($"failed {p0} {p1}");
			Done.SetResult ();
		}
	}

	[Fact]
	public async Task Authentication_reports_to_the_app_handler ()
	{
		var factor = new IXAFactor (context, "auth", EcdsaWithUser, null);
		var handler = new Handler ();
		// AuthenticateAndWait returns only after the callbacks ran, so the events can be read at
		// once: attempt 1, then completion carrying the signature of the challenge.
		factor.AuthenticateAndWait (Challenge, handler);
		Assert.Equal (new [] { "attempt 1", "complete" }, handler.Events);
		Assert.True (Verifies (factor.GetEncodedPublicKey (), Challenge, handler.Signed!));

		var later = new Handler ();
		// Authenticate may return before completing. The test waits on Done for up to ten seconds,
		// and WaitAsync throws TimeoutException if no callback arrives.
		factor.Authenticate (Challenge, later);
		await later.Done.Task.WaitAsync (TimeSpan.FromSeconds (10));
		Assert.True (Verifies (factor.GetEncodedPublicKey (), Challenge, later.Signed!));

		var empty = new Handler ();
		// An empty challenge fails with ErrorNoChallenge and a fixed message, with no attempt
		// callback before it.
		factor.AuthenticateAndWait (Array.Empty<byte> (), empty);
		Assert.Equal ($"failed {IXAFactor.InterfaceConsts.ErrorNoChallenge} No challenge to sign.", Assert.Single (empty.Events));

		var keyless = new Handler ();
		new IXAFactor (context, "none", IXAFactor.OptionOnlyUseExistingKeys, null).AuthenticateAndWait (Challenge, keyless);
		// A factor without a key fails with ErrorNoKeys; only the code prefix is compared, not the
		// message text.
		Assert.StartsWith ($"failed {IXAFactor.InterfaceConsts.ErrorNoKeys} ", Assert.Single (keyless.Events));
	}

	[Fact]
	public void Keys_are_found_deleted_and_listed ()
	{
		var factor = new IXAFactor (context, "app.login", EcdsaWithUser, null);
		new IXAFactor (context, "app.pay", EcdsaWithUser, null);
		new IXAFactor (context, "web.login", EcdsaWithUser, null);
		Assert.True (IXAFactor.HasKey (context, "app.pay"));
		Assert.True (factor.HasKey ("web.login"));
		Assert.False (IXAFactor.HasKey (new FragmentActivity (), "app.pay"));

		// CheckAndPrintKeys writes to Console.Out, so output is captured in a StringWriter and the
		// old writer is restored in finally even if the call throws. Line endings are normalised
		// before comparing.
		var output = new StringWriter ();
		var console = Console.Out;
		Console.SetOut (output);
		try {
			factor.CheckAndPrintKeys ();
		} finally {
			Console.SetOut (console);
		}
		// The output holds every key of the context, the factor's own and the other two, each on
		// its own line.
		Assert.Equal ("IXAFactor key: app.login\nIXAFactor key: app.pay\nIXAFactor key: web.login\n", output.ToString ().Replace ("\r\n", "\n"));

		// DeleteKeys removes keys by name prefix: "web." takes web.login and leaves both app keys.
		IXAFactor.DeleteKeys (context, "web.");
		Assert.False (factor.HasKey ("web.login"));
		Assert.True (factor.HasKey ("app.pay"));
		// RemoveKeys deletes the factor's own key and reports whether one existed, so a second
		// call returns false.
		Assert.True (factor.RemoveKeys ());
		Assert.False (factor.RemoveKeys ());
		Assert.False (factor.HasKeys);
		factor.DeleteKeys ("app.");
		Assert.False (IXAFactor.HasKey (context, "app.pay"));
		Assert.True (IXAFactor.IsLockScreenEnabled (context));
	}
}
