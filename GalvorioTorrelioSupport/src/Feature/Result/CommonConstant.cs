using Android.Runtime;

namespace Galvorio.Torrelio.Support.Feature.Result {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']"
	[Register ("com/galvorio/torrelio/support/feature/result/CommonConstant", DoNotGenerateAcw=true)]
	public abstract class CommonConstant : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_ACCESS_TOKEN']"
		[Register ("KEY_ACCESS_TOKEN")]
		public const string KeyAccessToken = "accessToken";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_ACCOUNT_FLAG']"
		[Register ("KEY_ACCOUNT_FLAG")]
		public const string KeyAccountFlag = "accountFlag";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_AGE_RANGE']"
		[Register ("KEY_AGE_RANGE")]
		public const string KeyAgeRange = "ageRange";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_ASSIST_TOKEN']"
		[Register ("KEY_ASSIST_TOKEN")]
		public const string KeyAssistToken = "assistToken";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_CARRIER_ID']"
		[Register ("KEY_CARRIER_ID")]
		public const string KeyCarrierId = "carrierId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_COUNTRY_CODE']"
		[Register ("KEY_COUNTRY_CODE")]
		public const string KeyCountryCode = "countryCode";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_DISPLAY_NAME']"
		[Register ("KEY_DISPLAY_NAME")]
		public const string KeyDisplayName = "displayName";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_EMAIL']"
		[Register ("KEY_EMAIL")]
		public const string KeyEmail = "email";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_EXPIRATION_TIME_SECS']"
		[Register ("KEY_EXPIRATION_TIME_SECS")]
		public const string KeyExpirationTimeSecs = "expirationTimeSecs";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_EXTENSION_SCOPES']"
		[Register ("KEY_EXTENSION_SCOPES")]
		public const string KeyExtensionScopes = "extensionScopes";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_FAMILY_NAME']"
		[Register ("KEY_FAMILY_NAME")]
		public const string KeyFamilyName = "familyName";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_GENDER']"
		[Register ("KEY_GENDER")]
		public const string KeyGender = "gender";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_GIVEN_NAME']"
		[Register ("KEY_GIVEN_NAME")]
		public const string KeyGivenName = "givenName";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_GRANTED_SCOPES']"
		[Register ("KEY_GRANTED_SCOPES")]
		public const string KeyGrantedScopes = "grantedScopes";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_HOME_ZONE']"
		[Register ("KEY_HOME_ZONE")]
		public const string KeyHomeZone = "homeZone";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_ID_TOKEN']"
		[Register ("KEY_ID_TOKEN")]
		public const string KeyIdToken = "idToken";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_OPEN_ID']"
		[Register ("KEY_OPEN_ID")]
		public const string KeyOpenId = "openId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_PHOTO_URI']"
		[Register ("KEY_PHOTO_URI")]
		public const string KeyPhotoUri = "photoUriString";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_QR_CODE']"
		[Register ("KEY_QR_CODE")]
		public const string KeyQrCode = "qrCode";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_QR_SITE_ID']"
		[Register ("KEY_QR_SITE_ID")]
		public const string KeyQrSiteId = "qrSiteId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_SCOPE_URI']"
		[Register ("KEY_SCOPE_URI")]
		public const string KeyScopeUri = "mScopeUri";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_SERVER_AUTH_CODE']"
		[Register ("KEY_SERVER_AUTH_CODE")]
		public const string KeyServerAuthCode = "serverAuthCode";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_SERVICE_COUNTRY_CODE']"
		[Register ("KEY_SERVICE_COUNTRY_CODE")]
		public const string KeyServiceCountryCode = "serviceCountryCode";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_SESSION_ID']"
		[Register ("KEY_SESSION_ID")]
		public const string KeySessionId = "sessionId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_STATUS']"
		[Register ("KEY_STATUS")]
		public const string KeyStatus = "status";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_UID']"
		[Register ("KEY_UID")]
		public const string KeyUid = "uid";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_UNION_ID']"
		[Register ("KEY_UNION_ID")]
		public const string KeyUnionId = "unionId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.support.feature.result']/class[@name='CommonConstant']/field[@name='KEY_USER_IDENTIFY']"
		[Register ("KEY_USER_IDENTIFY")]
		public const string KeyUserIdentify = "userIdentify";

		/// <summary>
		/// Internal constructor keeps outside code from subclassing this constants-only type.
		/// </summary>
		internal CommonConstant () {}
	}

	/// <summary>
	/// Compile-time error on use (the true flag), so code must switch to CommonConstant.
	/// </summary>
	[global::System.Obsolete ("Use the 'CommonConstant' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register("com/galvorio/torrelio/support/feature/result/CommonConstant", DoNotGenerateAcw=true)]
	public abstract class CommonConstantConsts : CommonConstant {
		/// <summary>
		/// Private constructor makes the type impossible to instantiate or subclass.
		/// </summary>
		private CommonConstantConsts () {}
	}
}
