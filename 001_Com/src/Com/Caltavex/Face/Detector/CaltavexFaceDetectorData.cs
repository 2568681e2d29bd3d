/*
 * Exposes a Java face detection result object to C# as a managed peer whose properties read and
 * write that object's fields directly through JNI. The shared static _members table resolves each
 * field by its name plus a JNI type descriptor and carries out every access, so nothing is cached
 * on the managed side and each get or set crosses into Java. The public constructor creates a new
 * Java object, while the protected handle constructor wraps one that already exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Caltavex.Face.Detector
{
    [Register("com/caltavex/face/detector/CaltavexFaceDetectorData", DoNotGenerateAcw = true)]
    public class CaltavexFaceDetectorData : Java.Lang.Object
    {
        /// <summary>
        /// One table per class, bound to the Java class name and this managed type; all field
        /// access, construction and the threshold overrides below go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/caltavex/face/detector/CaltavexFaceDetectorData", typeof(CaltavexFaceDetectorData));

        [Register("faceConfidence")]
        public double FaceConfidence
        {
            get { return _members.InstanceFields.GetDoubleValue("faceConfidence.D", this); }
            set { _members.InstanceFields.SetValue("faceConfidence.D", this, value); }
        }

        [Register("height")]
        public int Height
        {
            get { return _members.InstanceFields.GetInt32Value("height.I", this); }
            set { _members.InstanceFields.SetValue("height.I", this, value); }
        }

        [Register("image")]
        public IList<byte> Image
        {
            get
            {
                // The byte array field is fetched as a plain object reference first, because
                // arrays have no primitive getter.
                var imageRef = _members.InstanceFields.GetObjectValue("image.[B", this);
                // The JavaArray wrapper takes over the local reference, so it must not be deleted
                // here; every read builds a new wrapper and repeats the JNI round trip.
                return JavaArray<byte>.FromJniHandle(imageRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Builds a new Java byte array from the managed list and returns a local reference
                // to it.
                IntPtr nativeValue = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("image.[B", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    // Runs even if the store throws, so local references do not pile up; the Java
                    // field holds its own reference to the array, which keeps it alive after this
                    // delete.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("leftEyeX")]
        public float LeftEyeX
        {
            get { return _members.InstanceFields.GetSingleValue("leftEyeX.F", this); }
            set { _members.InstanceFields.SetValue("leftEyeX.F", this, value); }
        }

        [Register("leftEyeY")]
        public float LeftEyeY
        {
            get { return _members.InstanceFields.GetSingleValue("leftEyeY.F", this); }
            set { _members.InstanceFields.SetValue("leftEyeY.F", this, value); }
        }

        [Register("leftMouthX")]
        public float LeftMouthX
        {
            get { return _members.InstanceFields.GetSingleValue("leftMouthX.F", this); }
            set { _members.InstanceFields.SetValue("leftMouthX.F", this, value); }
        }

        [Register("leftMouthY")]
        public float LeftMouthY
        {
            get { return _members.InstanceFields.GetSingleValue("leftMouthY.F", this); }
            set { _members.InstanceFields.SetValue("leftMouthY.F", this, value); }
        }

        [Register("noseX")]
        public float NoseX
        {
            get { return _members.InstanceFields.GetSingleValue("noseX.F", this); }
            set { _members.InstanceFields.SetValue("noseX.F", this, value); }
        }

        [Register("noseY")]
        public float NoseY
        {
            get { return _members.InstanceFields.GetSingleValue("noseY.F", this); }
            set { _members.InstanceFields.SetValue("noseY.F", this, value); }
        }

        [Register("rightEyeX")]
        public float RightEyeX
        {
            get { return _members.InstanceFields.GetSingleValue("rightEyeX.F", this); }
            set { _members.InstanceFields.SetValue("rightEyeX.F", this, value); }
        }

        [Register("rightEyeY")]
        public float RightEyeY
        {
            get { return _members.InstanceFields.GetSingleValue("rightEyeY.F", this); }
            set { _members.InstanceFields.SetValue("rightEyeY.F", this, value); }
        }

        [Register("rightMouthX")]
        public float RightMouthX
        {
            get { return _members.InstanceFields.GetSingleValue("rightMouthX.F", this); }
            set { _members.InstanceFields.SetValue("rightMouthX.F", this, value); }
        }

        [Register("rightMouthY")]
        public float RightMouthY
        {
            get { return _members.InstanceFields.GetSingleValue("rightMouthY.F", this); }
            set { _members.InstanceFields.SetValue("rightMouthY.F", this, value); }
        }

        [Register("width")]
        public int Width
        {
            get { return _members.InstanceFields.GetInt32Value("width.I", this); }
            set { _members.InstanceFields.SetValue("width.I", this, value); }
        }

        /// <summary>
        /// Raw JNI handle of the bound Java class, read from the shared member table.
        /// </summary>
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

        /// <summary>
        /// Together with ThresholdType, tells the base Java.Lang.Object code which Java class and
        /// managed type this binding level represents.
        /// </summary>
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
        /// Wraps a Java object that already exists; transfer decides whether this peer takes
        /// ownership of the given reference.
        /// </summary>
        protected CaltavexFaceDetectorData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe CaltavexFaceDetectorData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the base constructor already attached a Java object, so
            // creating a second one must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Start creates the Java object for the no-argument constructor, SetHandle binds this
            // peer to it and owns the local reference, and Finish completes construction; the
            // handle has to be set before Finish because Finish operates on this.
            var peerRef = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(peerRef.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
