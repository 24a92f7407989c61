/*
 * Registers package-to-type lookups with the runtime, here with empty package and converter lists,
 * and resolves a mapped Java type name to a managed Type, or to null when it is unmapped.
 */
namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[0], new System.Converter<string, System.Type>[0]);
		}

		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		private static System.Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return System.Type.GetType (managedType);
		}
	}
}
