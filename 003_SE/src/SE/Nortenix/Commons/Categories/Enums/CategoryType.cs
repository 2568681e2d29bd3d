/*
 * Wraps the Java enum that distinguishes expense and income categories. Expenses and Income read
 * the two Java constants over JNI. Code returns an int, while StringCode and Type return strings,
 * each from its own Java getter. ValueOf and Values call Java's enum lookup by name and its full
 * listing, all through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Commons.Categories.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryType']"
	[global::Android.Runtime.Register ("se/nortenix/commons/categories/enums/CategoryType", DoNotGenerateAcw=true)]
	public sealed partial class CategoryType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryType']/field[@name='EXPENSES']"
		[Register ("EXPENSES")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryType Expenses {
			// Each read performs a fresh JNI static field lookup and hands the local reference to
			// GetObject to release.
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryType> (_members.StaticFields.GetObjectValue ("EXPENSES.Lse/nortenix/commons/categories/enums/CategoryType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryType']/field[@name='INCOME']"
		[Register ("INCOME")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryType Income {
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryType> (_members.StaticFields.GetObjectValue ("INCOME.Lse/nortenix/commons/categories/enums/CategoryType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The runtime calls this to wrap a Java constant it already holds. The transfer argument
		/// says whether the handle is taken over or borrowed.
		/// </summary>
		internal CategoryType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	/// <summary>
	/// Static initialization completes before the getters above can run, so declaring this field
	/// after them is harmless.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("se/nortenix/commons/categories/enums/CategoryType", typeof (CategoryType));
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public unsafe int Code {
			[Register ("getCode", "()I", "")]
			get {
				try {
					// Unlike the string getters, this call returns a primitive int directly, so
					// there is no reference to release. The null argument buffer fits a method
					// with no parameters.
					int __result = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCode.()I", this, null);
					return __result;
				} finally {
				}
			}
		}

		public unsafe string StringCode {
			[Register ("getStringCode", "()Ljava/lang/String;", "")]
			get {
				try {
					// StringCode calls a separate Java getter and does not convert Code to text.
					// GetString copies the result and frees the local reference.
					JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStringCode.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string Type {
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				try {
					// Reads getType through the same nonvirtual path.
					JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getType.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// AUTO-GENERATED: enum { static SE.Nortenix.Commons.Categories.Enums.CategoryType valueOf (java.lang.String p0)}
		[Register ("valueOf", "(Ljava/lang/String;)Lse/nortenix/commons/categories/enums/CategoryType;", "")]
		public static unsafe SE.Nortenix.Commons.Categories.Enums.CategoryType ValueOf (string p0)
		{
		// The finally block deletes this locally owned Java string, whether valueOf succeeds or
		// throws.
		IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java looks the constant up by its exact name. For example, "INCOME" returns
				// Income, while "income" or a numeric Code such as "1" makes Java throw
				// IllegalArgumentException.
				var __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lse/nortenix/commons/categories/enums/CategoryType;", __args);
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// AUTO-GENERATED: enum { static SE.Nortenix.Commons.Categories.Enums.CategoryType[] values ()}
		[Register ("values", "()[Lse/nortenix/commons/categories/enums/CategoryType;", "")]
		public static unsafe SE.Nortenix.Commons.Categories.Enums.CategoryType[] Values ()
		{
			try {
				// Java's values() supplies a new array in declaration order, and GetArray copies
				// it into managed wrappers.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lse/nortenix/commons/categories/enums/CategoryType;", null);
				return (SE.Nortenix.Commons.Categories.Enums.CategoryType[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (SE.Nortenix.Commons.Categories.Enums.CategoryType));
			} finally {
			}
		}

	}
}
