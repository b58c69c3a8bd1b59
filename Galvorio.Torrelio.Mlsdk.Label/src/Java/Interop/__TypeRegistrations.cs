/*
 * Maps Java class names in one package to managed types for TypeManager. A name is first matched
 * against a string table to get a managed type name, which is then resolved with Type.GetType.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		static string[] package_com_galvorio_torrelio_mlsdk_label_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string [] {
						"com/galvorio/torrelio/mlsdk/label",
					},
					new Converter<string, Type> [] {
						lookup_com_galvorio_torrelio_mlsdk_label_package,
					}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// An unmatched Java name yields null rather than an exception.
			var type    = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;

			var r = Type.GetType (type);
			return r;
		}

		static Type lookup_com_galvorio_torrelio_mlsdk_label_package (string klass)
		{
			if (package_com_galvorio_torrelio_mlsdk_label_mappings == null) {
				// The table is built on the first lookup and reused afterwards.
				package_com_galvorio_torrelio_mlsdk_label_mappings = new string[]{
					"com/galvorio/torrelio/mlsdk/label/BuildConfig:Galvorio.Torrelio.Mlsdk.Label.BuildConfig",
				};
			}
			return Lookup (package_com_galvorio_torrelio_mlsdk_label_mappings, klass);
		}
	}

}
