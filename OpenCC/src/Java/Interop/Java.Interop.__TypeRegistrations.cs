/*
 * Maps the Java class names of one Java package to managed types so the runtime can find the
 * managed peer for a Java object. RegisterPackages gives TypeManager the package prefix and a
 * lookup delegate. On its first call, the delegate builds a table of "javaName:managedName"
 * entries, and Lookup resolves the matched managed name.
 */
#pragma warning disable 1591

using System;

		namespace Java.Interop {
			class __TypeRegistrations {
				static string [] package_com_renvavik_opencc_android_lib_mappings;

				public static void RegisterPackages ()
				{
					TypeManager.RegisterPackages (
							new string[]{ "com/renvavik/opencc/android/lib" },
							new Converter<string, Type>[]{ lookup_com_renvavik_opencc_android_lib_package });
				}

				static Type Lookup (string [] mappings, string javaType)
				{
					var n = TypeManager.LookupTypeMapping (mappings, javaType);
					if (n == null) {
						return null;
					}
					// Type.GetType yields null for a name it can't resolve, so both unmatched and
					// unresolvable classes come back as null.
					return Type.GetType (n);
				}

				static Type lookup_com_renvavik_opencc_android_lib_package (string klass)
				{
					if (package_com_renvavik_opencc_android_lib_mappings == null) {
						package_com_renvavik_opencc_android_lib_mappings = new string[]{
							"com/renvavik/opencc/android/lib/BuildConfig" +
								":" +
								"OpenCC.BuildConfig",
							"com/renvavik/opencc/android/lib/ChineseConverter" +
								":" +
								"OpenCC.ChineseConverter",
							"com/renvavik/opencc/android/lib/ConversionType" +
								":" +
								"OpenCC.ConversionType",
						};
					}
					return Lookup (package_com_renvavik_opencc_android_lib_mappings, klass);
				}
			}
		}

#pragma warning restore 1591
