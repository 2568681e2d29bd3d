/*
 * Wraps a Java detector object so C# code can create it, hand a byte array, four integers and data
 * and parameter objects to its detection methods, get back the Java result enum, and close it.
 * Outgoing calls turn each argument into a JNI value and invoke the Java method by name and
 * signature through the shared member table. They then copy the byte buffer back and free any
 * temporary references. Incoming calls from Java arrive through static callbacks. Each callback is
 * produced by a handler method named in a Register attribute and cached in a static delegate
 * field, finds the managed object, and calls the matching virtual method, so managed subclasses
 * can override Close, the detection overloads and SkipRowsAfterFail.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Caltavex.Face.Detector {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector']"
	[global::Android.Runtime.Register ("com/caltavex/face/detector/CaltavexFaceDetector", DoNotGenerateAcw=true)]
	public partial class CaltavexFaceDetector : global::Java.Lang.Object, global::Java.IO.ICloseable {
		/// <summary>
		/// Delegates for the Java-to-managed callbacks, one per overridable method. Each stays null
		/// until its handler is first asked for, and that same delegate is returned on every later
		/// request.
		/// </summary>
		static Delegate? cb_close;
		static Delegate? cb_detectAllFaces_arrayBIIIILjava_util_Collection_Lcom_caltavex_face_detector_DetectorParams_;
		static Delegate? cb_detectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_;
		static Delegate? cb_detectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_Lcom_caltavex_face_detector_DetectorBox_;
		static Delegate? cb_skipRowsAfterFail_Z;
		/// <summary>
		/// JNI class handle from the shared member table, reused by other bindings in the assembly
		/// without a second lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime resolves every instance call through this table; ThresholdClass and
		/// ThresholdType below report this binding's own Java class and managed type from the same
		/// table, so the base class works against this class rather than a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper",
			Justification = "https://github.com/xamarin/xamarin-android/pull/8724#pullrequestreview-2474045117")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper",
			Justification = "https://github.com/xamarin/xamarin-android/pull/8724#pullrequestreview-2474045117")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is used for the JNI object wrapper that tracks the underlying Java instance.
		protected CaltavexFaceDetector (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector']/constructor[@name='CaltavexFaceDetector' and count(parameter)=1 and parameter[1][@type='android.content.res.AssetManager']]"
		[Register (".ctor", "(Landroid/content/res/AssetManager;)V", "")]
		public unsafe CaltavexFaceDetector (global::Android.Content.Res.AssetManager? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance is bound to this wrapper, so the
			// constructor returns rather than create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

		try {
			// The argument block lives on the stack and is valid only until this constructor
			// returns, so it must not be stored anywhere.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Creation is split in two so that a managed subclass gets an instance of its own Java
			// type. Both calls must name the same JNI signature as the Java constructor being
			// called.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/res/AssetManager;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/res/AssetManager;)V", this, __args);
		} finally {
			// Keeps the AssetManager wrapper reachable until the Java constructor has returned, so
			// its Java reference cannot be released in the middle of the call.
			global::System.GC.KeepAlive (p0);
		}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector']/constructor[@name='CaltavexFaceDetector' and count(parameter)=2 and parameter[1][@type='android.content.res.AssetManager'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/res/AssetManager;Ljava/lang/String;)V", "")]
		public unsafe CaltavexFaceDetector (global::Android.Content.Res.AssetManager? p0, string? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the one-argument constructor: an already bound handle skips creation
			// entirely, and no Java string is made in that case.
			if (Handle != IntPtr.Zero)
				return;

			// The C# string becomes a new Java string local reference, which must be freed after
			// the call; the finally block frees it even if construction throws.
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (native_p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/res/AssetManager;Ljava/lang/String;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/res/AssetManager;Ljava/lang/String;)V", this, __args);
		} finally {
			// Frees the temporary string reference first, then KeepAlive holds the asset manager
			// wrapper until this point, after the Java constructor has used it.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
		}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector']/constructor[@name='CaltavexFaceDetector' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CaltavexFaceDetector (string? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The only argument is a string, so the only temporary reference to free is this one;
			// there is no wrapper to keep alive.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
		}

		/// <summary>
		/// Found by name through the Register attribute on Close when a managed subclass overrides
		/// it. It returns the callback that the Java side invokes for close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Called from Java. The this-handle belongs to the caller, so DoNotTransfer leaves it
		/// alone; the managed object is looked up and its virtual Close runs, which may be a
		/// subclass override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Caltavex.Face.Detector.CaltavexFaceDetector __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.CaltavexFaceDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Virtual invocation, so the most derived Java implementation runs. The string joins
			// the Java method name and JNI signature and must match both exactly.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
		}

		static Delegate GetDetectAllFaces_arrayBIIIILjava_util_Collection_Lcom_caltavex_face_detector_DetectorParams_Handler ()
		{
			// The marshal type encodes the callback shape: two pointers, an object, four ints and
			// two objects in, an object out; it must match the Java signature.
			if (cb_detectAllFaces_arrayBIIIILjava_util_Collection_Lcom_caltavex_face_detector_DetectorParams_ == null)
				cb_detectAllFaces_arrayBIIIILjava_util_Collection_Lcom_caltavex_face_detector_DetectorParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIILL_L) n_DetectAllFaces_arrayBIIIILjava_util_Collection_Lcom_caltavex_face_detector_DetectorParams_);
			return cb_detectAllFaces_arrayBIIIILjava_util_Collection_Lcom_caltavex_face_detector_DetectorParams_;
		}

		/// <summary>
		/// Converts the seven Java arguments into managed ones without taking ownership, calls the
		/// virtual DetectAllFaces, and returns its result as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_DetectAllFaces_arrayBIIIILjava_util_Collection_Lcom_caltavex_face_detector_DetectorParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Caltavex.Face.Detector.CaltavexFaceDetector __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.CaltavexFaceDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed byte array is a copy of the Java array, so changes made by the override
			// reach Java only through the copy-back below.
			var p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p5 = global::Android.Runtime.JavaCollection<global::Com.Caltavex.Face.Detector.CaltavexFaceDetectorData>.FromJniHandle (native_p5, JniHandleOwnership.DoNotTransfer);
			var p6 = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.DetectorParams> (native_p6, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a reference that Java takes over as the return value; a
			// null managed result becomes a null handle.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DetectAllFaces (p0, p1, p2, p3, p4, p5, p6));
			// Copies the managed bytes back into the caller's Java array; a null array skips this
			// step.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector']/method[@name='detectAllFaces' and count(parameter)=7 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.util.Collection&lt;com.caltavex.face.detector.CaltavexFaceDetectorData&gt;'] and parameter[7][@type='com.caltavex.face.detector.DetectorParams']]"
		[Register ("detectAllFaces", "([BIIIILjava/util/Collection;Lcom/caltavex/face/detector/DetectorParams;)Lcom/caltavex/face/detector/CaltavexFaceDetector$Result;", "GetDetectAllFaces_arrayBIIIILjava_util_Collection_Lcom_caltavex_face_detector_DetectorParams_Handler")]
		public virtual unsafe global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result? DetectAllFaces (byte[]? p0, int p1, int p2, int p3, int p4, global::System.Collections.Generic.ICollection<global::Com.Caltavex.Face.Detector.CaltavexFaceDetectorData>? p5, global::Com.Caltavex.Face.Detector.DetectorParams? p6)
		{
			// NewArray copies the caller's bytes into a fresh Java array, so Java works on that
			// copy until the finally block copies it back.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			// The managed collection becomes a Java collection local reference, which the finally
			// block frees.
			var native_p5 = global::Android.Runtime.JavaCollection<global::Com.Caltavex.Face.Detector.CaltavexFaceDetectorData>.ToLocalJniHandle (p5);
		try {
			// Slots must follow the signature's order: byte array, four ints, collection,
			// parameters object. A mismatch is not caught when the code is built, only when it
			// runs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (native_p5);
			__args [6] = new JniArgumentValue (p6);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("detectAllFaces.([BIIIILjava/util/Collection;Lcom/caltavex/face/detector/DetectorParams;)Lcom/caltavex/face/detector/CaltavexFaceDetector$Result;", this, __args);
			// TransferLocalRef hands the returned reference to the wrapper; a null Java result
			// becomes null.
			return global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Copy-back happens only for a non-null buffer. For example, if Java changes two bytes
			// of a 4-byte array, the caller's array shows both changes afterwards, because the
			// finally block runs even when the Java call throws.
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			// The collection reference is freed unconditionally, including when the collection
			// argument was null.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
			// KeepAlive holds each managed argument until the Java call has finished, so no
			// wrapper is collected while Java still uses its reference.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p5);
			global::System.GC.KeepAlive (p6);
		}
		}

		/// <summary>
		/// This overload needs its own handler and cached delegate because its Java signature
		/// differs from both the collection overload and the eight-argument one.
		/// </summary>
		static Delegate GetDetectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_Handler ()
		{
			if (cb_detectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_ == null)
				cb_detectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIILL_L) n_DetectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_);
			return cb_detectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_;
		}

		/// <summary>
		/// Same bridge as for DetectAllFaces, but p5 is a single CaltavexFaceDetectorData object
		/// rather than a collection.
		/// </summary>
		static IntPtr n_DetectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Caltavex.Face.Detector.CaltavexFaceDetector __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.CaltavexFaceDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The single data object is looked up as an existing wrapper for the Java reference,
			// with no ownership taken.
			var p5 = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.CaltavexFaceDetectorData> (native_p5, JniHandleOwnership.DoNotTransfer);
			var p6 = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.DetectorParams> (native_p6, JniHandleOwnership.DoNotTransfer);
			// Calls the seven-argument virtual overload, so only an override of that overload runs
			// here.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DetectSingleFace (p0, p1, p2, p3, p4, p5, p6));
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector']/method[@name='detectSingleFace' and count(parameter)=7 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='com.caltavex.face.detector.CaltavexFaceDetectorData'] and parameter[7][@type='com.caltavex.face.detector.DetectorParams']]"
		[Register ("detectSingleFace", "([BIIIILcom/caltavex/face/detector/CaltavexFaceDetectorData;Lcom/caltavex/face/detector/DetectorParams;)Lcom/caltavex/face/detector/CaltavexFaceDetector$Result;", "GetDetectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_Handler")]
		public virtual unsafe global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result? DetectSingleFace (byte[]? p0, int p1, int p2, int p3, int p4, global::Com.Caltavex.Face.Detector.CaltavexFaceDetectorData? p5, global::Com.Caltavex.Face.Detector.DetectorParams? p6)
		{
			// Only the byte array needs a temporary reference; the data and parameter objects are
			// Java-bound already and go in by their existing references.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			// The signature names a single data object in sixth place; passing the collection form
			// here would not match any Java method.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("detectSingleFace.([BIIIILcom/caltavex/face/detector/CaltavexFaceDetectorData;Lcom/caltavex/face/detector/DetectorParams;)Lcom/caltavex/face/detector/CaltavexFaceDetector$Result;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Same copy-back and release as in DetectAllFaces, minus the collection reference,
			// which this overload never creates.
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p5);
			global::System.GC.KeepAlive (p6);
		}
		}

		/// <summary>
		/// The eight-argument handler uses a marshal type with one more object parameter, for the
		/// box argument.
		/// </summary>
		static Delegate GetDetectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_Lcom_caltavex_face_detector_DetectorBox_Handler ()
		{
			if (cb_detectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_Lcom_caltavex_face_detector_DetectorBox_ == null)
				cb_detectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_Lcom_caltavex_face_detector_DetectorBox_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIILLL_L) n_DetectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_Lcom_caltavex_face_detector_DetectorBox_);
			return cb_detectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_Lcom_caltavex_face_detector_DetectorBox_;
		}

		/// <summary>
		/// Same steps as the seven-argument callback with the box object added. It calls the
		/// eight-argument virtual overload, so an override of the seven-argument form is not
		/// reached from here.
		/// </summary>
		static IntPtr n_DetectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_Lcom_caltavex_face_detector_DetectorBox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
		{
			global::Com.Caltavex.Face.Detector.CaltavexFaceDetector __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.CaltavexFaceDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p5 = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.CaltavexFaceDetectorData> (native_p5, JniHandleOwnership.DoNotTransfer);
			var p6 = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.DetectorParams> (native_p6, JniHandleOwnership.DoNotTransfer);
			var p7 = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.DetectorBox> (native_p7, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DetectSingleFace (p0, p1, p2, p3, p4, p5, p6, p7));
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector']/method[@name='detectSingleFace' and count(parameter)=8 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='com.caltavex.face.detector.CaltavexFaceDetectorData'] and parameter[7][@type='com.caltavex.face.detector.DetectorParams'] and parameter[8][@type='com.caltavex.face.detector.DetectorBox']]"
		[Register ("detectSingleFace", "([BIIIILcom/caltavex/face/detector/CaltavexFaceDetectorData;Lcom/caltavex/face/detector/DetectorParams;Lcom/caltavex/face/detector/DetectorBox;)Lcom/caltavex/face/detector/CaltavexFaceDetector$Result;", "GetDetectSingleFace_arrayBIIIILcom_caltavex_face_detector_CaltavexFaceDetectorData_Lcom_caltavex_face_detector_DetectorParams_Lcom_caltavex_face_detector_DetectorBox_Handler")]
		public virtual unsafe global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result? DetectSingleFace (byte[]? p0, int p1, int p2, int p3, int p4, global::Com.Caltavex.Face.Detector.CaltavexFaceDetectorData? p5, global::Com.Caltavex.Face.Detector.DetectorParams? p6, global::Com.Caltavex.Face.Detector.DetectorBox? p7)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			// Eight slots in signature order; the box goes last.
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			__args [7] = new JniArgumentValue (p7);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("detectSingleFace.([BIIIILcom/caltavex/face/detector/CaltavexFaceDetectorData;Lcom/caltavex/face/detector/DetectorParams;Lcom/caltavex/face/detector/DetectorBox;)Lcom/caltavex/face/detector/CaltavexFaceDetector$Result;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Copies Java's changes to the buffer back to the caller and frees the array
			// reference; the four object arguments are then kept alive until this point.
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p5);
			global::System.GC.KeepAlive (p6);
			global::System.GC.KeepAlive (p7);
		}
		}

		/// <summary>
		/// Gives Java the callback for skipRowsAfterFail when a managed subclass overrides
		/// SkipRowsAfterFail.
		/// </summary>
		static Delegate GetSkipRowsAfterFail_ZHandler ()
		{
			if (cb_skipRowsAfterFail_Z == null)
				cb_skipRowsAfterFail_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SkipRowsAfterFail_Z);
			return cb_skipRowsAfterFail_Z;
		}

		/// <summary>
		/// Java passes the boolean directly, so apart from finding the managed object there is
		/// nothing to convert or copy back.
		/// </summary>
		static void n_SkipRowsAfterFail_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Caltavex.Face.Detector.CaltavexFaceDetector __this = global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.CaltavexFaceDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SkipRowsAfterFail (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector']/method[@name='skipRowsAfterFail' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("skipRowsAfterFail", "(Z)V", "GetSkipRowsAfterFail_ZHandler")]
		public virtual unsafe void SkipRowsAfterFail (bool p0)
		{
			// The boolean goes in as a plain JNI value, so there are no references to free and no
			// try block is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("skipRowsAfterFail.(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector']/method[@name='version' and count(parameter)=0]"
		[Register ("version", "()Ljava/lang/String;", "")]
		public static unsafe string? Version ()
		{
			// Static call with no handler, so it cannot be overridden from C#. GetString turns the
			// returned Java string into a C# string and frees the local reference; a null Java
			// string comes back as null.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("version.()Ljava/lang/String;", null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// One table, keyed by the JNI class name and this managed type, resolves every
		/// constructor, method and class-handle lookup above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caltavex/face/detector/CaltavexFaceDetector", typeof (CaltavexFaceDetector));
	}
}
