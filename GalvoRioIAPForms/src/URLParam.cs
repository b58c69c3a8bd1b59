/*
 * Port and endpoint path suffixes that follow the server address in verification, sign-in and
 * account creation requests.
 */
namespace GalvoRioIAPForms
{
    public class URLParam
    {
        public const string HW_PORT = ":9399";
        public const string HW_VR = ":9399/HW_VR/";
        public const string HW_SignIn = ":9399/HW_SignIn/";
        public const string HW_CreateSuiHanAccount = ":9399/HW_CreateSuiHanAccount/";

    }
}
