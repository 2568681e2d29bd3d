/*
 * Exposes a Java class to .NET through JNI. Each managed member forwards to the Java constructor
 * or method whose name and signature it registers. Each virtual member also has a static callback,
 * so Java can reach a managed subclass override. All calls share one static peer-members table
 * that resolves the Java class and caches method IDs under a "name.signature" key. Outgoing calls
 * turn strings and byte arrays into JNI local references, pass them in a stack-allocated argument
 * block, then copy arrays back and release the references; incoming callbacks do the reverse. An
 * instance must be constructed, or wrapped from an existing Java handle, before any instance
 * member is used, because every instance call needs its Handle.
 */
using Android.Runtime;
using Com.Caltavex.Sdk.Device;
using Java.Interop;
using System;

namespace Com.Caltavex.Sdk.Device
{
    // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']"
    [global::Android.Runtime.Register ("com/caltavex/sdk/device/IXAFactor", DoNotGenerateAcw=true)]
    public class IXAFactor : global::Java.Lang.Object, global::Com.Caltavex.Sdk.Device.IXAErrorCodes {

        /// <summary>
        /// Hides the inherited class_ref with this type's own Java class handle. The handle is
        /// taken from the shared peer-members table, which resolves the class once rather than on
        /// every access.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Makes the base object route all of its instance and static method lookups through this
        /// type's table, so method IDs are resolved against this Java class and not a base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this binding's Java class handle to the base object, taken from the same table
        /// as class_ref so the two always agree.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type this table was created for, which pairs with ThresholdClass
        /// above.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one, so the Java constructor
        /// never runs on this path. transfer says whether the wrapper takes over the given
        /// reference (TransferLocalRef converts and releases a local ref) or leaves it with the
        /// caller (DoNotTransfer).
        /// </summary>
        protected IXAFactor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance through its (Context, String, int, Bundle) constructor.
        /// options is passed through as a plain int. The Option constants in this class are
        /// distinct powers of two (0, 2, 4, 8, 16, 64), so combining 4 and 16 with | gives 20, and
        /// each flag keeps its own bit. The empty connector means Java never calls back into this
        /// constructor.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;ILandroid/os/Bundle;)V", "")]
        public unsafe IXAFactor (global::Android.Content.Context? context, string? keyName, int options, global::Android.OS.Bundle? properties) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves Handle at zero, so a non-zero Handle here means the runtime has
            // already bound this object to a Java instance, as happens when Java itself constructs
            // a managed subclass. Creating a second Java object at that point would leave it
            // unattached, so the constructor returns early.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // keyName becomes a JNI local string reference. It must be released in finally whether
            // or not construction throws, or local references pile up in the current JNI frame.
            IntPtr native_keyName = JNIEnv.NewString (keyName);
            try {
                const string __id = "(Landroid/content/Context;Ljava/lang/String;ILandroid/os/Bundle;)V";
                // Four slots, one per Java constructor parameter, in the same order as the
                // signature string; they live on the stack, which is why the constructor is
                // unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // context and properties go in as peers holding their current handles, so their
                // wrappers must stay reachable until the call completes (see the KeepAlive calls
                // in finally).
                __args [0] = new JniArgumentValue (context);
                __args [1] = new JniArgumentValue (native_keyName);
                __args [2] = new JniArgumentValue (options);
                __args [3] = new JniArgumentValue (properties);
                // Passing the runtime type lets a managed subclass create an instance of its own
                // Java class rather than this one. The reference that comes back is a local ref.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // TransferLocalRef makes this wrapper the owner of the new Java object: the local
                // ref is exchanged for one that outlives this JNI frame, and Handle becomes
                // non-zero.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction once the handle is set. When the runtime type is a
                // managed subclass, this is the step in which the Java constructor runs, so any
                // callback Java makes during construction already finds this managed peer.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Frees the local string ref on both the success and the exception path; Java
                // keeps its own reference if it stored the name.
                JNIEnv.DeleteLocalRef (native_keyName);
                // KeepAlive holds context and properties reachable up to this point, so their Java
                // references stay valid while the stack argument block still points at them.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (properties);
            }
        }

        /// <summary>
        /// Shared by every instance and every call in this class. Keys look like
        /// "hasKey.(Ljava/lang/String;)Z": the part before the dot is the Java method name, and the
        /// rest is the JNI signature, here one String parameter and a boolean result. Overloads
        /// with the same Java name get separate cache entries because their signatures differ.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caltavex/sdk/device/IXAFactor", typeof (IXAFactor));

        // The following are fields from: com.caltavex.sdk.device.IXAErrorCodes
        public static class InterfaceConsts {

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

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/field[@name='OPTION_ALGORITHM_ECDSA']"
        [Register ("OPTION_ALGORITHM_ECDSA")]
        public const int OptionAlgorithmEcdsa = (int) 16;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/field[@name='OPTION_AUTHENTICATION_PER_USE']"
        [Register ("OPTION_AUTHENTICATION_PER_USE")]
        public const int OptionAuthenticationPerUse = (int) 8;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/field[@name='OPTION_DEFAULT']"
        [Register ("OPTION_DEFAULT")]
        public const int OptionDefault = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/field[@name='OPTION_INVALIDATE_BY_ENROLLMENT']"
        [Register ("OPTION_INVALIDATE_BY_ENROLLMENT")]
        public const int OptionInvalidateByEnrollment = (int) 64;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/field[@name='OPTION_ONLY_USE_EXISTING_KEYS']"
        [Register ("OPTION_ONLY_USE_EXISTING_KEYS")]
        public const int OptionOnlyUseExistingKeys = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/field[@name='OPTION_USER_AUTHENTICATION_REQUIRED']"
        [Register ("OPTION_USER_AUTHENTICATION_REQUIRED")]
        public const int OptionUserAuthenticationRequired = (int) 4;

        /// <summary>
        /// Caches the callback delegate for getContext; it stays null until the runtime first asks
        /// for the handler.
        /// </summary>
        static Delegate cb_getContext;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on the Context getter. The runtime
        /// calls it when a managed subclass overrides Context, and binds the returned delegate as
        /// the Java native method so that Java calls reach n_GetContext.
        /// </summary>
        static Delegate GetGetContextHandler ()
        {
            // Lazy creation without a lock. Two threads racing here can each build a delegate and
            // the last store wins; both wrap the same static method, so either serves.
            if (cb_getContext == null)
                cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
            return cb_getContext;
        }

        /// <summary>
        /// Entry point that Java calls with its JNI environment pointer and its own reference to
        /// the object.
        /// </summary>
        static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
        {
            // Uses DoNotTransfer because the Java caller still owns native__this. GetObject
            // returns the managed peer bound to that handle, which for an override is the subclass
            // instance.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual property, so a managed override supplies the value Java receives.
            // The value is turned into a local JNI reference that Java owns once it is returned,
            // or zero for null.
            return JNIEnv.ToLocalJniHandle (__this.Context);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='getContext' and count(parameter)=0]"
        public unsafe virtual global::Android.Content.Context? Context {
            // The attribute sits on the getter because the Java side is the method getContext; its
            // third argument names the handler factory above.
            [Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
            get {
                const string __id = "getContext.()Landroid/content/Context;";
                // The virtual-invoke helpers make an ordinary virtual call when this object's type
                // is exactly IXAFactor. For a managed subclass they call this class's Java
                // implementation non-virtually, so a subclass override that calls base does not
                // come back into itself through Java.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets GetObject release the returned local ref after it finds or
                // creates the managed wrapper. A null Java result gives null.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the callback delegate for getDataStorageType, built on first request.
        /// </summary>
        static Delegate cb_getDataStorageType;
#pragma warning disable 0169
        static Delegate GetGetDataStorageTypeHandler ()
        {
            if (cb_getDataStorageType == null)
                cb_getDataStorageType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataStorageType);
            return cb_getDataStorageType;
        }

        /// <summary>
        /// Same shape as n_GetContext, except the result is a Java string rather than an object
        /// reference.
        /// </summary>
        static IntPtr n_GetDataStorageType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString builds a Java string from the override's value. That local ref becomes the
            // return value for Java to own, so it is not freed here.
            return JNIEnv.NewString (__this.DataStorageType);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='getDataStorageType' and count(parameter)=0]"
        public unsafe virtual string? DataStorageType {
            [Register ("getDataStorageType", "()Ljava/lang/String;", "GetGetDataStorageTypeHandler")]
            get {
                const string __id = "getDataStorageType.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString copies the Java string into a .NET string and, with TransferLocalRef,
                // frees the local ref. A null Java string comes back as null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the callback delegate for hasKeys.
        /// </summary>
        static Delegate cb_hasKeys;
#pragma warning disable 0169
        static Delegate GetHasKeysHandler ()
        {
            if (cb_hasKeys == null)
                cb_hasKeys = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasKeys);
            return cb_hasKeys;
        }

        /// <summary>
        /// A boolean crosses JNI as a plain value, so this callback and the getter below need no
        /// reference handling in either direction.
        /// </summary>
        static bool n_HasKeys (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasKeys;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='hasKeys' and count(parameter)=0]"
        public unsafe virtual bool HasKeys {
            [Register ("hasKeys", "()Z", "GetHasKeysHandler")]
            get {
                const string __id = "hasKeys.()Z";
                // The Java method takes no arguments, so null stands in for the argument block.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Caches the callback delegate for isDebugging.
        /// </summary>
        static Delegate cb_isDebugging;
#pragma warning disable 0169
        static Delegate GetIsDebuggingHandler ()
        {
            if (cb_isDebugging == null)
                cb_isDebugging = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDebugging);
            return cb_isDebugging;
        }

        /// <summary>
        /// Finds the managed peer and returns the possibly overridden IsDebugging value straight to
        /// Java.
        /// </summary>
        static bool n_IsDebugging (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsDebugging;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='isDebugging' and count(parameter)=0]"
        public unsafe virtual bool IsDebugging {
            [Register ("isDebugging", "()Z", "GetIsDebuggingHandler")]
            get {
                const string __id = "isDebugging.()Z";
                // Each read is a fresh JNI call; no value is cached on the managed side.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Caches the callback delegate for isNewKeys.
        /// </summary>
        static Delegate cb_isNewKeys;
#pragma warning disable 0169
        static Delegate GetIsNewKeysHandler ()
        {
            if (cb_isNewKeys == null)
                cb_isNewKeys = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNewKeys);
            return cb_isNewKeys;
        }

        static bool n_IsNewKeys (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The result comes from the virtual property, so a managed subclass decides what Java
            // sees.
            return __this.IsNewKeys;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='isNewKeys' and count(parameter)=0]"
        public unsafe virtual bool IsNewKeys {
            [Register ("isNewKeys", "()Z", "GetIsNewKeysHandler")]
            get {
                const string __id = "isNewKeys.()Z";
                // Forwards to Java on every read; nothing ties this value to HasKeys or HasKey on
                // the managed side.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Caches the callback delegate for isRooted.
        /// </summary>
        static Delegate cb_isRooted;
#pragma warning disable 0169
        static Delegate GetIsRootedHandler ()
        {
            if (cb_isRooted == null)
                cb_isRooted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRooted);
            return cb_isRooted;
        }

        static bool n_IsRooted (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the override's boolean to Java unchanged.
            return __this.IsRooted;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='isRooted' and count(parameter)=0]"
        public unsafe virtual bool IsRooted {
            [Register ("isRooted", "()Z", "GetIsRootedHandler")]
            get {
                const string __id = "isRooted.()Z";
                // Each read asks the Java object again; the result is not stored here.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Caches the callback delegate for isSupported.
        /// </summary>
        static Delegate cb_isSupported;
#pragma warning disable 0169
        static Delegate GetIsSupportedHandler ()
        {
            if (cb_isSupported == null)
                cb_isSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSupported);
            return cb_isSupported;
        }

        static bool n_IsSupported (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the possibly overridden IsSupported value to Java.
            return __this.IsSupported;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='isSupported' and count(parameter)=0]"
        public unsafe virtual bool IsSupported {
            [Register ("isSupported", "()Z", "GetIsSupportedHandler")]
            get {
                const string __id = "isSupported.()Z";
                // Forwards directly to Java; no argument block is needed.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Caches the callback delegate for the parameterless getKeyAttestationData.
        /// </summary>
        static Delegate cb_getKeyAttestationData;
#pragma warning disable 0169
        static Delegate GetGetKeyAttestationDataHandler ()
        {
            if (cb_getKeyAttestationData == null)
                cb_getKeyAttestationData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyAttestationData);
            return cb_getKeyAttestationData;
        }

        static IntPtr n_GetKeyAttestationData (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the override's string into a new Java string local ref, which becomes
            // Java's return value.
            return JNIEnv.NewString (__this.KeyAttestationData);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='getKeyAttestationData' and count(parameter)=0]"
        public unsafe virtual string? KeyAttestationData {
            // Binds the parameterless getKeyAttestationData. GetKeyAttestationData(string) further
            // down binds the one-argument overload; the two differ only in the signature part of
            // their cache keys.
            [Register ("getKeyAttestationData", "()Ljava/lang/String;", "GetGetKeyAttestationDataHandler")]
            get {
                const string __id = "getKeyAttestationData.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // A null Java string maps to null, so callers must handle a missing value.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the callback delegate for getKeyDate.
        /// </summary>
        static Delegate cb_getKeyDate;
#pragma warning disable 0169
        static Delegate GetGetKeyDateHandler ()
        {
            if (cb_getKeyDate == null)
                cb_getKeyDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyDate);
            return cb_getKeyDate;
        }

        static IntPtr n_GetKeyDate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle returns a new local ref to the Date's Java object, or zero when the
            // override returns null, for Java to own as the result.
            return JNIEnv.ToLocalJniHandle (__this.KeyDate);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='getKeyDate' and count(parameter)=0]"
        public unsafe virtual global::Java.Util.Date? KeyDate {
            [Register ("getKeyDate", "()Ljava/util/Date;", "GetGetKeyDateHandler")]
            get {
                const string __id = "getKeyDate.()Ljava/util/Date;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Returns a Java.Util.Date wrapper, not a System.DateTime; callers convert it
                // themselves if they need one.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the callback delegate for getKeyName.
        /// </summary>
        static Delegate cb_getKeyName;
#pragma warning disable 0169
        static Delegate GetGetKeyNameHandler ()
        {
            if (cb_getKeyName == null)
                cb_getKeyName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyName);
            return cb_getKeyName;
        }

        static IntPtr n_GetKeyName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the override's key name into a new Java string for the return value.
            return JNIEnv.NewString (__this.KeyName);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='getKeyName' and count(parameter)=0]"
        public unsafe virtual string? KeyName {
            [Register ("getKeyName", "()Ljava/lang/String;", "GetGetKeyNameHandler")]
            get {
                const string __id = "getKeyName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Reads the name back from the Java object each time; the keyName given to the
                // constructor is not kept on the managed side.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the callback delegate for getKeyStoreType.
        /// </summary>
        static Delegate cb_getKeyStoreType;
#pragma warning disable 0169
        static Delegate GetGetKeyStoreTypeHandler ()
        {
            if (cb_getKeyStoreType == null)
                cb_getKeyStoreType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyStoreType);
            return cb_getKeyStoreType;
        }

        static IntPtr n_GetKeyStoreType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Hands Java a new string built from the override's value.
            return JNIEnv.NewString (__this.KeyStoreType);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='getKeyStoreType' and count(parameter)=0]"
        public unsafe virtual string? KeyStoreType {
            [Register ("getKeyStoreType", "()Ljava/lang/String;", "GetGetKeyStoreTypeHandler")]
            get {
                const string __id = "getKeyStoreType.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Copies the Java string and frees its local ref.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the callback delegate for getOptions.
        /// </summary>
        static Delegate cb_getOptions;
#pragma warning disable 0169
        static Delegate GetGetOptionsHandler ()
        {
            if (cb_getOptions == null)
                cb_getOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOptions);
            return cb_getOptions;
        }

        static int n_GetOptions (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // An int return crosses JNI as a value, so no conversion or cleanup is needed.
            return __this.Options;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='getOptions' and count(parameter)=0]"
        public unsafe virtual int Options {
            [Register ("getOptions", "()I", "GetGetOptionsHandler")]
            get {
                const string __id = "getOptions.()I";
                // Reads the int from the Java object on every access. The constructor's options
                // argument is not stored on the managed side.
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Caches the callback delegate for authenticate(byte[], handler).
        /// </summary>
        static Delegate cb_authenticate_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_;
#pragma warning disable 0169
        static Delegate GetAuthenticate_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_Handler ()
        {
            if (cb_authenticate_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_ == null)
                cb_authenticate_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Authenticate_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_);
            return cb_authenticate_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_;
        }

        /// <summary>
        /// Java passes its byte array and handler as references it still owns, so both are read
        /// with DoNotTransfer.
        /// </summary>
        static void n_Authenticate_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_challenge, IntPtr native_handler)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the Java array into a new managed byte[]. Edits the override makes
            // to that copy do not reach Java until the copy-back below.
            var challenge = (byte[]?) JNIEnv.GetArray (native_challenge, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The handler wrapper is looked up, not created with ownership, so the Java caller
            // keeps its reference.
            var handler = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAAuthenticationHandler> (native_handler, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual method, so a managed subclass override receives the call.
            __this.Authenticate (challenge!, handler);
            // Copies the managed array back into the Java array. If the override changes byte 0
            // from 7 to 65, the Java caller sees 65 after the call returns. This step is skipped
            // when Java passed null.
            if (challenge != null)
                JNIEnv.CopyArray (challenge, native_challenge);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='authenticate' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.caltavex.sdk.device.IXAAuthenticationHandler']]"
        [Register ("authenticate", "([BLcom/caltavex/sdk/device/IXAAuthenticationHandler;)V", "GetAuthenticate_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_Handler")]
        public unsafe virtual void Authenticate (byte[] challenge, global::Com.Caltavex.Sdk.Device.IXAAuthenticationHandler? handler)
        {
            const string __id = "authenticate.([BLcom/caltavex/sdk/device/IXAAuthenticationHandler;)V";
            // NewArray copies challenge into a new Java byte[] local ref. The Java method works on
            // that copy, not on the managed array.
            var native_challenge = JNIEnv.NewArray (challenge);
            try {

                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_challenge);
                // A null handler is sent as a null JNI reference. Otherwise its existing handle is
                // passed, and the cast to Java.Lang.Object means the handler must derive from it.
                __args [1] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
                // This wrapper does no waiting of its own; whatever the Java method does with
                // handler happens on the Java side.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Only a non-null array is copied back and released. Any writes Java made into its
                // copy therefore reach the caller's challenge array.
                if (challenge != null) {
                    JNIEnv.CopyArray (native_challenge, challenge);
                    JNIEnv.DeleteLocalRef (native_challenge);
                }
                // Keeps challenge and handler reachable until the Java call has finished using
                // their references.
                global::System.GC.KeepAlive (challenge);
                global::System.GC.KeepAlive (handler);
            }
        }

        /// <summary>
        /// Caches the callback delegate for authenticateAndWait(byte[], handler).
        /// </summary>
        static Delegate cb_authenticateAndWait_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_;
#pragma warning disable 0169
        static Delegate GetAuthenticateAndWait_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_Handler ()
        {
            if (cb_authenticateAndWait_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_ == null)
                cb_authenticateAndWait_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AuthenticateAndWait_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_);
            return cb_authenticateAndWait_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_;
        }

        /// <summary>
        /// Mirrors the authenticate callback, with the same DoNotTransfer lookups and array
        /// copy-back.
        /// </summary>
        static void n_AuthenticateAndWait_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_challenge, IntPtr native_handler)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var challenge = (byte[]?) JNIEnv.GetArray (native_challenge, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var handler = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAAuthenticationHandler> (native_handler, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches to the virtual AuthenticateAndWait, so an override replaces the Java
            // behaviour for calls that arrive from Java.
            __this.AuthenticateAndWait (challenge!, handler);
            // Writes the override's changes to challenge back into Java's array.
            if (challenge != null)
                JNIEnv.CopyArray (challenge, native_challenge);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='authenticateAndWait' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.caltavex.sdk.device.IXAAuthenticationHandler']]"
        [Register ("authenticateAndWait", "([BLcom/caltavex/sdk/device/IXAAuthenticationHandler;)V", "GetAuthenticateAndWait_arrayBLcom_caltavex_sdk_device_IXAAuthenticationHandler_Handler")]
        public unsafe virtual void AuthenticateAndWait (byte[] challenge, global::Com.Caltavex.Sdk.Device.IXAAuthenticationHandler? handler)
        {
            // Same marshalling as Authenticate; only the Java method named in the key differs. Any
            // blocking comes from that Java method, not from this wrapper.
            const string __id = "authenticateAndWait.([BLcom/caltavex/sdk/device/IXAAuthenticationHandler;)V";
            // The Java method receives a copy of challenge; the finally block brings its changes
            // back.
            var native_challenge = JNIEnv.NewArray (challenge);
            try {

                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_challenge);
                // Same null rule as Authenticate: no handler means a null reference on the Java
                // side.
                __args [1] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // The copy-back runs even if the Java call throws, because it sits in finally.
                if (challenge != null) {
                    JNIEnv.CopyArray (native_challenge, challenge);
                    JNIEnv.DeleteLocalRef (native_challenge);
                }
                // Both arguments stay reachable for the whole call.
                global::System.GC.KeepAlive (challenge);
                global::System.GC.KeepAlive (handler);
            }
        }

        /// <summary>
        /// Caches the callback delegate for checkAndPrintKeys.
        /// </summary>
        static Delegate cb_checkAndPrintKeys;
#pragma warning disable 0169
        static Delegate GetCheckAndPrintKeysHandler ()
        {
            if (cb_checkAndPrintKeys == null)
                cb_checkAndPrintKeys = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckAndPrintKeys);
            return cb_checkAndPrintKeys;
        }

        /// <summary>
        /// No arguments and no result, so the callback only finds the peer and calls the override.
        /// </summary>
        static void n_CheckAndPrintKeys (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CheckAndPrintKeys ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='checkAndPrintKeys' and count(parameter)=0]"
        [Register ("checkAndPrintKeys", "()V", "GetCheckAndPrintKeysHandler")]
        public unsafe virtual void CheckAndPrintKeys ()
        {
            const string __id = "checkAndPrintKeys.()V";
            // A plain void call with no argument block.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Caches the callback delegate for decrypt(byte[]).
        /// </summary>
        static Delegate cb_decrypt_arrayB;
#pragma warning disable 0169
        static Delegate GetDecrypt_arrayBHandler ()
        {
            if (cb_decrypt_arrayB == null)
                cb_decrypt_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Decrypt_arrayB);
            return cb_decrypt_arrayB;
        }

        /// <summary>
        /// Java passes the input array, and the callback returns a new Java array built from the
        /// override's result.
        /// </summary>
        static IntPtr n_Decrypt_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java input into a managed array that the override can read or modify.
            var data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Turns the override's returned byte[] into a new Java byte[] local ref for Java to
            // own. That array is separate from the input, which is copied back on the next lines.
            var __ret = JNIEnv.NewArray (__this.Decrypt (data!));
            // Propagates any in-place change the override made to data back into Java's input
            // array.
            if (data != null)
                JNIEnv.CopyArray (data, native_data);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='decrypt' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("decrypt", "([B)[B", "GetDecrypt_arrayBHandler")]
        public unsafe virtual byte[] Decrypt (byte[] data)
        {
            // The signature "([B)[B" means one byte-array parameter and a byte-array result.
            const string __id = "decrypt.([B)[B";
            // Copies data into a new Java byte[] local ref, which finally releases.
            var native_data = JNIEnv.NewArray (data);
            try {

                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_data);
                // The result arrives as a local reference to a Java byte array.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Copies the Java result into a new managed array and frees its local ref. The
                // null-forgiving operator only silences the compiler, so a null Java result still
                // comes back as null.
                return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
            } finally {
                // Copies any in-place change Java made to the input back into data; if Java
                // overwrites byte 0 with 0x41, data[0] is 0x41 after return. The input ref is then
                // freed.
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                // Keeps data reachable until its Java copy is no longer needed.
                global::System.GC.KeepAlive (data);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='deleteKeys' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("deleteKeys", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void DeleteKeys (global::Android.Content.Context context, string? prefix)
        {
            // This static overload runs on the Java class, takes the context explicitly, and has
            // an empty connector, so it cannot be overridden from C#.
            const string __id = "deleteKeys.(Landroid/content/Context;Ljava/lang/String;)V";
            // prefix becomes a local string ref, or a null reference when prefix is null.
            IntPtr native_prefix = JNIEnv.NewString (prefix);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context);
                __args [1] = new JniArgumentValue (native_prefix);
                // StaticMethods needs no instance, so this can be called before any IXAFactor
                // exists.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Frees the string ref on every path.
                JNIEnv.DeleteLocalRef (native_prefix);
                // Holds context reachable until the static call has returned.
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Caches the callback delegate for the instance deleteKeys(String).
        /// </summary>
        static Delegate cb_deleteKeys_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetDeleteKeys_Ljava_lang_String_Handler ()
        {
            if (cb_deleteKeys_Ljava_lang_String_ == null)
                cb_deleteKeys_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteKeys_Ljava_lang_String_);
            return cb_deleteKeys_Ljava_lang_String_;
        }

        static void n_DeleteKeys_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_prefix)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts Java's prefix with DoNotTransfer because the caller owns that reference.
            var prefix = JNIEnv.GetString (native_prefix, JniHandleOwnership.DoNotTransfer)!;
            // Passes the converted prefix to the virtual method, so a managed override receives
            // calls that come from Java.
            __this.DeleteKeys (prefix);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='deleteKeys' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("deleteKeys", "(Ljava/lang/String;)V", "GetDeleteKeys_Ljava_lang_String_Handler")]
        public unsafe virtual void DeleteKeys (string? prefix)
        {
            // Shares the Java name with the static overload. The signature "(Ljava/lang/String;)V"
            // keeps the two apart in the method-ID cache.
            const string __id = "deleteKeys.(Ljava/lang/String;)V";
            IntPtr native_prefix = JNIEnv.NewString (prefix);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_prefix);
                // Called on this object, so the instance overload runs, not the static one.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Only the string ref needs freeing; this overload takes no peers that must be
                // kept alive.
                JNIEnv.DeleteLocalRef (native_prefix);
            }
        }

        /// <summary>
        /// Caches the callback delegate for encrypt(byte[]).
        /// </summary>
        static Delegate cb_encrypt_arrayB;
#pragma warning disable 0169
        static Delegate GetEncrypt_arrayBHandler ()
        {
            if (cb_encrypt_arrayB == null)
                cb_encrypt_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Encrypt_arrayB);
            return cb_encrypt_arrayB;
        }

        /// <summary>
        /// Mirrors n_Decrypt_arrayB: copy the input in, call the override, return a new Java array,
        /// and copy the input back.
        /// </summary>
        static IntPtr n_Encrypt_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The returned Java array is new and owned by Java once this callback returns.
            var __ret = JNIEnv.NewArray (__this.Encrypt (data!));
            // Writes any changes the override made to data back into Java's input array.
            if (data != null)
                JNIEnv.CopyArray (data, native_data);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='encrypt' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("encrypt", "([B)[B", "GetEncrypt_arrayBHandler")]
        public unsafe virtual byte[] Encrypt (byte[] data)
        {
            // Uses the same "([B)[B" shape as decrypt, so only the Java method name tells the two
            // cache keys apart.
            const string __id = "encrypt.([B)[B";
            // Copies data into a Java byte[] that lives until finally releases it.
            var native_data = JNIEnv.NewArray (data);
            try {

                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_data);
                // The Java method receives its own copy of the input bytes.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Copies the Java result into a managed array and frees the local ref; a null Java
                // result gives null.
                return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
            } finally {
                // Skipped for a null input; otherwise Java's edits to its copy are written back
                // into data before the ref is freed.
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                // Keeps data reachable until the Java copy has been released.
                global::System.GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Caches the callback delegate for getEncodedPublicKey.
        /// </summary>
        static Delegate cb_getEncodedPublicKey;
#pragma warning disable 0169
        static Delegate GetGetEncodedPublicKeyHandler ()
        {
            if (cb_getEncodedPublicKey == null)
                cb_getEncodedPublicKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncodedPublicKey);
            return cb_getEncodedPublicKey;
        }

        static IntPtr n_GetEncodedPublicKey (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new Java byte[] copied from the override's result, or a null reference if
            // the override returns null.
            return JNIEnv.NewArray (__this.GetEncodedPublicKey ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='getEncodedPublicKey' and count(parameter)=0]"
        [Register ("getEncodedPublicKey", "()[B", "GetGetEncodedPublicKeyHandler")]
        public unsafe virtual byte[] GetEncodedPublicKey ()
        {
            // The signature "()[B" means no parameters and a byte-array result.
            const string __id = "getEncodedPublicKey.()[B";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Each call produces a new managed copy, so changing it does not affect what the Java
            // object holds.
            return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
        }

        /// <summary>
        /// Caches the callback delegate for the one-argument getKeyAttestationData.
        /// </summary>
        static Delegate cb_getKeyAttestationData_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetKeyAttestationData_Ljava_lang_String_Handler ()
        {
            if (cb_getKeyAttestationData_Ljava_lang_String_ == null)
                cb_getKeyAttestationData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetKeyAttestationData_Ljava_lang_String_);
            return cb_getKeyAttestationData_Ljava_lang_String_;
        }

        static IntPtr n_GetKeyAttestationData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyName)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The key name is converted without taking ownership of Java's string reference.
            var keyName = JNIEnv.GetString (native_keyName, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new Java string built from the override's result.
            return JNIEnv.NewString (__this.GetKeyAttestationData (keyName));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='getKeyAttestationData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getKeyAttestationData", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetKeyAttestationData_Ljava_lang_String_Handler")]
        public unsafe virtual string? GetKeyAttestationData (string keyName)
        {
            // Differs from the parameterless overload's key only in its signature, which adds one
            // String parameter.
            const string __id = "getKeyAttestationData.(Ljava/lang/String;)Ljava/lang/String;";
            // keyName becomes a local string ref that finally releases after the call.
            IntPtr native_keyName = JNIEnv.NewString (keyName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_keyName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Copies the resulting Java string and frees its ref; a null result stays null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs on both the normal and the exception path.
                JNIEnv.DeleteLocalRef (native_keyName);
            }
        }

        /// <summary>
        /// Caches the callback delegate for getString(int).
        /// </summary>
        static Delegate cb_getString_I;
#pragma warning disable 0169
        static Delegate GetGetString_IHandler ()
        {
            if (cb_getString_I == null)
                cb_getString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetString_I);
            return cb_getString_I;
        }

        /// <summary>
        /// resid arrives as a plain int, so only the result needs converting.
        /// </summary>
        static IntPtr n_GetString_I (IntPtr jnienv, IntPtr native__this, int resid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new Java string made from the override's result.
            return JNIEnv.NewString (__this.GetString (resid));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getString", "(I)Ljava/lang/String;", "GetGetString_IHandler")]
        protected unsafe virtual string? GetString (int resid)
        {
            // Protected, so it can be reached from subclasses and, through the handler, from Java,
            // but not from outside callers.
            const string __id = "getString.(I)Ljava/lang/String;";

            // An int argument holds no reference, so this method has no try/finally to release
            // anything.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (resid);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Copies the Java string and frees the returned local ref.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='hasKey' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("hasKey", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static unsafe bool HasKey (global::Android.Content.Context context, string? keyName)
        {
            // Static counterpart of HasKey(string). It takes the context explicitly, runs without
            // an instance, and cannot be overridden because its connector is empty.
            const string __id = "hasKey.(Landroid/content/Context;Ljava/lang/String;)Z";
            IntPtr native_keyName = JNIEnv.NewString (keyName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context);
                __args [1] = new JniArgumentValue (native_keyName);
                // The boolean is returned from inside try, but finally still runs before the
                // caller gets it and frees the string ref.
                return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_keyName);
                // Holds context reachable until the static call has returned.
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Caches the callback delegate for the instance hasKey(String).
        /// </summary>
        static Delegate cb_hasKey_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetHasKey_Ljava_lang_String_Handler ()
        {
            if (cb_hasKey_Ljava_lang_String_ == null)
                cb_hasKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasKey_Ljava_lang_String_);
            return cb_hasKey_Ljava_lang_String_;
        }

        static bool n_HasKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyName)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads Java's key name without taking ownership of the reference.
            var keyName = JNIEnv.GetString (native_keyName, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches to the virtual instance overload, not the static one, because the call
            // goes through the peer.
            return __this.HasKey (keyName);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='hasKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("hasKey", "(Ljava/lang/String;)Z", "GetHasKey_Ljava_lang_String_Handler")]
        public unsafe virtual bool HasKey (string? keyName)
        {
            // The signature "(Ljava/lang/String;)Z" separates this entry from the static
            // "(Landroid/content/Context;Ljava/lang/String;)Z" in the cache.
            const string __id = "hasKey.(Ljava/lang/String;)Z";
            IntPtr native_keyName = JNIEnv.NewString (keyName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_keyName);
                // Returns the Java boolean directly from inside try.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                // Frees the key-name string ref whether the call returns or throws.
                JNIEnv.DeleteLocalRef (native_keyName);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='isLockScreenEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("isLockScreenEnabled", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsLockScreenEnabled (global::Android.Content.Context? context)
        {
            // Static only, with an empty connector, so Java never calls back into managed code for
            // it.
            const string __id = "isLockScreenEnabled.(Landroid/content/Context;)Z";
            // The try holds no local refs; it exists only so the KeepAlive in finally keeps
            // context reachable for the length of the call.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (context);
                // The Java result is returned as a plain boolean.
                return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Caches the callback delegate for removeKeys.
        /// </summary>
        static Delegate cb_removeKeys;
#pragma warning disable 0169
        static Delegate GetRemoveKeysHandler ()
        {
            if (cb_removeKeys == null)
                cb_removeKeys = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_RemoveKeys);
            return cb_removeKeys;
        }

        static bool n_RemoveKeys (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the override's boolean to Java as a plain value.
            return __this.RemoveKeys ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='removeKeys' and count(parameter)=0]"
        [Register ("removeKeys", "()Z", "GetRemoveKeysHandler")]
        public unsafe virtual bool RemoveKeys ()
        {
            const string __id = "removeKeys.()Z";
            // Returns the Java method's boolean unchanged; this wrapper gives no meaning of its
            // own to false.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }

        /// <summary>
        /// Caches the callback delegate for sign(Signature, byte[]).
        /// </summary>
        static Delegate cb_sign_Ljava_security_Signature_arrayB;
#pragma warning disable 0169
        static Delegate GetSign_Ljava_security_Signature_arrayBHandler ()
        {
            if (cb_sign_Ljava_security_Signature_arrayB == null)
                cb_sign_Ljava_security_Signature_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Sign_Ljava_security_Signature_arrayB);
            return cb_sign_Ljava_security_Signature_arrayB;
        }

        /// <summary>
        /// Java passes a Signature and a challenge array, and the callback returns a new Java byte
        /// array.
        /// </summary>
        static IntPtr n_Sign_Ljava_security_Signature_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_signature, IntPtr native_challenge)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Looks up the Signature wrapper without taking ownership, so the override receives a
            // wrapper for the same Java object Java passed.
            var signature = global::Java.Lang.Object.GetObject<global::Java.Security.Signature> (native_signature, JniHandleOwnership.DoNotTransfer)!;
            // Copies the challenge into a managed array for the override.
            var challenge = (byte[]?) JNIEnv.GetArray (native_challenge, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Builds the Java result array from the override's return value before the challenge
            // is copied back.
            var __ret = JNIEnv.NewArray (__this.Sign (signature, challenge!));
            // Propagates any changes the override made to challenge into Java's array.
            if (challenge != null)
                JNIEnv.CopyArray (challenge, native_challenge);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='sign' and count(parameter)=2 and parameter[1][@type='java.security.Signature'] and parameter[2][@type='byte[]']]"
        [Register ("sign", "(Ljava/security/Signature;[B)[B", "GetSign_Ljava_security_Signature_arrayBHandler")]
        public unsafe virtual byte[] Sign (global::Java.Security.Signature? signature, byte[] challenge)
        {
            // Two Sign overloads share the Java name sign; the signature in this key selects the
            // (Signature, byte[]) form.
            const string __id = "sign.(Ljava/security/Signature;[B)[B";
            // Copies challenge into a Java byte[] local ref, released in finally.
            var native_challenge = JNIEnv.NewArray (challenge);
            try {

                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // signature is passed as a peer, so its wrapper has to stay reachable until the
                // call returns.
                __args [0] = new JniArgumentValue (signature);
                __args [1] = new JniArgumentValue (native_challenge);
                // The result is a local reference to a Java byte array.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Copies the signed bytes into a new managed array and frees the Java ref.
                return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
            } finally {
                // Java's edits to its copy of challenge are written back before the ref is freed,
                // and only when challenge is non-null.
                if (challenge != null) {
                    JNIEnv.CopyArray (native_challenge, challenge);
                    JNIEnv.DeleteLocalRef (native_challenge);
                }
                // Keeps both arguments reachable through the whole Java call.
                global::System.GC.KeepAlive (signature);
                global::System.GC.KeepAlive (challenge);
            }
        }

        /// <summary>
        /// Caches the callback delegate for sign(Signature, String, byte[]).
        /// </summary>
        static Delegate cb_sign_Ljava_security_Signature_Ljava_lang_String_arrayB;
#pragma warning disable 0169
        static Delegate GetSign_Ljava_security_Signature_Ljava_lang_String_arrayBHandler ()
        {
            if (cb_sign_Ljava_security_Signature_Ljava_lang_String_arrayB == null)
                cb_sign_Ljava_security_Signature_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Sign_Ljava_security_Signature_Ljava_lang_String_arrayB);
            return cb_sign_Ljava_security_Signature_Ljava_lang_String_arrayB;
        }

        static IntPtr n_Sign_Ljava_security_Signature_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_signature, IntPtr native_keyname, IntPtr native_challenge)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Sdk.Device.IXAFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var signature = global::Java.Lang.Object.GetObject<global::Java.Security.Signature> (native_signature, JniHandleOwnership.DoNotTransfer)!;
            // The key name is read without taking ownership of Java's string reference.
            var keyname = JNIEnv.GetString (native_keyname, JniHandleOwnership.DoNotTransfer)!;
            var challenge = (byte[]?) JNIEnv.GetArray (native_challenge, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Calls the three-argument virtual overload, then returns its result as a new Java
            // array that Java owns.
            var __ret = JNIEnv.NewArray (__this.Sign (signature, keyname, challenge!));
            // Writes any changes the override made to challenge back into Java's array.
            if (challenge != null)
                JNIEnv.CopyArray (challenge, native_challenge);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAFactor']/method[@name='sign' and count(parameter)=3 and parameter[1][@type='java.security.Signature'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
        [Register ("sign", "(Ljava/security/Signature;Ljava/lang/String;[B)[B", "GetSign_Ljava_security_Signature_Ljava_lang_String_arrayBHandler")]
        public unsafe virtual byte[] Sign (global::Java.Security.Signature? signature, string? keyname, byte[] challenge)
        {
            // The three-parameter signature keeps this overload apart from sign(Signature, byte[])
            // in the method-ID cache.
            const string __id = "sign.(Ljava/security/Signature;Ljava/lang/String;[B)[B";
            // Two local refs are made before try: the key name, released in every case, and the
            // challenge array, released only when challenge is non-null.
            IntPtr native_keyname = JNIEnv.NewString (keyname);
            var native_challenge = JNIEnv.NewArray (challenge);
            try {
                // Three slots in signature order: the Signature, then the key name, then the
                // challenge.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (signature);
                __args [1] = new JniArgumentValue (native_keyname);
                __args [2] = new JniArgumentValue (native_challenge);
                // The result comes back as a local reference to a Java byte array.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Copies the result into a managed array and frees its ref; a null Java result
                // stays null.
                return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
            } finally {
                // The key-name string is freed first, in every case.
                JNIEnv.DeleteLocalRef (native_keyname);
                // Copy-back and release happen only for a non-null challenge, so Java's in-place
                // changes reach the caller's array.
                if (challenge != null) {
                    JNIEnv.CopyArray (native_challenge, challenge);
                    JNIEnv.DeleteLocalRef (native_challenge);
                }
                // Keeps the Signature and challenge reachable until the Java call and the
                // copy-back are done.
                global::System.GC.KeepAlive (signature);
                global::System.GC.KeepAlive (challenge);
            }
        }

    }
}
