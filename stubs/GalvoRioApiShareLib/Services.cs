// Stand-in for the vendor's account and in-app purchase services on the device: no vendor service
// runs here, so no vendor account is ever signed in and in-app purchases are unavailable.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GalvoRioApiShareLib
{
    /// <summary>
    /// Signing in starts no sign-in screen, and a result never holds a signed-in account.
    /// </summary>
    public class AccountManager : IAccountManager
    {
        public void SignIn ()
        {
        }

        public void CheckSignInResult (int requestCode, object data, Action<IAccountInfo> onSignedIn)
        {
        }
    }

    /// <summary>
    /// The vendor's store is unavailable: asking for products or a purchase throws, and nothing is
    /// ever bought or owned, so nothing is handed to verify.
    /// </summary>
    public class IAPer : IIAPer
    {
        public void GetProductsInfo (int type, List<string> productIds, Action<List<IProductInfo>> onResult)
            => throw new InvalidOperationException ("In-app purchases are unavailable.");

        public void CreatePurchase (string productId, int type)
            => throw new InvalidOperationException ("In-app purchases are unavailable.");

        public void CheckPurchaseResult (int requestCode, object data, Func<string, string, Task<bool>> verify)
        {
        }

        public void ObtainOwnedPurchase (int type, Func<string, string, Task<bool>> verify)
        {
        }
    }
}
