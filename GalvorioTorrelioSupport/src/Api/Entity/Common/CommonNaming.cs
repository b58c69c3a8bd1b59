/*
 * Holds fifteen string constants under one registered Java class name, each tied to a Java field
 * name by its Register attribute. Every value shares one prefix followed by a dot and differs only
 * in its tail. CommonNamingConsts registers the same Java class name and derives from
 * CommonNaming, but its error-level Obsolete attribute makes any use of it fail to compile. The
 * values are C# constants, so callers get them copied in at compile time, and changing one means
 * rebuilding those callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Support.Api.Entity.Common
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']"
	[global::Android.Runtime.Register("com/galvorio/torrelio/support/api/entity/common/CommonNaming", DoNotGenerateAcw = true)]
	[global::System.Obsolete ("Use the 'CommonNaming' type. This type will be removed in a future release.", true)]
	public abstract class CommonNamingConsts : global::Galvorio.Torrelio.Support.Api.Entity.Common.CommonNaming
	{
		/// <summary>
		/// Private, so the type can neither be instantiated nor subclassed from outside. Together
		/// with the abstract modifier and the Obsolete attribute, it is left only as a name.
		/// </summary>
		private CommonNamingConsts ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/support/api/entity/common/CommonNaming", DoNotGenerateAcw=true)]
	public abstract class CommonNaming : global::Java.Lang.Object {
		/// <summary>
		/// Internal, so only this assembly can derive from the class. The shown code never creates
		/// an instance, and every other member is a constant read through the type name.
		/// </summary>
		internal CommonNaming ()
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='INDEPENDENTSIGNIN_INTENT_STRING']"
		[Register ("independentsigninIntent")]
		public const string IndependentsigninIntent = "solreren.independentsigninintent";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='LOGIN_INTENT_STRING']"
		[Register ("loginIntent")]
		public const string LoginIntent = "solreren.loginintent";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='QUERY_ACCOUNT_INFOR_STRING']"
		[Register ("queryAccountInfo")]
		public const string QueryAccountInfo = "solreren.queryAccountInfo";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='QUERY_REALNAME_INFOR_STRING']"
		[Register ("queryRealNameInfo")]
		public const string QueryRealNameInfo = "solreren.queryRealNameInfo";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='QUERY_SHIPPING_ADDRESS_STRING']"
		[Register ("queryShippingAddress")]
		public const string QueryShippingAddress = "solreren.queryShippingAddress";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='REVOKE_ACCESS_STRING']"
		[Register ("revokeAccess")]
		public const string RevokeAccess = "solreren.revokeAccess";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='SIGNINBYQRCODE_STRING']"
		[Register ("signInByQrCode")]
		public const string SignInByQrCode = "solreren.signInByQrCode";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='SIGNIN_STRING']"
		[Register ("signin")]
		public const string Signin = "solreren.signin";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='SIGNIN_INTENT_STRING']"
		[Register ("signinIntent")]
		public const string SigninIntent = "solreren.signinintent";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='SIGNOUT_STRING']"
		[Register ("signout")]
		public const string Signout = "solreren.signout";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='SILENT_SIGNIN_STRING']"
		[Register ("silentSignIn")]
		public const string SilentSignIn = "solreren.silentSignIn";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='SINGINBACKEND_STRING']"
		[Register ("singinbackend")]
		public const string Singinbackend = "solreren.signinbackend";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='START_CONSENT_STRING']"
		[Register ("startConsent")]
		public const string StartConsent = "solreren.startConsent";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='START_QRLOGIN_STRING']"
		[Register ("startQrLogin")]
		public const string StartQrLogin = "solreren.startQrLogin";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.api.entity.common']/class[@name='CommonNamingConsts']/field[@name='START_SMS_RETRIEVER_STRING']"
		[Register ("startSmsRetriever")]
		public const string StartSmsRetriever = "solreren.startSmsRetriever";
	}
}
