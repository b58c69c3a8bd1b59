// Stand-in for the vendor's account and in-app purchase contracts (GalvoRioApiShareLib): the members GalvoRioIAPForms calls.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GalvoRioApiShareLib
{
    public interface IAccountInfo
    {
        string AccessToken { get; }
        string UnionId { get; }
    }

    public interface IAccountManager
    {
        void SignIn ();
        void CheckSignInResult (int requestCode, object data, Action<IAccountInfo> onSignedIn);
    }

    public interface IProductInfo
    {
        string ProductId { get; }
    }

    public interface IIAPer
    {
        void GetProductsInfo (int type, List<string> productIds, Action<List<IProductInfo>> onResult);
        void CreatePurchase (string productId, int type);
        void CheckPurchaseResult (int requestCode, object data, Func<string, string, Task<bool>> verify);
        void ObtainOwnedPurchase (int type, Func<string, string, Task<bool>> verify);
    }
}
