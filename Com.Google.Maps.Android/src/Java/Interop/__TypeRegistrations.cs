/*
 * Hooks package-to-type mappings into TypeManager. RegisterPackages passes two empty arrays, so it
 * registers nothing. Lookup maps a Java type name to a Type, or returns null.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{
				},
				new Converter<string, Type> [] {
				}
			);
		}

		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null) return null;
			return Type.GetType (t);
		}


	}
}
