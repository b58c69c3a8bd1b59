/*
 * Declares the platform-support attribute internally so this assembly's code can carry it;
 * Conditional("NEVER") drops each use from compiled output unless NEVER is defined.
 */
namespace System.Runtime.Versioning {

	[System.Diagnostics.Conditional ("NEVER")]
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : Attribute {

		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
