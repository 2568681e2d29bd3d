/*
 * Binds the Java interface se/nortenix/android/AppExecutors so .NET code can fetch its three
 * executors: background, main-thread and network. Each getter is registered under its Java name
 * and JNI signature. The third string names the handler on IAppExecutorsInvoker that Java uses
 * when it calls a .NET implementation.
 */
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Android {
	[global::Android.Runtime.Register ("se/nortenix/android/AppExecutors", "", "SE.Nortenix.Android.IAppExecutorsInvoker")]
	public interface IAppExecutors : IJavaObject, global::Java.Interop.IJavaPeerable {
		global::Java.Util.Concurrent.IExecutor BackgroundExecutor {
			[Register ("getBackgroundExecutor", "()Ljava/util/concurrent/Executor;", "GetGetBackgroundExecutorHandler:SE.Nortenix.Android.IAppExecutorsInvoker, SE.Nortenix.Android")] get;
		}

		global::Java.Util.Concurrent.IExecutor MainThreadExecutor {
			[Register ("getMainThreadExecutor", "()Ljava/util/concurrent/Executor;", "GetGetMainThreadExecutorHandler:SE.Nortenix.Android.IAppExecutorsInvoker, SE.Nortenix.Android")] get;
		}

		global::Java.Util.Concurrent.IExecutor NetworkExecutor {
			[Register ("getNetworkExecutor", "()Ljava/util/concurrent/Executor;", "GetGetNetworkExecutorHandler:SE.Nortenix.Android.IAppExecutorsInvoker, SE.Nortenix.Android")] get;
		}
	}
}
