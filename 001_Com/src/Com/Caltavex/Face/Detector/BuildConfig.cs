/*
 * Exposes the Java library's build constants to C# and binds a managed wrapper to the matching
 * Java class. The three constants are compile-time values placed directly into the code that reads
 * them, so reading them makes no JNI call. Every other member reaches Java through the shared
 * static member table declared at the end of the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caltavex.Face.Detector {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='BuildConfig']"
	[global::Android.Runtime.RegisterAttribute ("com/caltavex/face/detector/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.caltavex.face.detector";


		/// <summary>
		/// Returns the JNI class handle held by the shared member table, so other bindings in the
		/// assembly can use this class without looking it up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// The runtime resolves every method and field access on instances through this table; the
		/// attributes hide it from the debugger and from code completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's own Java class handle, and ThresholdType below reports its
		/// managed type, both taken from the same member table, so the base class works against
		/// this class and not against a subclass.
		/// </summary>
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
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caltavex.face.detector']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this wrapper, so
			// creating another would leave a second, unattached Java object; the constructor then
			// stops.
			if (Handle != IntPtr.Zero)
				return;

		// Creation takes two steps under the same JNI signature. The first creates the Java object
		// for the runtime type, which may be a managed subclass, and the second completes
		// construction once the handle is set.
		try {
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The wrapper takes ownership of the local reference returned by creation, so that
			// reference must not be freed here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
		}

		/// <summary>
		/// One table, keyed by the JNI class name and this managed type, resolves the class handle,
		/// the constructor and all member access; a wrong name string makes each of them fail at
		/// run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caltavex/face/detector/BuildConfig", typeof (BuildConfig));
	}
}
