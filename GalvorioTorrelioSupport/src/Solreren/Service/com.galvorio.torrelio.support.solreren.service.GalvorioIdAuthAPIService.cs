using Android.Runtime;

namespace Galvorio.Torrelio.Support.Solreren.Service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.service']/class[@name='GalvorioIdAuthAPIService']"
	[Register ("com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthAPIService", DoNotGenerateAcw = true)]
	public abstract class GalvorioIdAuthAPIService : global::Java.Lang.Object
	{
		/// <summary>
		/// <para>Intent extra key under which the sign-in result is returned.</para>
		/// </summary>
		/// <java-name>EXTRA_AUTH_GALVORIO_ID</java-name>
		[global::Android.Runtime.Register ("EXTRA_AUTH_GALVORIO_ID")]
		public const string ExtraAuthGalvorioId = "HUAWEIID_SIGNIN_RESULT";

		/// <summary>
		/// Internal constructor prevents instances or subclasses outside this assembly; the type
		/// exists only to hold the constant.
		/// </summary>
		internal GalvorioIdAuthAPIService ()
		{
		}
	}
}
