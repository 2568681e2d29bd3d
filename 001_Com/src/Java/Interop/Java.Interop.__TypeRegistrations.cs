/*
 * Registers an empty package-to-type mapping with the runtime; Lookup resolves a Java type name
 * through a given table and returns null when the mapping or the type is missing.
 */
using System;

namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new string [0],
					new Converter<string, Type> [0]);
		}

		static Type? Lookup (string[] mappings, string javaType)
		{
			var managedType = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}
	}
}
