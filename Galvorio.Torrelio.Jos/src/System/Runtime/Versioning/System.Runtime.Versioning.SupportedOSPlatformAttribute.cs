/*
 * Declares an internal SupportedOSPlatform attribute so platform annotations compile in this
 * assembly. Conditional("NEVER") drops every use of it from compiled metadata unless a NEVER
 * symbol is defined.
 */
using System;

namespace System.Runtime.Versioning {

	[System.Diagnostics.Conditional ("NEVER")]
	[System.AttributeUsage (System.AttributeTargets.Assembly | System.AttributeTargets.Module | System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : Attribute {

		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
