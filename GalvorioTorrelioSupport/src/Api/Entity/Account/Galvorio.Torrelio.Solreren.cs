/*
 * Copies the string constants of the Java AccountNaming class into C# constants. Each Register
 * attribute gives the Java field name, and the C# name is that name capitalised. The values are
 * dotted operation names in two separate groups, "account." and "solreren.", and similar
 * operations exist in both groups, such as SigninAccount and Signin. The abstract class with an
 * internal constructor cannot be created, or subclassed outside this assembly, so it serves only
 * as a holder for constants.
 */
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Support.Api.Entity.Account
{
    [Register("com/galvorio/torrelio/support/api/entity/account/AccountNaming", DoNotGenerateAcw = true)]
    public abstract class AccountNaming : Java.Lang.Object {
        /// <summary>
        /// The values are written in mixed case, for example "solreren.signinintent" and
        /// "solreren.silentSignIn". Changing the case of a value gives a different string, so copy
        /// each value exactly.
        /// </summary>
        [Register("getAssistToken")]
        public const string GetAssistToken = "solreren.getAssistToken";

        [Register("getChannelAccount")]
        public const string GetChannelAccount = "account.getChannel";

        [Register("logout")]
        public const string Logout = "solreren.logout";

        /// <summary>
        /// "account." names and "solreren." names are separate sets; RevokeAccessAccount and
        /// RevokeAccess are different operations.
        /// </summary>
        [Register("revokeAccessAccount")]
        public const string RevokeAccessAccount = "account.revokeAccess";

        [Register("signinAccount")]
        public const string SigninAccount = "account.signin";

        [Register("signinIntentAccount")]
        public const string SigninIntentAccount = "account.signinintent";

        [Register("signoutAccount")]
        public const string SignoutAccount = "account.signout";

        [Register("silentSignInAccount")]
        public const string SilentSignInAccount = "account.silentSignIn";

        [Register("startAssistLogin")]
        public const string StartAssistLogin = "solreren.startAssistLogin";

        [Register("independentsigninIntent")]
        public const string IndependentsigninIntent = "solreren.independentsigninintent";

        [Register("loginIntent")]
        public const string LoginIntent = "solreren.loginintent";

        [Register("queryAccountInfo")]
        public const string QueryAccountInfo = "solreren.queryAccountInfo";

        [Register("queryRealNameInfo")]
        public const string QueryRealNameInfo = "solreren.queryRealNameInfo";

        [Register("queryShippingAddress")]
        public const string QueryShippingAddress = "solreren.queryShippingAddress";

        [Register("revokeAccess")]
        public const string RevokeAccess = "solreren.revokeAccess";

        [Register("signInByQrCode")]
        public const string SignInByQrCode = "solreren.signInByQrCode";

        [Register("signin")]
        public const string Signin = "solreren.signin";

        [Register("signinIntent")]
        public const string SigninIntent = "solreren.signinintent";

        [Register("signout")]
        public const string Signout = "solreren.signout";

        [Register("silentSignIn")]
        public const string SilentSignIn = "solreren.silentSignIn";

        [Register("singinbackend")]
        public const string Singinbackend = "solreren.signinbackend";

        [Register("startConsent")]
        public const string StartConsent = "solreren.startConsent";

        [Register("startQrLogin")]
        public const string StartQrLogin = "solreren.startQrLogin";

        [Register("startSmsRetriever")]
        public const string StartSmsRetriever = "solreren.startSmsRetriever";

        /// <summary>
        /// Code outside the assembly cannot create an instance of the class or derive from it; the
        /// class only holds constants.
        /// </summary>
        internal AccountNaming()
        {
        }
    }
}
