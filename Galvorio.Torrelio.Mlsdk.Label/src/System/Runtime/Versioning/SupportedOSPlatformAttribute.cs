using System;
using System.Diagnostics;

namespace System.Runtime.Versioning
{
	//
	// Summary:
	//     Identifies the operating system, and optionally the version, that supports an
	//     API. Multiple attributes can be applied to indicate support on multiple operating
	//     systems.
	[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	[Conditional ("NEVER")]
	internal sealed class SupportedOSPlatformAttribute : Attribute
	{
		//
		// Summary:
		//     Initializes a new instance of the System.Runtime.Versioning.SupportedOSPlatformAttribute
		//     class.
		//
		// Parameters:
		//   platformName:
		//     The name of the platform that the caller is compatible with.
		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
