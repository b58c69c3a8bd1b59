/*
 * Path constants for the account server; Requester.Url puts the server address and account port in
 * front of each one, so every value must start with a slash.
 */
namespace BraraNoNetLib.request.online
{
    /// <summary>
    /// Routes of the account server (ServerInfo.ACCOUNT_PORT).
    /// </summary>
    public class Routes
    {
        /// <summary>
        /// Posted with the account's ACCOUNT and PASSWORD JSON, the same pair that starts the other
        /// account-bound bodies.
        /// </summary>
        public const string LOGIN = "/login";
        public const string VERIFY_CODE = "/verify_code";
        public const string CREATE_ACCOUNT = "/create_account";
        public const string CHANGE_PASSWORD = "/change_password";
        public const string DELETE_ACCOUNT = "/delete_account";
        public const string CHECK_SUBSCRIBE = "/check_subscribe";
        public const string CHECK_BINDING_CODE = "/check_binding_code";
        public const string BINDING_DEVICE = "/binding_device";
        public const string UNBINDING_DEVICE = "/unbinding_device";
        public const string CLEAR_BINDING_DEVICE = "/clear_binding_device";
        public const string CONFIRM_BINDING_DEVICE = "/confirm_binding_device";
        /// <summary>
        /// Read by GET with a kind query appended, either subscribe or multi_support, chosen from
        /// PriceEnum.
        /// </summary>
        public const string PRICES = "/prices";
        public const string TIME = "/time";
        public const string DONATIONS = "/donations";
        /// <summary>
        /// The notify routes are never requested here; only their full URLs are handed out, for the
        /// payment service to call.
        /// </summary>
        public const string NOTIFY_SUBSCRIBE = "/notify/subscribe";
        public const string NOTIFY_MULTI_SUPPORT = "/notify/multi_support";
        public const string NOTIFY_DONATION = "/notify/donation";
    }
}
