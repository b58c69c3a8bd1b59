/*
 * Tells the Java interop type manager how to turn Java class names from two packages into managed
 * types. RegisterPackages pairs each package prefix with a lookup delegate. When a Java name under
 * that prefix needs a managed type, the delegate builds its table of "java-name:managed-name"
 * entries on first call, keeps it in a static field and passes it with the name to Lookup. Lookup
 * resolves the managed name through TypeManager.LookupTypeMapping and loads it with Type.GetType.
 */
using System;

namespace Java.Interop {

	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the delegate at each index serves the package at the
			// same index, so a new package needs an entry in both at the same position.
			TypeManager.RegisterPackages (
					new []{
						"com/galvorio/torrelio/mlsdk/common"
						,"com/galvorio/torrelio/mlsdk/common/lens"
					},
					new Converter <string, Type> [] {
						lookup_com_galvorio_torrelio_mlsdk_common_package
						,lookup_com_galvorio_torrelio_mlsdk_common_lens_package
					});
		}

		/// <summary>
		/// Returns null when the Java name has no entry in mappings, or when Type.GetType cannot
		/// load the mapped name. For example "com/galvorio/torrelio/mlsdk/common/MLPosition" maps
		/// to "Galvorio.Torrelio.Mlsdk.Common.MLPosition", which is then loaded by that name.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return System.Type.GetType (type);
		}
		/// <summary>
		/// Stays null until the first lookup in this package, then holds the table for all later
		/// calls.
		/// </summary>
		static string[] package_com_galvorio_torrelio_mlsdk_common_mappings;
		static Type lookup_com_galvorio_torrelio_mlsdk_common_package (string klass)
		{
			// Entries are listed in ordinal order of their Java names, and each nested class
			// (after $) comes right after its outer class.
			if (package_com_galvorio_torrelio_mlsdk_common_mappings == null) {
				package_com_galvorio_torrelio_mlsdk_common_mappings = new string[] {
					"com/galvorio/torrelio/mlsdk/common/BuildConfig:Galvorio.Torrelio.Mlsdk.Common.BuildConfig"
					,"com/galvorio/torrelio/mlsdk/common/LensEngine:Galvorio.Torrelio.Mlsdk.Common.LensEngine"
					,"com/galvorio/torrelio/mlsdk/common/LensEngine$Creator:Galvorio.Torrelio.Mlsdk.Common.LensEngine/Creator"
					,"com/galvorio/torrelio/mlsdk/common/LensEngine$FrameMetadataHolder:Galvorio.Torrelio.Mlsdk.Common.LensEngine/FrameMetadataHolder"
					,"com/galvorio/torrelio/mlsdk/common/LensEngine$LensAnalyzerRunable:Galvorio.Torrelio.Mlsdk.Common.LensEngine/LensAnalyzerRunable"
					,"com/galvorio/torrelio/mlsdk/common/LensEngine$LensPhotograph:Galvorio.Torrelio.Mlsdk.Common.LensEngine/LensPhotograph"
					,"com/galvorio/torrelio/mlsdk/common/LensEngine$LensPhotographListener:Galvorio.Torrelio.Mlsdk.Common.LensEngine/LensPhotographListener"
					,"com/galvorio/torrelio/mlsdk/common/LensEngine$LensPreviewer:Galvorio.Torrelio.Mlsdk.Common.LensEngine/LensPreviewer"
					,"com/galvorio/torrelio/mlsdk/common/LensEngine$LensShutter:Galvorio.Torrelio.Mlsdk.Common.LensEngine/LensShutter"
					,"com/galvorio/torrelio/mlsdk/common/LensEngine$LensShutterListener:Galvorio.Torrelio.Mlsdk.Common.LensEngine/LensShutterListener"
					,"com/galvorio/torrelio/mlsdk/common/LensEngine$SurfaceWrapper:Galvorio.Torrelio.Mlsdk.Common.LensEngine/SurfaceWrapper"
					,"com/galvorio/torrelio/mlsdk/common/MLCompositeAnalyzer:Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer"
					,"com/galvorio/torrelio/mlsdk/common/MLCompositeAnalyzer$Creator:Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer/Creator"
					,"com/galvorio/torrelio/mlsdk/common/MLCompositeTransactor:Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor"
					,"com/galvorio/torrelio/mlsdk/common/MLCompositeTransactor$Creator:Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor/Creator"
					,"com/galvorio/torrelio/mlsdk/common/MLCompositeTransactor$MLTrailerEvent:Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor/MLTrailerEvent"
					,"com/galvorio/torrelio/mlsdk/common/MLCoordinate:Galvorio.Torrelio.Mlsdk.Common.MLCoordinate"
					,"com/galvorio/torrelio/mlsdk/common/MLPosition:Galvorio.Torrelio.Mlsdk.Common.MLPosition"
					,"com/galvorio/torrelio/mlsdk/common/MLProminentTransactor:Galvorio.Torrelio.Mlsdk.Common.MLProminentTransactor"
					,"com/galvorio/torrelio/mlsdk/common/MLResultTrailer:Galvorio.Torrelio.Mlsdk.Common.MLResultTrailer"
					,"com/galvorio/torrelio/mlsdk/common/ZoomableAnalyzer:Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer"
					,"com/galvorio/torrelio/mlsdk/common/ZoomableAnalyzer$ZoomContext:Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer/ZoomContext"
				};
			}
			return Lookup (package_com_galvorio_torrelio_mlsdk_common_mappings, klass);
		}

		static string[] package_com_galvorio_torrelio_mlsdk_common_lens_mappings;
		static Type lookup_com_galvorio_torrelio_mlsdk_common_lens_package (string klass)
		{
			// Same lazy setup for the lens subpackage, whose lowercase Java segment lens maps to
			// the Lens namespace.
			if (package_com_galvorio_torrelio_mlsdk_common_lens_mappings == null) {
				package_com_galvorio_torrelio_mlsdk_common_lens_mappings = new string[] {
					"com/galvorio/torrelio/mlsdk/common/lens/LensRequest:Galvorio.Torrelio.Mlsdk.Common.Lens.LensRequest"
					,"com/galvorio/torrelio/mlsdk/common/lens/LensResponse:Galvorio.Torrelio.Mlsdk.Common.Lens.LensResponse"
					,"com/galvorio/torrelio/mlsdk/common/lens/MLAnalyzerMonitor:Galvorio.Torrelio.Mlsdk.Common.Lens.MLAnalyzerMonitor"
					,"com/galvorio/torrelio/mlsdk/common/lens/MLLensSelector:Galvorio.Torrelio.Mlsdk.Common.Lens.MLLensSelector"
				};
			}
			return Lookup (package_com_galvorio_torrelio_mlsdk_common_lens_mappings, klass);
		}
	}
}
