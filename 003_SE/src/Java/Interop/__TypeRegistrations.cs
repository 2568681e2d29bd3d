/*
 * Lets the Java interop runtime map Java class names in three packages to managed types.
 * RegisterPackages gives TypeManager an array of package paths and a matching array of lookup
 * callbacks. Each callback fills its own static mapping array on first use, then hands it and the
 * requested class name to Lookup, which turns a matching entry into a System.Type.
 */
using Java.Interop;



namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[]? package_se_nortenix_android_redirection_mappings;
		static string[]? package_se_nortenix_android_viewholders_mappings;
		static string[]? package_se_nortenix_commons_currency_mappings;

		public static void RegisterPackages ()
		{
			// Index i of the package array is served by index i of the converter array, so a new
			// package must be appended to both arrays in the same position.
			TypeManager.RegisterPackages (
					new[] { "se/nortenix/android/redirection", "se/nortenix/android/viewholders", "se/nortenix/commons/currency" },
					new System.Converter <string, global::System.Type>[] { lookup_se_nortenix_android_redirection_package, lookup_se_nortenix_android_viewholders_package, lookup_se_nortenix_commons_currency_package}
			);
		}

		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// A null from the mapping search means the class is not listed, and the lookup returns
			// null. Otherwise the managed name has no assembly part, so Type.GetType searches only
			// the calling assembly and the core library.
			if (managedType == null) return null; else return global::System.Type.GetType (managedType);
		}

		static global::System.Type? lookup_se_nortenix_android_redirection_package (string klass)
		{
			if (package_se_nortenix_android_redirection_mappings == null) {
				// Each entry has the form 'JNI class name:managed type name'. The array is built
				// on the first lookup and reused after that.
				package_se_nortenix_android_redirection_mappings    = new string[] {
					"se/nortenix/android/redirection/RedirectionReceiver$DefaultImpls:SE.Nortenix.Android.Redirection.RedirectionReceiverDefaultImpls",
				};
			}
			return Lookup (package_se_nortenix_android_redirection_mappings, klass);
		}

		static global::System.Type? lookup_se_nortenix_android_viewholders_package (string klass)
		{
			if (package_se_nortenix_android_viewholders_mappings == null) {
				package_se_nortenix_android_viewholders_mappings    = new string[] {
					"se/nortenix/android/viewholders/OnViewHolderClickedListener$DefaultImpls:SE.Nortenix.Android.Viewholders.OnViewHolderClickedListenerDefaultImpls",
				};
			}
			return Lookup (package_se_nortenix_android_viewholders_mappings, klass);
		}

		static global::System.Type? lookup_se_nortenix_commons_currency_package (string klass)
		{
			if (package_se_nortenix_commons_currency_mappings == null) {
				package_se_nortenix_commons_currency_mappings    = new string[] {
					"se/nortenix/commons/currency/AmountFormatter$DefaultImpls:SE.Nortenix.Commons.Currency.AmountFormatterDefaultImpls",
				};
			}
			return Lookup (package_se_nortenix_commons_currency_mappings, klass);
		}
	}
}
