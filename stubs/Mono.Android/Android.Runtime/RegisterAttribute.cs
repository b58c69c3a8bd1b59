// Stand-in for Android.Runtime.RegisterAttribute: the Java name (and signature) a member binds to.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		/// <summary>
		/// Signature and connector are dropped here; Mono.Android's attribute keeps them as
		/// properties.
		/// </summary>
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
		}

		public string Name { get; }
		public bool DoNotGenerateAcw { get; set; }
	}
}
