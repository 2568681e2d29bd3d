/*
 * Wraps a Java enum of income categories for managed code. Each static property fetches one Java
 * constant over JNI, and Code and Type forward to the Java getters on a wrapped constant. ValueOf
 * looks a constant up by its Java name, and Values lists every constant. All of these resolve
 * classes and members through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Commons.Categories.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryIncomeType']"
	[global::Android.Runtime.Register ("se/nortenix/commons/categories/enums/CategoryIncomeType", DoNotGenerateAcw=true)]
	public sealed partial class CategoryIncomeType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryIncomeType']/field[@name='INCOME_BENEFITS']"
		[Register ("INCOME_BENEFITS")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType IncomeBenefits {
			// Each access does a new JNI static field read. GetObject takes ownership of the local
			// reference through TransferLocalRef and releases it.
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType> (_members.StaticFields.GetObjectValue ("INCOME_BENEFITS.Lse/nortenix/commons/categories/enums/CategoryIncomeType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryIncomeType']/field[@name='INCOME_FINANCIAL']"
		[Register ("INCOME_FINANCIAL")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType IncomeFinancial {
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType> (_members.StaticFields.GetObjectValue ("INCOME_FINANCIAL.Lse/nortenix/commons/categories/enums/CategoryIncomeType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryIncomeType']/field[@name='INCOME_OTHER']"
		[Register ("INCOME_OTHER")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType IncomeOther {
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType> (_members.StaticFields.GetObjectValue ("INCOME_OTHER.Lse/nortenix/commons/categories/enums/CategoryIncomeType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryIncomeType']/field[@name='INCOME_PENSION']"
		[Register ("INCOME_PENSION")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType IncomePension {
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType> (_members.StaticFields.GetObjectValue ("INCOME_PENSION.Lse/nortenix/commons/categories/enums/CategoryIncomeType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryIncomeType']/field[@name='INCOME_REFUND']"
		[Register ("INCOME_REFUND")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType IncomeRefund {
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType> (_members.StaticFields.GetObjectValue ("INCOME_REFUND.Lse/nortenix/commons/categories/enums/CategoryIncomeType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryIncomeType']/field[@name='INCOME_SALARY']"
		[Register ("INCOME_SALARY")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType IncomeSalary {
			get {
				// Java initializes every enum constant along with its class, so the null-forgiving
				// operator on this getter and the others rests on that guarantee.
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType> (_members.StaticFields.GetObjectValue ("INCOME_SALARY.Lse/nortenix/commons/categories/enums/CategoryIncomeType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Used only by the runtime to wrap a Java constant it already holds. The transfer argument
		/// decides who releases the handle.
		/// </summary>
		internal CategoryIncomeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	/// <summary>
	/// This is the only static field, so its initializer has run before any getter above it reads
	/// it, even though it is declared later in the file.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("se/nortenix/commons/categories/enums/CategoryIncomeType", typeof (CategoryIncomeType));
	/// <summary>
	/// The new modifier hides the base class_ref, so callers in this assembly get this enum's Java
	/// class handle.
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
		/// Reports this wrapper's Java class and managed type to the Java.Lang.Object base class.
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
					// The nonvirtual call runs this class's own getCode with no arguments.
					// GetString turns the result into a managed string and frees the local
					// reference.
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
					// Reads getType the same way Code reads getCode.
					JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getType.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// AUTO-GENERATED: enum { static SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType valueOf (java.lang.String p0)}
		[Register ("valueOf", "(Ljava/lang/String;)Lse/nortenix/commons/categories/enums/CategoryIncomeType;", "")]
		public static unsafe SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType ValueOf (string p0)
		{
		// The local reference created here belongs to this method and is deleted in the finally
		// block, even when valueOf throws.
		IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The lookup uses the constant's declared name, not its Code. For example,
				// "INCOME_SALARY" returns IncomeSalary, while any other spelling, including
				// "Income_Salary", makes Java throw IllegalArgumentException, which surfaces to
				// the caller.
				var __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lse/nortenix/commons/categories/enums/CategoryIncomeType;", __args);
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// AUTO-GENERATED: enum { static SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType[] values ()}
		[Register ("values", "()[Lse/nortenix/commons/categories/enums/CategoryIncomeType;", "")]
		public static unsafe SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType[] Values ()
		{
			try {
				// Java hands back a fresh array in declaration order. GetArray converts each
				// element to a managed wrapper and releases the local array reference.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lse/nortenix/commons/categories/enums/CategoryIncomeType;", null);
				return (SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (SE.Nortenix.Commons.Categories.Enums.CategoryIncomeType));
			} finally {
			}
		}

	}
}
