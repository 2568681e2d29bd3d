/*
 * Binds a Java exception type that carries an integer error code alongside its message, exposing
 * its error constants, its constructor, a virtual ErrorCode getter and a static ErrorToString
 * lookup. Calls flow from C# into Java through the shared _members table. The getter is also
 * registered with a handler so that Java calls to getErrorCode can be routed back into managed
 * code via n_GetErrorCode, whose delegate is created once and kept in a static field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Caltavex.Face.Detector
{
    [Register("com/caltavex/face/detector/CaltavexFaceDetectorException", DoNotGenerateAcw = true)]
    public class CaltavexFaceDetectorException : Java.Lang.Exception
    {
        /// <summary>
        /// Each constant mirrors the Java static field named in its Register attribute; compare
        /// them with ErrorCode or pass them to ErrorToString.
        /// </summary>
        [Register("ERR_IMAGE_FORMAT")]
        public const int ErrImageFormat = 1025929083;

        [Register("ERR_IMAGE_ORIENTATION")]
        public const int ErrImageOrientation = -1655924564;

        [Register("ERR_IMAGE_READ")]
        public const int ErrImageRead = -928192998;

        [Register("ERR_IMAGE_SIZE")]
        public const int ErrImageSize = -928158587;

        [Register("ERR_JNI")]
        public const int ErrJni = 73605;

        [Register("ERR_MODEL_FILE")]
        public const int ErrModelFile = -1675681550;

        [Register("ERR_NO_MODEL_FILE")]
        public const int ErrNoModelFile = -390366672;

        [Register("ERR_SYS_ALLOC")]
        public const int ErrSysAlloc = -68035837;

        [Register("ERR_UNKNOWN")]
        public const int ErrUnknown = 433141802;

        [Register("ERR_WRONG_USAGE")]
        public const int ErrWrongUsage = -1815855025;

        static readonly JniPeerMembers _members = new XAPeerMembers("com/caltavex/face/detector/CaltavexFaceDetectorException", typeof(CaltavexFaceDetectorException));

        /// <summary>
        /// Holds the marshalling delegate once created, so repeated handler lookups return the same
        /// instance and it stays reachable while Java may call it.
        /// </summary>
        static Delegate cb_getErrorCode;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected CaltavexFaceDetectorException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(ILjava/lang/String;)V", "")]
        public unsafe CaltavexFaceDetectorException(int errorCode, string message) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The message becomes a Java string local reference, which must live until the
            // constructor call finishes and is therefore freed only in the finally block.
            IntPtr nativeMessage = JNIEnv.NewString(message);
            try
            {
                // Arguments are laid out on the stack in the order of the (ILjava/lang/String;)V
                // signature: the int code first, then the string.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(errorCode);
                args[1] = new JniArgumentValue(nativeMessage);
                var peerRef = _members.InstanceMethods.StartCreateInstance("(ILjava/lang/String;)V", GetType(), args);
                SetHandle(peerRef.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(ILjava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
            }
        }

        /// <summary>
        /// Named by the Register attribute on the ErrorCode getter; builds the delegate lazily on
        /// first request and reuses it afterwards.
        /// </summary>
        static Delegate GetGetErrorCodeHandler()
        {
            if (cb_getErrorCode == null)
                cb_getErrorCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetErrorCode));

            return cb_getErrorCode;
        }

        /// <summary>
        /// Entry point when Java calls getErrorCode: finds the managed peer for the Java object
        /// without taking ownership of the reference and returns its ErrorCode.
        /// </summary>
        static int n_GetErrorCode(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CaltavexFaceDetectorException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ErrorCode;
        }

        public virtual unsafe int ErrorCode
        {
            [Register("getErrorCode", "()I", "GetGetErrorCodeHandler")]
            get
            {
                // Invoked as a virtual Java method, so an override of getErrorCode in a Java
                // subclass takes effect.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getErrorCode.()I", this, null);
            }
        }

        [Register("errorToString", "(I)Ljava/lang/String;", "")]
        public static unsafe string ErrorToString(int errorCode)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(errorCode);
            var result = _members.StaticMethods.InvokeObjectMethod("errorToString.(I)Ljava/lang/String;", args);
            // Converts the returned Java string to a managed string and releases the local
            // reference in the same step.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
