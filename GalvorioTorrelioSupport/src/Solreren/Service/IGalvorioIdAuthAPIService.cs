/*
 * Declares the C# view of a Java sign-in and account service. Each method's Register attribute
 * ties it to a Java method name and JNI signature, so calls cross to the Java object that an
 * IJavaObject implementation wraps. Sign-in is offered with an Activity, as a returned Intent, as
 * a backend call, or silently. Outcomes come back as PendingResult or OptionalPendingResult
 * objects, or are read out of an Intent by the two parsing methods.
 */
using Android.Runtime;
using Galvorio.Torrelio.Api;
using Android.App;
using Android.Content;
using Galvorio.Torrelio.Common.Api;
using Galvorio.Torrelio.Support.Api.Client;
using Galvorio.Torrelio.Support.Api.Solreren;
using Galvorio.Torrelio.Support.Solreren.Result;
using Galvorio.Torrelio.Core.Aidl;

namespace Galvorio.Torrelio.Support.Solreren.Service
{
    /// <summary>
    /// Register maps this interface to its Java type path and names the Invoker class the runtime
    /// uses to wrap a Java object returned as this interface; the second argument is empty because
    /// a type has no JNI method signature.
    /// </summary>
    [Register("com/galvorio/torrelio/support/solreren/service/GalvorioIdAuthAPIService", "", "Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIServiceInvoker")]
    public interface IGalvorioIdAuthAPIService : IJavaObject
    {
        /// <summary>
        /// The JNI signature in the second argument must match the Java method exactly: one
        /// GalvorioApiClient in, a PendingResult out. The third argument names the handler on the
        /// Invoker that connects Java calls to the C# implementation.
        /// </summary>
        [Register("cancelAuthorization", "(Lcom/galvorio/torrelio/api/GalvorioApiClient;)Lcom/galvorio/torrelio/support/api/client/PendingResult;", "GetCancelAuthorization_Lcom_galvorio_torrelio_api_GalvorioApiClient_Handler:Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIServiceInvoker, Galvorio.Torrelio.Solreren")]
        PendingResult CancelAuthorization(GalvorioApiClient client);

        /// <summary>
        /// This reads the SignInResult type from the intent, while ParseGalvorioIdFromIntent reads
        /// the same intent as GalvorioIdAuthResult.
        /// </summary>
        [Register("getSolreRenSignInResultFromIntent", "(Landroid/content/Intent;)Lcom/galvorio/torrelio/support/api/solreren/SignInResult;", "GetGetSolreRenSignInResultFromIntent_Landroid_content_Intent_Handler:Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIServiceInvoker, Galvorio.Torrelio.Solreren")]
        SignInResult GetSolreRenSignInResultFromIntent(Intent intent);

        /// <summary>
        /// Unlike the other sign-in calls, this one hands back an Intent rather than a pending
        /// result.
        /// </summary>
        [Register("getSignInIntent", "(Lcom/galvorio/torrelio/api/GalvorioApiClient;)Landroid/content/Intent;", "GetGetSignInIntent_Lcom_galvorio_torrelio_api_GalvorioApiClient_Handler:Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIServiceInvoker, Galvorio.Torrelio.Solreren")]
        Intent GetSignInIntent(GalvorioApiClient client);

        /// <summary>
        /// Its signature takes an Intent and returns the GalvorioIdAuthResult type from the support
        /// solreren result package.
        /// </summary>
        [Register("parseGalvorioIdFromIntent", "(Landroid/content/Intent;)Lcom/galvorio/torrelio/support/solreren/result/GalvorioIdAuthResult;", "GetParseGalvorioIdFromIntent_Landroid_content_Intent_Handler:Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIServiceInvoker, Galvorio.Torrelio.Solreren")]
        GalvorioIdAuthResult ParseGalvorioIdFromIntent(Intent intent);

        /// <summary>
        /// Takes the AuthGalvorioId of the signed-in user along with the client.
        /// </summary>
        [Register("queryShippingAddress", "(Lcom/galvorio/torrelio/api/GalvorioApiClient;Lcom/galvorio/torrelio/support/solreren/result/AuthGalvorioId;)Lcom/galvorio/torrelio/support/api/client/PendingResult;", "GetQueryShippingAddress_Lcom_galvorio_torrelio_api_GalvorioApiClient_Lcom_galvorio_torrelio_support_solreren_result_AuthGalvorioId_Handler:Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIServiceInvoker, Galvorio.Torrelio.Solreren")]
        PendingResult QueryShippingAddress(GalvorioApiClient client, AuthGalvorioId authGalvorioId);

        /// <summary>
        /// This is the only method that takes an Activity, which is passed as android.app.Activity
        /// in the JNI signature ahead of the client.
        /// </summary>
        [Register("signIn", "(Landroid/app/Activity;Lcom/galvorio/torrelio/api/GalvorioApiClient;)Lcom/galvorio/torrelio/support/api/client/PendingResult;", "GetSignIn_Landroid_app_Activity_Lcom_galvorio_torrelio_api_GalvorioApiClient_Handler:Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIServiceInvoker, Galvorio.Torrelio.Solreren")]
        PendingResult SignIn(Activity activity, GalvorioApiClient client);

        /// <summary>
        /// SignInBackend has the same signature shape as SignOut and CancelAuthorization, so only
        /// the Java method name tells the three apart.
        /// </summary>
        [Register("signInBackend", "(Lcom/galvorio/torrelio/api/GalvorioApiClient;)Lcom/galvorio/torrelio/support/api/client/PendingResult;", "GetSignInBackend_Lcom_galvorio_torrelio_api_GalvorioApiClient_Handler:Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIServiceInvoker, Galvorio.Torrelio.Solreren")]
        PendingResult SignInBackend(GalvorioApiClient client);

        [Register("signOut", "(Lcom/galvorio/torrelio/api/GalvorioApiClient;)Lcom/galvorio/torrelio/support/api/client/PendingResult;", "GetSignOut_Lcom_galvorio_torrelio_api_GalvorioApiClient_Handler:Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIServiceInvoker, Galvorio.Torrelio.Solreren")]
        PendingResult SignOut(GalvorioApiClient client);

        /// <summary>
        /// It returns OptionalPendingResult from the common api package instead of PendingResult,
        /// matching the Java return type in the signature; changing either side alone breaks the
        /// mapping.
        /// </summary>
        [Register("silentSignIn", "(Lcom/galvorio/torrelio/api/GalvorioApiClient;)Lcom/galvorio/torrelio/common/api/OptionalPendingResult;", "GetSilentSignIn_Lcom_galvorio_torrelio_api_GalvorioApiClient_Handler:Galvorio.Torrelio.Support.Solreren.Service.IGalvorioIdAuthAPIServiceInvoker, Galvorio.Torrelio.Solreren")]
        OptionalPendingResult SilentSignIn(GalvorioApiClient client);
    }
}
