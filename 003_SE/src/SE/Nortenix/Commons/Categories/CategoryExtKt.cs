/*
 * Exposes the static methods of the Java class se/nortenix/commons/categories/CategoryExtKt to C#,
 * each taking one string and returning an int or a bool. Every wrapper takes the same path. It
 * converts the managed string to a JNI local reference and puts it in a one-slot argument buffer
 * on the stack. It then invokes the Java static method through the shared _members table by its
 * name-and-signature key, and deletes the local reference in a finally block. The static _members
 * field is the only state, shared by every wrapper and by the peer properties, and the methods
 * need no particular call order.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Commons.Categories
{
	// Metadata.xml XPath package reference: path="/api/package[@name='se.nortenix.commons.categories']"
	// Metadata.xml XPath class reference: path="/api/package[@name='se.nortenix.commons.categories']/class[@name='CategoryExtKt']"
	[global::Android.Runtime.Register ("se/nortenix/commons/categories/CategoryExtKt", DoNotGenerateAcw=true)]
	public sealed class CategoryExtKt : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories']/class[@name='CategoryExtKt']/field[@name='UNCATEGORIZED_CODE']"
		[global::Android.Runtime.Register ("UNCATEGORIZED_CODE")]
		public const string UncategorizedCode = (string) "expenses:misc.uncategorized";

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same _members table the static calls
		/// use; 'new' hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Interop runtime this type's member table, the same one the static method
		/// lookups below go through.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Threshold class and type tell the base Java.Lang.Object where this binding stops;
			// both come from _members, so they name CategoryExtKt itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only used to wrap an existing Java reference; transfer says whether the wrapper takes
		/// ownership of it. No public constructor is declared, and the Java side is reached only
		/// through static members.
		/// </summary>
		internal CategoryExtKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='se.nortenix.commons.categories']/class[@name='CategoryExtKt']/method[@name='iconBackgroundColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("iconBackgroundColor", "(Ljava/lang/String;)I", "")]
		public static unsafe int IconBackgroundColor (string? p0)
		{
			const string __id = "iconBackgroundColor.(Ljava/lang/String;)I";
			// The Java string created here is a local reference that this method owns and must
			// free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument, so a one-element buffer on the stack, valid until this method
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Resolves the static method through _members by the key above and calls it; if
				// the call throws, the finally block still runs.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Frees the local reference whether the call returned or threw, so repeated calls
				// do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='se.nortenix.commons.categories']/class[@name='CategoryExtKt']/method[@name='iconColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("iconColor", "(Ljava/lang/String;)I", "")]
		public static unsafe int IconColor (string? p0)
		{
			// Same pattern as IconBackgroundColor; only the lookup key differs.
			const string __id = "iconColor.(Ljava/lang/String;)I";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='se.nortenix.commons.categories']/class[@name='CategoryExtKt']/method[@name='iconFromCategoryCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("iconFromCategoryCode", "(Ljava/lang/String;)I", "")]
		public static unsafe int IconFromCategoryCode (string code)
		{
			// Unlike its siblings the parameter is declared non-nullable; that is an annotation
			// only, and the value flows to NewString the same way.
			const string __id = "iconFromCategoryCode.(Ljava/lang/String;)I";
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_code);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_code);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='se.nortenix.commons.categories']/class[@name='CategoryExtKt']/method[@name='isExcluded' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isExcluded", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsExcluded (string? p0)
		{
			// The trailing Z in the signature means a Java boolean result, so the call goes
			// through InvokeBooleanMethod instead of InvokeInt32Method.
			const string __id = "isExcluded.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='se.nortenix.commons.categories']/class[@name='CategoryExtKt']/method[@name='isExpense' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isExpense", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsExpense (string? p0)
		{
			// Same boolean pattern as IsExcluded, keyed on isExpense.
			const string __id = "isExpense.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='se.nortenix.commons.categories']/class[@name='CategoryExtKt']/method[@name='isIncome' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isIncome", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsIncome (string? p0)
		{
			// Same boolean pattern, keyed on isIncome.
			const string __id = "isIncome.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='se.nortenix.commons.categories']/class[@name='CategoryExtKt']/method[@name='isUncategorized' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isUncategorized", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsUncategorized (string? p0)
		{
			// Same boolean pattern, keyed on isUncategorized; which strings count is decided on
			// the Java side.
			const string __id = "isUncategorized.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds this C# type to its Java class by JNI name; every peer property and every static
		/// call above reads through it.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("se/nortenix/commons/categories/CategoryExtKt", typeof (CategoryExtKt));
	}
}
