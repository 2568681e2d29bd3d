/*
 * Binds a Java settings object holding two float thresholds and a boolean flag as C# properties
 * that read and write its fields directly through JNI on every access. The Java field names are
 * upper case, but they are accessed here as instance fields of a given object, so each
 * DetectorParams instance has its own values.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Caltavex.Face.Detector
{
    [Register("com/caltavex/face/detector/DetectorParams", DoNotGenerateAcw = true)]
    public class DetectorParams : Java.Lang.Object
    {
        /// <summary>
        /// Shared member table for field access and construction, bound to the Java class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caltavex/face/detector/DetectorParams", typeof(DetectorParams));

        /// <summary>
        /// F marks a float field; the value is stored as is, with no range check on the managed
        /// side.
        /// </summary>
        [Register("MIN_FACE_SIZE")]
        public float MinFaceSize
        {
            get { return _members.InstanceFields.GetSingleValue("MIN_FACE_SIZE.F", this); }
            set { _members.InstanceFields.SetValue("MIN_FACE_SIZE.F", this, value); }
        }

        [Register("MIN_SECOND_FACE_SIZE")]
        public float MinSecondFaceSize
        {
            get { return _members.InstanceFields.GetSingleValue("MIN_SECOND_FACE_SIZE.F", this); }
            set { _members.InstanceFields.SetValue("MIN_SECOND_FACE_SIZE.F", this, value); }
        }

        /// <summary>
        /// Z is the JNI descriptor for a boolean field.
        /// </summary>
        [Register("RETURN_FIRST_FACE")]
        public bool ReturnFirstFace
        {
            get { return _members.InstanceFields.GetBooleanValue("RETURN_FIRST_FACE.Z", this); }
            set { _members.InstanceFields.SetValue("RETURN_FIRST_FACE.Z", this, value); }
        }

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

        /// <summary>
        /// Wraps an existing Java settings object whose reference ownership is decided by transfer.
        /// </summary>
        protected DetectorParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe DetectorParams() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns at once when a Java object is already attached; otherwise the Java object is
            // created, bound to this peer and finished in that order.
            if (Handle != IntPtr.Zero)
                return;

            var peerRef = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(peerRef.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
