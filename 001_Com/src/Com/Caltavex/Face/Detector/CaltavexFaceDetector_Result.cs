/*
 * Binds a Java enum returned by the detection calls, exposing three of its constants as static
 * properties along with the enum's valueOf and values methods. All access goes through this nested
 * class's own member table, which names the Java class nested in the detector class. Each property
 * and method wraps the local reference it receives and takes ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caltavex.Face.Detector {
	public partial class CaltavexFaceDetector {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector.Result']"
		[global::Android.Runtime.Register ("com/caltavex/face/detector/CaltavexFaceDetector$Result", DoNotGenerateAcw=true)]
		public sealed partial class Result : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector.Result']/field[@name='multiple_faces']"
			[Register ("multiple_faces")]
			public static global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result MultipleFaces {
				// Each read fetches the Java static field again through JNI and wraps it; nothing
				// is cached on the managed side, so repeated reads in a loop repeat the JNI call.
				get {
					// The id joins the Java field name and its type signature. The names are lower
					// case with underscores and must match the Java constants exactly.
					const string __id = "multiple_faces.Lcom/caltavex/face/detector/CaltavexFaceDetector$Result;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector.Result']/field[@name='no_face']"
			[Register ("no_face")]
			public static global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result NoFace {
				// Same lookup as MultipleFaces, against the no_face field.
				get {
					const string __id = "no_face.Lcom/caltavex/face/detector/CaltavexFaceDetector$Result;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector.Result']/field[@name='single_face']"
			[Register ("single_face")]
			public static global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result SingleFace {
				// Same lookup as the other constants, against the single_face field.
				get {
					const string __id = "single_face.Lcom/caltavex/face/detector/CaltavexFaceDetector$Result;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for the nested enum class, taken from this class's own member
			/// table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for the nested enum; ThresholdClass and ThresholdType below report the
			/// enum's Java class and managed type from it.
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
			internal Result (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector.Result']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/caltavex/face/detector/CaltavexFaceDetector$Result;", "")]
			public static unsafe global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result ValueOf (string? p0)
			{
				// The name becomes a Java string local reference, which the finally block frees.
				// Java's valueOf matches names exactly, so "single_face" gives a constant, while
				// "SINGLE_FACE" makes Java throw IllegalArgumentException and a null name makes it
				// throw NullPointerException.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/caltavex/face/detector/CaltavexFaceDetector$Result;", __args);
				// Java's valueOf either returns a constant or throws, so the result is treated as
				// non-null.
				return global::Java.Lang.Object.GetObject<global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='CaltavexFaceDetector.Result']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/caltavex/face/detector/CaltavexFaceDetector$Result;", "")]
			public static unsafe global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result [] Values ()
			{
				// Java's values returns a new array of every constant in declaration order, and it
				// is converted into a new managed array on each call, so changing the returned
				// array does not affect later calls.
				return (global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/caltavex/face/detector/CaltavexFaceDetector$Result;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Caltavex.Face.Detector.CaltavexFaceDetector.Result));
			}

			/// <summary>
			/// Keyed by the JNI name with a dollar sign, which is how Java names a class nested in
			/// another.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/caltavex/face/detector/CaltavexFaceDetector$Result", typeof (Result));
		}
	}
}
