/*
 * Declares an attribute for marking code as supported on a named platform. Because it is
 * conditional on the symbol NEVER, uses of it are dropped at compile time unless NEVER is defined.
 * The constructor ignores the platform name.
 */
using System.Diagnostics;

namespace System.Runtime.Versioning
{
    [ConditionalAttribute("NEVER")]
    [AttributeUsageAttribute(AttributeTargets.Assembly |
                             AttributeTargets.Module |
                             AttributeTargets.Class |
                             AttributeTargets.Struct |
                             AttributeTargets.Constructor |
                             AttributeTargets.Method |
                             AttributeTargets.Property |
                             AttributeTargets.Event,
                             Inherited = false,
                             AllowMultiple = true)]
    internal sealed class SupportedOSPlatformAttribute : Attribute
    {
        public SupportedOSPlatformAttribute(string platformName)
        {
        }
    }
}
