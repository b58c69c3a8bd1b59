// Stand-in for Java.Interop.TypeManager: the Java-to-managed type map each binding assembly registers.
using System;

namespace Java.Interop
{
	public static class TypeManager
	{
		// Java objects are never handed in by a JVM here, so no lookup runs through the packages.
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
		}

		// Each mapping is "java/class/Name:Managed.Type.Name".
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var mapping in mappings)
				if (mapping.StartsWith (javaType + ":", StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1);
			return null;
		}
	}
}
