/*
 * Exposes a Java enum of transfer categories to managed code over JNI. The static properties fetch
 * individual constants, and Code and Type read strings from a wrapped constant. ValueOf and Values
 * call Java's enum lookup by name and its full listing. All members go through the one static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Commons.Categories.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryTransferType']"
	[global::Android.Runtime.Register ("se/nortenix/commons/categories/enums/CategoryTransferType", DoNotGenerateAcw=true)]
	public sealed partial class CategoryTransferType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryTransferType']/field[@name='TRANSFERS_EXCLUDE']"
		[Register ("TRANSFERS_EXCLUDE")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryTransferType TransfersExclude {
			// Every call reads the Java static field again. TransferLocalRef lets GetObject
			// release the returned local reference.
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryTransferType> (_members.StaticFields.GetObjectValue ("TRANSFERS_EXCLUDE.Lse/nortenix/commons/categories/enums/CategoryTransferType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryTransferType']/field[@name='TRANSFERS_OTHER']"
		[Register ("TRANSFERS_OTHER")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryTransferType TransfersOther {
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryTransferType> (_members.StaticFields.GetObjectValue ("TRANSFERS_OTHER.Lse/nortenix/commons/categories/enums/CategoryTransferType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='se.nortenix.commons.categories.enums']/class[@name='CategoryTransferType']/field[@name='TRANSFERS_SAVINGS']"
		[Register ("TRANSFERS_SAVINGS")]
		public static SE.Nortenix.Commons.Categories.Enums.CategoryTransferType TransfersSavings {
			get {
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryTransferType> (_members.StaticFields.GetObjectValue ("TRANSFERS_SAVINGS.Lse/nortenix/commons/categories/enums/CategoryTransferType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Only the runtime creates instances, and it does so to wrap an existing Java constant.
		/// The transfer argument decides handle ownership.
		/// </summary>
		internal CategoryTransferType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	/// <summary>
	/// The getters above can read this field because static initialization finishes before any of
	/// them runs.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("se/nortenix/commons/categories/enums/CategoryTransferType", typeof (CategoryTransferType));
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
		/// These two overrides tell the Java.Lang.Object base the Java class and managed type this
		/// wrapper represents.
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
					// This invokes this class's own getCode directly, without virtual dispatch and
					// with no arguments. GetString copies the result and takes over the local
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
					// Same path as Code, but for getType.
					JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getType.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// AUTO-GENERATED: enum { static SE.Nortenix.Commons.Categories.Enums.CategoryTransferType valueOf (java.lang.String p0)}
		[Register ("valueOf", "(Ljava/lang/String;)Lse/nortenix/commons/categories/enums/CategoryTransferType;", "")]
		public static unsafe SE.Nortenix.Commons.Categories.Enums.CategoryTransferType ValueOf (string p0)
		{
		// The Java string created here is a local reference owned by this method. The finally
		// block always deletes it.
		IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Matching is exact and case-sensitive on the constant name. For example,
				// "TRANSFERS_SAVINGS" gives TransfersSavings, while "transfers_savings" leads to
				// IllegalArgumentException from Java.
				var __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lse/nortenix/commons/categories/enums/CategoryTransferType;", __args);
				return global::Java.Lang.Object.GetObject<SE.Nortenix.Commons.Categories.Enums.CategoryTransferType> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// AUTO-GENERATED: enum { static SE.Nortenix.Commons.Categories.Enums.CategoryTransferType[] values ()}
		[Register ("values", "()[Lse/nortenix/commons/categories/enums/CategoryTransferType;", "")]
		public static unsafe SE.Nortenix.Commons.Categories.Enums.CategoryTransferType[] Values ()
		{
			try {
				// Returns a managed copy of Java's values() array in declaration order. The local
				// array reference is released during the copy.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lse/nortenix/commons/categories/enums/CategoryTransferType;", null);
				return (SE.Nortenix.Commons.Categories.Enums.CategoryTransferType[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (SE.Nortenix.Commons.Categories.Enums.CategoryTransferType));
			} finally {
			}
		}

	}
}
