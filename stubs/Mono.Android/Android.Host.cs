// Stand-in of the Android host classes that the bindings, the tests and the example use. Each
// made here is its own Java-side object on the Java VM stand-in. Not the real Android.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.Res {
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager : Java.Lang.Object {
		internal AssetManager () {}
	}
}

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		Res.AssetManager? assets;
		protected Context () {}
		public Res.AssetManager Assets => assets ??= new Res.AssetManager ();
	}
}

namespace AndroidX.Fragment.App {
	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Android.Content.Context {
		public FragmentActivity () {}
	}
}

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		public Bundle () {}
	}
}

namespace Android.Views {
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		IOnClickListener? onClick;
		public View (Android.Content.Context context) { Context = context; }

		public Android.Content.Context? Context { get; }
		/// <summary>
		/// Id starts at 0 in this stub, unlike Android, where a new view's id is View.NO_ID, which
		/// is -1.
		/// </summary>
		public int Id { get; set; }
		public ViewStates Visibility { get; set; }

		public void SetOnClickListener (IOnClickListener? listener) => onClick = listener;

		/// <summary>The Java side of a click: calls the listener's onClick through the VM.</summary>
		public bool PerformClick ()
		{
			if (onClick == null)
				return false;
			StandIn.JavaVM.Call (onClick, "onClick", "(Landroid/view/View;)V", this);
			return true;
		}

		[Register ("android/view/View$OnClickListener", "", "")]
		public interface IOnClickListener : IJavaObject, IJavaPeerable {
			[Register ("onClick", "(Landroid/view/View;)V", "")]
			void OnClick (View v);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View {
		readonly List<View> children = new ();
		public ViewGroup (Android.Content.Context context) : base (context) {}

		public int ChildCount => children.Count;
		/// <summary>
		/// An index out of range throws here, unlike Android's getChildAt, which returns null for
		/// it.
		/// </summary>
		public View GetChildAt (int index) => children [index];
		/// <summary>
		/// A view that already has a parent is added without complaint, unlike Android, which
		/// throws IllegalStateException.
		/// </summary>
		public void AddView (View child) => children.Add (child);
	}
}

namespace Java.IO {
	[Register ("java/io/Closeable", "", "")]
	public interface ICloseable : IJavaObject, IJavaPeerable {
		[Register ("close", "()V", "")]
		void Close ();
	}
}

namespace Java.Util {
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public sealed class Date : Java.Lang.Object {
		public Date (long time) { Time = time; }
		public long Time { get; }
	}
}

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject, IJavaPeerable {}

	[Register ("java/util/concurrent/Executor", DoNotGenerateAcw = true)]
	internal sealed class IExecutorInvoker : Java.Lang.Object, IExecutor {
		public IExecutorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.Security {
	[Register ("java/security/Signature", DoNotGenerateAcw = true)]
	public sealed class Signature : Java.Lang.Object {
		Signature (string algorithm) { Algorithm = algorithm; }
		public string Algorithm { get; } = "";
		/// <summary>
		/// Any algorithm name is accepted, unlike Java, which throws NoSuchAlgorithmException for
		/// one no provider supports.
		/// </summary>
		public static Signature GetInstance (string algorithm) => new Signature (algorithm);
	}
}

namespace AndroidX.Biometric {
	public sealed class BiometricPrompt {
		[Register ("androidx/biometric/BiometricPrompt$CryptoObject", DoNotGenerateAcw = true)]
		public sealed class CryptoObject : Java.Lang.Object {
			public CryptoObject (Java.Security.Signature signature) { Signature = signature; }
			public Java.Security.Signature? Signature { get; }
		}
	}
}

namespace Kotlin.Jvm.Functions {
	[Register ("kotlin/jvm/functions/Function1", "", "")]
	public interface IFunction1 : IJavaObject, IJavaPeerable {
		[Register ("invoke", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		Java.Lang.Object? Invoke (Java.Lang.Object? p0);
	}
}
