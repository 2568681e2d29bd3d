/*
 * Binds a Java exception-tracking interface for .NET, with Register attributes mapping the
 * interface and its method to their Java names and the JNI signature taking one exception and
 * returning void.
 */
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Android.Repository {
	/// <summary>
	/// The third argument names the invoker type that wraps Java objects implementing this
	/// interface when they reach managed code.
	/// </summary>
	[global::Android.Runtime.Register ("se/nortenix/android/repository/ExceptionTracker", "", "SE.Nortenix.Android.Repository.IExceptionTrackerInvoker")]
	public interface IExceptionTracker : IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The Java side reports an exception; p0 wraps a java.lang.Exception.
		/// </summary>
		[Register ("exceptionThrown", "(Ljava/lang/Exception;)V", "GetExceptionThrown_Ljava_lang_Exception_Handler:SE.Nortenix.Android.Repository.IExceptionTrackerInvoker, SE.Nortenix.Android")]
		void ExceptionThrown (global::Java.Lang.Object p0);
	}
}
