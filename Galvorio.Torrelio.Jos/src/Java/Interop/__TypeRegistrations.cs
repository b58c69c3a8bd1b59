/*
 * Tells the Android runtime which managed class stands for each Java class in five Java packages,
 * so a Java object of such a class is wrapped in the right managed type. RegisterPackages hands
 * TypeManager the package prefixes, each paired with one converter. The runtime calls the matching
 * converter for a class in that package. The converter builds its mapping table on first use, and
 * Lookup turns the matched managed type name into a Type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Each array holds "javaName:managedName" entries for one package. It stays null until its
		/// converter first runs.
		/// </summary>
		static string[] package_com_galvorio_torrelio_jos_mappings;
		static string[] package_com_galvorio_torrelio_jos_apps_mappings;
		static string[] package_com_galvorio_torrelio_jos_manager_mappings;
		static string[] package_com_galvorio_torrelio_jos_product_mappings;
		static string[] package_com_galvorio_torrelio_jos_util_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are matched by position: the package at index i is served by the
			// converter at index i. Adding a package means inserting into both at the same index.
			TypeManager.RegisterPackages (new string[]{"com/galvorio/torrelio/jos", "com/galvorio/torrelio/jos/apps", "com/galvorio/torrelio/jos/manager", "com/galvorio/torrelio/jos/product", "com/galvorio/torrelio/jos/util"}, new Converter<string, Type> [] {lookup_com_galvorio_torrelio_jos_package, lookup_com_galvorio_torrelio_jos_apps_package, lookup_com_galvorio_torrelio_jos_manager_package, lookup_com_galvorio_torrelio_jos_product_package, lookup_com_galvorio_torrelio_jos_util_package});
		}

		/// <summary>
		/// Returns null when javaType has no entry in mappings. Otherwise it resolves the managed
		/// name with Type.GetType. For example, "com/galvorio/torrelio/jos/AppParams" yields the
		/// name "Galvorio.Torrelio.Jos.AppParams".
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return Type.GetType (type);
		}

		static Type lookup_com_galvorio_torrelio_jos_package (string klass)
		{
			// Built on the first lookup in this package and reused for every later one.
			if (package_com_galvorio_torrelio_jos_mappings == null)
				package_com_galvorio_torrelio_jos_mappings = new string[]{ "com/galvorio/torrelio/jos/AntiAddictionCallbackInstance:Galvorio.Torrelio.Jos.AntiAddictionCallbackInstance", "com/galvorio/torrelio/jos/AppParams:Galvorio.Torrelio.Jos.AppParams", "com/galvorio/torrelio/jos/AppParams$CallerInfo:Galvorio.Torrelio.Jos.AppParams/CallerInfo", "com/galvorio/torrelio/jos/AppUpdateClientImpl:Galvorio.Torrelio.Jos.AppUpdateClientImpl", "com/galvorio/torrelio/jos/JosApps:Galvorio.Torrelio.Jos.JosApps", "com/galvorio/torrelio/jos/JosConstant:Galvorio.Torrelio.Jos.JosConstant" };
			return Lookup (package_com_galvorio_torrelio_jos_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_jos_apps_package (string klass)
		{
			// This package maps a single Java class, so any other class name in it resolves to
			// null.
			if (package_com_galvorio_torrelio_jos_apps_mappings == null)
				package_com_galvorio_torrelio_jos_apps_mappings = new string[]{ "com/galvorio/torrelio/jos/apps/AppApiConstants:Galvorio.Torrelio.Jos.Apps.AppApiConstants" };
			return Lookup (package_com_galvorio_torrelio_jos_apps_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_jos_manager_package (string klass)
		{
			if (package_com_galvorio_torrelio_jos_manager_mappings == null)
				package_com_galvorio_torrelio_jos_manager_mappings = new string[]{ "com/galvorio/torrelio/jos/manager/InnerActivityManager:Galvorio.Torrelio.Jos.Manager.InnerActivityManager" };
			return Lookup (package_com_galvorio_torrelio_jos_manager_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_jos_product_package (string klass)
		{
			if (package_com_galvorio_torrelio_jos_product_mappings == null)
				package_com_galvorio_torrelio_jos_product_mappings = new string[]{ "com/galvorio/torrelio/jos/product/ProductOrderInfo:Galvorio.Torrelio.Jos.Product.ProductOrderInfo" };
			return Lookup (package_com_galvorio_torrelio_jos_product_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_jos_util_package (string klass)
		{
			if (package_com_galvorio_torrelio_jos_util_mappings == null)
				package_com_galvorio_torrelio_jos_util_mappings = new string[]{ "com/galvorio/torrelio/jos/util/Utils:Galvorio.Torrelio.Jos.Util.Utils" };
			return Lookup (package_com_galvorio_torrelio_jos_util_mappings, klass);
		}
	}
}
