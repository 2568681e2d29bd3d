/*
 * Binds the Java annotation ApplicationScoped as an interface, so a Java annotation instance can
 * be called from .NET. Its four members mirror java.lang.annotation.Annotation, and each is
 * registered under its Java name and JNI signature, with calls from Java going to handlers on
 * IApplicationScopedInvoker.
 */
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Android.DI.Application {
	/// <summary>
	/// The Java annotation as an interface: an annotation instance answers these four calls.
	/// </summary>
	[global::Android.Runtime.Register ("se/nortenix/android/di/application/ApplicationScoped", "", "SE.Nortenix.Android.DI.Application.IApplicationScopedInvoker")]
	public interface IApplicationScoped : IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Returns the annotation's own Java class, or null.
		/// </summary>
		[Register ("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler:SE.Nortenix.Android.DI.Application.IApplicationScopedInvoker, FenteBex.Commons.Android")]
		global::Java.Lang.Class? AnnotationType ();

		/// <summary>
		/// The signature (Ljava/lang/Object;)Z means one Java Object argument and a boolean result;
		/// the .NET name differs from the Java name equals.
		/// </summary>
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler:SE.Nortenix.Android.DI.Application.IApplicationScopedInvoker, FenteBex.Commons.Android")]
		bool Equals (global::Java.Lang.Object? obj);

		[Register ("hashCode", "()I", "GetGetHashCodeHandler:SE.Nortenix.Android.DI.Application.IApplicationScopedInvoker, FenteBex.Commons.Android")]
		int GetHashCode ();

		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:SE.Nortenix.Android.DI.Application.IApplicationScopedInvoker, FenteBex.Commons.Android")]
		string? ToString ();
	}
}
