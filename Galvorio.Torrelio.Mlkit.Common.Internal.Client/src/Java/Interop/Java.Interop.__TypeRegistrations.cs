/*
 * Lets the Android runtime map Java class names in one package to managed types. RegisterPackages
 * gives TypeManager the package prefix together with a lookup function. On its first call that
 * function builds a small mapping table, and then it resolves each Java class name through Lookup.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	class __TypeRegistrations {

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Generated interop code")]
		public static void RegisterPackages ()
		{
			Java.Interop.TypeManager.RegisterPackages (new[]{
				"com/galvorio/torrelio/mlkit/common/internal/client",
			}, new Converter<string, Type>[]{
				lookup_com_galvorio_torrelio_mlkit_common_internal_client_package,
			});
		}

		/// <summary>
		/// Gives null when javaType has no entry in the table; otherwise the managed name found
		/// there is loaded through Type.GetType.
		/// </summary>
		static Type? Lookup (string[] mappings, string javaType)
		{
			var p = TypeManager.LookupTypeMapping (mappings, javaType);
			if (p == null)
				return null;

			return Type.GetType (p);
		}

		// com/galvorio/torrelio/mlkit/common/internal/client
		static string[] package_com_galvorio_torrelio_mlkit_common_internal_client_mappings = null!;

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Generated interop code")]
		static Type? lookup_com_galvorio_torrelio_mlkit_common_internal_client_package (string klass)
		{
			// Built on first use and kept; each entry holds a Java name and a managed type name
			// separated by a colon.
			if (package_com_galvorio_torrelio_mlkit_common_internal_client_mappings == null) {
				package_com_galvorio_torrelio_mlkit_common_internal_client_mappings = new string[] {
					"com/galvorio/torrelio/mlkit/common/internal/client/HttpClientUtils:Galvorio.Torrelio.Mlkit.Common.Internal.Client.HttpClientUtils",
				};
			}
			return Lookup (package_com_galvorio_torrelio_mlkit_common_internal_client_mappings, klass);
		}
	}
}
