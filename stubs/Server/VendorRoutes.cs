// Stand-in server: the vendor's sign-in and purchase verification (/HW_*); all of them refuse.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace BraraNoServer
{
    public static class VendorRoutes
    {
        public static void Map(RouteGroupBuilder app)
        {
            app.MapPost("/HW_VR/", () => "fail");
            // An empty object: no account is linked to the vendor sign-in.
            app.MapPost("/HW_SignIn/", () => Results.Bytes(Store.Encrypted("{}")));
            app.MapPost("/HW_CreateSuiHanAccount/", () => "fail");
        }
    }
}
