// Stand-in for the Android/Java platform (Java.Interop): nothing here has Android.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    /// <summary>Maps Java type names to managed types for the packages a binding registers.</summary>
    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>> _packageLookups = new Dictionary<string, Converter<string, Type>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (_packageLookups)
            {
                for (int i = 0; i < packages.Length; i++)
                    _packageLookups[packages[i]] = lookups[i];
            }
        }

        /// <summary>Each mapping reads "java/type/Name:Managed.Type, Assembly".</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            string prefix = javaType + ":";
            foreach (string mapping in mappings)
            {
                if (mapping.StartsWith(prefix, StringComparison.Ordinal))
                    return mapping.Substring(prefix.Length);
            }
            return null;
        }
    }
}
