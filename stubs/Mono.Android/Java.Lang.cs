// Stand-in of the Java.Lang peer classes of the Android host, run on the in-process Java VM
// stand-in (JavaVM.cs). Not the real Mono.Android.
using System;
using Android.Runtime;
using Java.Interop;
using StandIn;

namespace Java.Lang {

	/// <summary>
	/// Managed peer of a Java object. Made with <c>new Object ()</c> (an app or host object) it is
	/// its own Java-side object; made from a handle it stands for the Java object behind it.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object () { SetHandle (JavaVM.HandleOf (this), JniHandleOwnership.DoNotTransfer); }
		public Object (IntPtr handle, JniHandleOwnership transfer) { if (handle != IntPtr.Zero) SetHandle (handle, transfer); }

		public IntPtr Handle { get; private set; }
		public JniObjectReference PeerReference => new JniObjectReference (Handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The transfer argument is ignored in this stub: the handle is stored and registered as
		/// given, whereas Mono.Android uses it to take over or copy the JNI reference.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JavaVM.RegisterPeer (value, this);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) JavaVM.GetObject (handle, typeof (T));
		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) JavaVM.GetObject (handle, typeof (T));

		public override string? ToString () => Handle == IntPtr.Zero ? base.ToString () : JavaVM.ToJavaString (JavaVM.ObjectOf (Handle));

		/// <summary>
		/// Dispose here releases nothing: Handle stays set and the peer stays registered, whereas
		/// Mono.Android's Dispose releases the peer's JNI reference.
		/// </summary>
		public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }
		protected virtual void Dispose (bool disposing) {}
	}

	/// <summary>Managed peer of a java.lang.Throwable; Message is read from the Java side.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		readonly string? message;

		public Throwable (string? message)
		{
			this.message = message;
			SetHandle (JavaVM.HandleOf (this), JniHandleOwnership.DoNotTransfer);
		}
		public Throwable (IntPtr handle, JniHandleOwnership transfer) { if (handle != IntPtr.Zero) SetHandle (handle, transfer); }

		public IntPtr Handle { get; private set; }
		public JniObjectReference PeerReference => new JniObjectReference (Handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JavaVM.RegisterPeer (value, this);
		}

		[Register ("getMessage", "()Ljava/lang/String;", "")]
		string? GetJavaMessage () => message;

		public override string Message =>
			Handle == IntPtr.Zero ? base.Message : (string?) JavaVM.Boundary (() => JavaVM.Call (JavaVM.ObjectOf (Handle)!, "getMessage", "()Ljava/lang/String;")) ?? "";

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => Object.GetObject<T> (handle, transfer);
		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => Object.GetObject<T> (handle, transfer);

		public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }
		protected virtual void Dispose (bool disposing) {}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (string? message) : base (message) {}
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.String")]
	public interface ICharSequence : IJavaObject, IJavaPeerable {}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence {
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
