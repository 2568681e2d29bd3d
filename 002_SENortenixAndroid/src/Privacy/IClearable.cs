/*
 * Lets .NET code call clear on a Java Clearable, or implement it, with Java's calls routed through
 * IClearableInvoker.
 */
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Android.Privacy {
	[global::Android.Runtime.Register ("se/nortenix/android/privacy/Clearable", "", "SE.Nortenix.Android.Privacy.IClearableInvoker")]
	public interface IClearable : IJavaObject, global::Java.Interop.IJavaPeerable {
		[Register ("clear", "()V", "GetClearHandler:SE.Nortenix.Android.Privacy.IClearableInvoker, SE.Nortenix.Android")]
		void Clear ();
	}
}
