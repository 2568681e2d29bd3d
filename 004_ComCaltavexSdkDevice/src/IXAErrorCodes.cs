using Android.Runtime;
using Java.Interop;

namespace Com.Caltavex.Sdk.Device
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']"
    [global::Android.Runtime.Register ("com/caltavex/sdk/device/IXAErrorCodes", DoNotGenerateAcw=true)]
    public interface IXAErrorCodes : IJavaObject, IJavaPeerable {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_CANCELED']"
        [Register ("ERROR_CANCELED")]
        public const int ErrorCanceled = (int) 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_DEVICE_LOCK_DISABLED']"
        [Register ("ERROR_DEVICE_LOCK_DISABLED")]
        public const int ErrorDeviceLockDisabled = (int) 1002;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_HW_UNAVAILABLE']"
        [Register ("ERROR_HW_UNAVAILABLE")]
        public const int ErrorHwUnavailable = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_KEYS_INVALIDATED']"
        [Register ("ERROR_KEYS_INVALIDATED")]
        public const int ErrorKeysInvalidated = (int) 1007;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_LOCKOUT']"
        [Register ("ERROR_LOCKOUT")]
        public const int ErrorLockout = (int) 7;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_NO_BIOMETRICS']"
        [Register ("ERROR_NO_BIOMETRICS")]
        public const int ErrorNoBiometrics = (int) 11;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_NO_CHALLENGE']"
        [Register ("ERROR_NO_CHALLENGE")]
        public const int ErrorNoChallenge = (int) 1004;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_NO_KEYS']"
        [Register ("ERROR_NO_KEYS")]
        public const int ErrorNoKeys = (int) 1005;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_NO_PRINTS']"
        [Register ("ERROR_NO_PRINTS")]
        public const int ErrorNoPrints = (int) 1001;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_NO_PRIVATE_KEY']"
        [Register ("ERROR_NO_PRIVATE_KEY")]
        public const int ErrorNoPrivateKey = (int) 1003;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_PERMISSION_DENIED']"
        [Register ("ERROR_PERMISSION_DENIED")]
        public const int ErrorPermissionDenied = (int) 1009;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_SIGN']"
        [Register ("ERROR_SIGN")]
        public const int ErrorSign = (int) 1006;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_TIMEOUT']"
        [Register ("ERROR_TIMEOUT")]
        public const int ErrorTimeout = (int) 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_UNABLE_TO_PROCESS']"
        [Register ("ERROR_UNABLE_TO_PROCESS")]
        public const int ErrorUnableToProcess = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']/field[@name='ERROR_USER_NOT_AUTHENTICATED']"
        [Register ("ERROR_USER_NOT_AUTHENTICATED")]
        public const int ErrorUserNotAuthenticated = (int) 1008;
    }
}
