/*
 * Binds Java's Refreshable for calling refresh; no handler is named for calls coming from Java.
 */
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Android.Repository.Service {
	[global::Android.Runtime.Register ("se/nortenix/android/repository/service/Refreshable", DoNotGenerateAcw=true)]
	public interface IRefreshable : IJavaObject, global::Java.Interop.IJavaPeerable {
		[Register ("refresh", "()V", "")]
		void Refresh ();
	}
}
