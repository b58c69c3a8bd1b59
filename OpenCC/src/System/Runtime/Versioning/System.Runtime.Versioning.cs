/*
 * Declares the platform-support attribute locally so code can be annotated with it;
 * Conditional("NEVER") drops every use at compile time unless that symbol is defined.
 */
using System;

namespace System.Runtime.Versioning {
	[AttributeUsage (AttributeTargets.Module | AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Event | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct, Inherited = false, AllowMultiple = true)]
	[global::System.Diagnostics.Conditional ("NEVER")]
	sealed class SupportedOSPlatformAttribute : Attribute {
		public		SupportedOSPlatformAttribute 	(string platformName)	{}
	}
}
