/*
 * Binds a Java box object with four integer fields, x1, x2, y1 and y2, as C# properties that read
 * and write those fields through JNI on every access. A new Java object comes from the public
 * constructor, and an existing one is wrapped through the protected handle constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Caltavex.Face.Detector
{
    [Register("com/caltavex/face/detector/DetectorBox", DoNotGenerateAcw = true)]
    public class DetectorBox : Java.Lang.Object
    {
        /// <summary>
        /// Shared member table used by every field access and by construction; it is bound to the
        /// Java class name given here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caltavex/face/detector/DetectorBox", typeof(DetectorBox));

        [Register("x1")]
        public int X1
        {
            get { return _members.InstanceFields.GetInt32Value("x1.I", this); }
            set { _members.InstanceFields.SetValue("x1.I", this, value); }
        }

        [Register("x2")]
        public int X2
        {
            get { return _members.InstanceFields.GetInt32Value("x2.I", this); }
            set { _members.InstanceFields.SetValue("x2.I", this, value); }
        }

        [Register("y1")]
        public int Y1
        {
            get { return _members.InstanceFields.GetInt32Value("y1.I", this); }
            set { _members.InstanceFields.SetValue("y1.I", this, value); }
        }

        [Register("y2")]
        public int Y2
        {
            get { return _members.InstanceFields.GetInt32Value("y2.I", this); }
            set { _members.InstanceFields.SetValue("y2.I", this, value); }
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
        /// Wraps a Java box that already exists, with ownership of the handle set by transfer.
        /// </summary>
        protected DetectorBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe DetectorBox() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the base constructor has already attached a Java object;
            // otherwise the Java object is created, bound to this peer, then finished, in that
            // order.
            if (Handle != IntPtr.Zero)
                return;

            var peerRef = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(peerRef.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
