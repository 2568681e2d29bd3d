// Stand-in of the Java side of com.caltavex.sdk.device (not the real SDK). The device's key store
// and biometric prompt are not rebuilt: keys live in memory, per context, and the crypto is real,
// through System.Security.Cryptography.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Java.Security;
using StandIn;

namespace JavaLibraries.Device {

	/// <summary>
	/// Only a message constructor is given here, while Java's GeneralSecurityException also has a
	/// no-argument constructor and constructors that take a cause.
	/// </summary>
	[JavaClass ("java/security/GeneralSecurityException")]
	public class GeneralSecurityException (string? message) : JavaException (message) {}

	[JavaClass ("com/caltavex/sdk/device/IXAAuthenticationHandler")]
	public interface IXAAuthenticationHandler {}

	[JavaClass ("com/caltavex/sdk/device/IXAFactor")]
	public class IXAFactor {
		public const int ERROR_NO_CHALLENGE = 1004, ERROR_NO_KEYS = 1005;
		public const int OPTION_ONLY_USE_EXISTING_KEYS = 2, OPTION_ALGORITHM_ECDSA = 16;
		const int NonceSize = 12, TagSize = 16;

		/// <summary>A key pair, and the secret that encrypt and decrypt use, as the key store holds them.</summary>
		sealed record Entry (AsymmetricAlgorithm Pair, byte[] Secret, long Created);

		static readonly ConditionalWeakTable<Context, Dictionary<string, Entry>> stores = new ();

		readonly Context context;
		readonly string keyName;
		readonly int options;
		readonly bool newKeys;

		public IXAFactor (Context context, string keyName, int options, Bundle? properties)
		{
			(this.context, this.keyName, this.options) = (context, keyName, options);
			var store = Store (context);
			lock (store) {
				if (store.ContainsKey (keyName) || (options & OPTION_ONLY_USE_EXISTING_KEYS) != 0)
					return;
				AsymmetricAlgorithm pair = (options & OPTION_ALGORITHM_ECDSA) != 0 ? ECDsa.Create (ECCurve.NamedCurves.nistP256) : RSA.Create (2048);
				store [keyName] = new Entry (pair, RandomNumberGenerator.GetBytes (32), DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ());
				newKeys = true;
			}
		}

		static Dictionary<string, Entry> Store (Context context) => stores.GetValue (context, _ => new Dictionary<string, Entry> ());

		static Entry? Find (Context context, string? name)
		{
			var store = Store (context);
			lock (store)
				return name != null && store.TryGetValue (name, out var entry) ? entry : null;
		}

		Entry Key (string? name) => Find (context, name) ?? throw new GeneralSecurityException ($"No key named '{name}'.");

		public Context getContext () => context;
		public string getKeyName () => keyName;
		public int getOptions () => options;
		public Java.Util.Date? getKeyDate () => Find (context, keyName) is { } entry ? new Java.Util.Date (entry.Created) : null;
		public bool hasKeys () => Find (context, keyName) != null;
		public bool isNewKeys () => newKeys;
		public string getKeyStoreType () => "memory";
		public string getDataStorageType () => "memory";
		public bool isSupported () => true;
		public bool isRooted () => false;
		public bool isDebugging () => false;
		public static bool isLockScreenEnabled (Context? context) => true;

		public byte[]? getEncodedPublicKey () => Find (context, keyName)?.Pair.ExportSubjectPublicKeyInfo ();
		public string? getKeyAttestationData () => getKeyAttestationData (keyName);
		public string? getKeyAttestationData (string? name) => Find (context, name) is { } entry ? Convert.ToBase64String (entry.Pair.ExportSubjectPublicKeyInfo ()) : null;

		public byte[] sign (Signature signature, byte[] challenge) => sign (signature, keyName, challenge);

		/// <summary>Signs with the named key by the signature's algorithm, e.g. SHA256withECDSA or SHA256withRSA.</summary>
		public byte[] sign (Signature signature, string? name, byte[] challenge)
		{
			var key = Key (name);
			var algorithm = signature.Algorithm.ToUpperInvariant ();
			var hash = algorithm.StartsWith ("SHA512") ? HashAlgorithmName.SHA512 : algorithm.StartsWith ("SHA384") ? HashAlgorithmName.SHA384 : HashAlgorithmName.SHA256;
			return (key.Pair, algorithm.EndsWith ("WITHECDSA"), algorithm.EndsWith ("WITHRSA")) switch {
				(ECDsa ec, true, _) => ec.SignData (challenge, hash, DSASignatureFormat.Rfc3279DerSequence),
				(RSA rsa, _, true) => rsa.SignData (challenge, hash, RSASignaturePadding.Pkcs1),
				_ => throw new GeneralSecurityException ($"Key '{name}' cannot sign with {signature.Algorithm}."),
			};
		}

		/// <summary>AES-GCM under this factor's key: nonce, tag, then the ciphertext.</summary>
		public byte[] encrypt (byte[] data)
		{
			var result = new byte [NonceSize + TagSize + data.Length];
			RandomNumberGenerator.Fill (result.AsSpan (0, NonceSize));
			using var aes = new AesGcm (Key (keyName).Secret, TagSize);
			aes.Encrypt (result.AsSpan (0, NonceSize), data, result.AsSpan (NonceSize + TagSize), result.AsSpan (NonceSize, TagSize));
			return result;
		}

		public byte[] decrypt (byte[] data)
		{
			if (data.Length < NonceSize + TagSize)
				throw new GeneralSecurityException ("Not data this key encrypted.");
			var result = new byte [data.Length - NonceSize - TagSize];
			using var aes = new AesGcm (Key (keyName).Secret, TagSize);
			try {
				aes.Decrypt (data.AsSpan (0, NonceSize), data.AsSpan (NonceSize + TagSize), data.AsSpan (NonceSize, TagSize), result);
			} catch (CryptographicException e) {
				throw new GeneralSecurityException (e.Message);
			}
			return result;
		}

		/// <summary>The device prompt's stand-in: one attempt, then the signature of the challenge.</summary>
		public void authenticateAndWait (byte[]? challenge, object handler)
		{
			var key = Find (context, keyName);
			if (challenge == null || challenge.Length == 0)
				JavaVM.Call (handler, "onAuthenticationFailed", "(ILjava/lang/CharSequence;)V", ERROR_NO_CHALLENGE, "No challenge to sign.");
			else if (key == null)
				JavaVM.Call (handler, "onAuthenticationFailed", "(ILjava/lang/CharSequence;)V", ERROR_NO_KEYS, $"No key named '{keyName}'.");
			else {
				JavaVM.Call (handler, "onAuthenticationAttempt", "(I)V", 1);
				var algorithm = key.Pair is ECDsa ? "SHA256withECDSA" : "SHA256withRSA";
				JavaVM.Call (handler, "onAuthenticationComplete", "([B)V", sign (Signature.GetInstance (algorithm), challenge));
			}
		}

		public void authenticate (byte[]? challenge, object handler) => Task.Run (() => authenticateAndWait (challenge, handler));

		public bool hasKey (string? name) => hasKey (context, name);
		public static bool hasKey (Context context, string? name) => Find (context, name) != null;

		public void deleteKeys (string? prefix) => deleteKeys (context, prefix);
		public static void deleteKeys (Context context, string? prefix)
		{
			var store = Store (context);
			lock (store)
				foreach (var name in store.Keys.Where (n => n.StartsWith (prefix ?? "", StringComparison.Ordinal)).ToList ())
					store.Remove (name);
		}

		public bool removeKeys ()
		{
			var store = Store (context);
			lock (store)
				return store.Remove (keyName);
		}

		public void checkAndPrintKeys ()
		{
			var store = Store (context);
			lock (store)
				foreach (var name in store.Keys.OrderBy (n => n, StringComparer.Ordinal))
					Console.WriteLine ($"IXAFactor key: {name}");
		}
	}
}
