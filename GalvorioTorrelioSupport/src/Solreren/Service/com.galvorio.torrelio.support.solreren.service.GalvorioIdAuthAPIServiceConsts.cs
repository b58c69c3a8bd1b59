using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Support.Solreren.Service
{
	/// <summary>
	/// Maps to the same Java class as GalvorioIdAuthAPIService; marked obsolete as an error so any
	/// remaining use fails to compile.
	/// </summary>
	[Register ("com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthAPIService", DoNotGenerateAcw = true)]
	[Obsolete ("Use the 'GalvorioIdAuthAPIService' type. This type will be removed in a future release.", true)]
	public abstract class GalvorioIdAuthAPIServiceConsts : GalvorioIdAuthAPIService
	{
		/// <summary>
		/// Private constructor makes this type impossible to instantiate or derive from.
		/// </summary>
		private GalvorioIdAuthAPIServiceConsts ()
		{
		}
	}
}
