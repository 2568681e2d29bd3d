/*
 * Gives managed code access to a Java enum of expense categories. Each static property reads one
 * Java constant through JNI and wraps it. Code and Type call the matching Java getters on a
 * wrapped constant, and ValueOf and Values call Java's own enum lookup methods. Every JNI call
 * goes through the single static _members table, which pairs the Java class path with this managed
 * type. Managed code elsewhere cannot create instances, because the only constructor is internal
 * and wraps a handle that the runtime already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Commons.Categories.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryExpenseType']"
	[global::Android.Runtime.Register ("se/nortenix/commons/categories/enums/CategoryExpenseType", DoNotGenerateAcw=true)]
	public sealed partial class CategoryExpenseType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryExpenseType']/field[@name='EXPENSES_ALL']"
		[Register ("EXPENSES_ALL")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType ExpensesAll {
			// Each read makes a fresh JNI static field lookup. TransferLocalRef hands the returned
			// local reference to GetObject, which releases it, so this getter has nothing to
			// delete.
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType> (_members.StaticFields.GetObjectValue ("EXPENSES_ALL.Lse/nortenix/commons/categories/enums/CategoryExpenseType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryExpenseType']/field[@name='EXPENSES_ENTERTAINMENT']"
		[Register ("EXPENSES_ENTERTAINMENT")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType ExpensesEntertainment {
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType> (_members.StaticFields.GetObjectValue ("EXPENSES_ENTERTAINMENT.Lse/nortenix/commons/categories/enums/CategoryExpenseType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryExpenseType']/field[@name='EXPENSES_FOOD']"
		[Register ("EXPENSES_FOOD")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType ExpensesFood {
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType> (_members.StaticFields.GetObjectValue ("EXPENSES_FOOD.Lse/nortenix/commons/categories/enums/CategoryExpenseType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryExpenseType']/field[@name='EXPENSES_HOME']"
		[Register ("EXPENSES_HOME")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType ExpensesHome {
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType> (_members.StaticFields.GetObjectValue ("EXPENSES_HOME.Lse/nortenix/commons/categories/enums/CategoryExpenseType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryExpenseType']/field[@name='EXPENSES_HOUSE']"
		[Register ("EXPENSES_HOUSE")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType ExpensesHouse {
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType> (_members.StaticFields.GetObjectValue ("EXPENSES_HOUSE.Lse/nortenix/commons/categories/enums/CategoryExpenseType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryExpenseType']/field[@name='EXPENSES_MISC']"
		[Register ("EXPENSES_MISC")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType ExpensesMisc {
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType> (_members.StaticFields.GetObjectValue ("EXPENSES_MISC.Lse/nortenix/commons/categories/enums/CategoryExpenseType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryExpenseType']/field[@name='EXPENSES_SHOPPING']"
		[Register ("EXPENSES_SHOPPING")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType ExpensesShopping {
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType> (_members.StaticFields.GetObjectValue ("EXPENSES_SHOPPING.Lse/nortenix/commons/categories/enums/CategoryExpenseType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryExpenseType']/field[@name='EXPENSES_TRANSPORT']"
		[Register ("EXPENSES_TRANSPORT")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType ExpensesTransport {
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType> (_members.StaticFields.GetObjectValue ("EXPENSES_TRANSPORT.Lse/nortenix/commons/categories/enums/CategoryExpenseType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryExpenseType']/field[@name='EXPENSES_WELLNESS']"
		[Register ("EXPENSES_WELLNESS")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType ExpensesWellness {
			get {
				// Like the other constant getters, this one uses the null-forgiving operator on
				// the assumption that the Java field is set, which holds for a Java enum constant
				// once its class has been initialized.
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType> (_members.StaticFields.GetObjectValue ("EXPENSES_WELLNESS.Lse/nortenix/commons/categories/enums/CategoryExpenseType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The runtime calls this when it wraps an existing Java constant. The transfer argument
		/// says whether the wrapper takes over the handle or only borrows it.
		/// </summary>
		internal CategoryExpenseType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	/// <summary>
	/// The properties above use this field even though it is declared below them. That works
	/// because the static initializer runs before any static member of the class is first reached.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("se/nortenix/commons/categories/enums/CategoryExpenseType", typeof (CategoryExpenseType));
	/// <summary>
	/// Hides the inherited class_ref, so code in this assembly gets the handle of this Java enum
	/// class rather than that of the base class.
	/// </summary>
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

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public unsafe string Code {
			[Register ("getCode", "()Ljava/lang/String;", "")]
			get {
				try {
					// The nonvirtual call runs the getCode declared on this Java class directly.
					// The null argument buffer fits a method with no parameters. GetString copies
					// the Java string into a managed one and takes over the local reference.
					JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCode.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string Type {
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				try {
					// Follows the same path as Code, but calls the separate getType getter.
					JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getType.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// AUTO-GENERATED: enum { static SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType valueOf (java.lang.String p0)}
		[Register ("valueOf", "(Ljava/lang/String;)Lse/nortenix/commons/categories/enums/CategoryExpenseType;", "")]
		public static unsafe SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType ValueOf (string p0)
		{
		// The Java string made here is a local reference that this method owns. The finally block
		// deletes it whether valueOf returns or throws.
		IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf matches the constant name exactly and is case-sensitive. For
				// example, "EXPENSES_FOOD" yields the same constant as ExpensesFood, while
				// "expenses_food" raises IllegalArgumentException on the Java side, and that error
				// reaches the caller as an exception.
				var __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lse/nortenix/commons/categories/enums/CategoryExpenseType;", __args);
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// AUTO-GENERATED: enum { static SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType[] values ()}
		[Register ("values", "()[Lse/nortenix/commons/categories/enums/CategoryExpenseType;", "")]
		public static unsafe SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType[] Values ()
		{
			try {
				// Java's values() returns a new array holding each constant in declaration order.
				// GetArray copies it into a managed array of wrappers and releases the local array
				// reference, so editing the result leaves the enum itself untouched.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lse/nortenix/commons/categories/enums/CategoryExpenseType;", null);
				return (SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (SE.Nortenix.Commons.Categories.Enums.CategoryExpenseType));
			} finally {
			}
		}

	}
}
