/*
 * Holds the reply wrapper used by the network clients and the route paths they post to.
 * ContentResult pairs a reply with the server's next last time, and CCOnlineClientBase appends the
 * route constants to the server address and Port.
 */
namespace EvvoLin
{
    public class ContentResult<T>
    {
        public T Contents { get; }
        public long NewLastTime { get; }
        public ContentResult(T contents, long newLastTime)
        {
            Contents = contents;
            NewLastTime = newLastTime;
        }

        /// <summary>
        /// Leaves Contents at its default and NewLastTime at 0; clients return this for an empty
        /// reply, and callers read NewLastTime 0 as no new data.
        /// </summary>
        public ContentResult()
        {
        }
    }

    public class RouterInfo
    {
        public const string GET_LASTTIME_CONFIG_BY_ACCOUNT = "/glconfigba";
        public const string GET_LASTTIME_CONTENT_CONFIG_BY_ACCOUNT = "/glcconfigba";

        public const string GET_CONFIG_BY_ACCOUNT = "/gconfigba";
        public const string UPDATE_CONFIG_BY_ACCOUNT = "/uconfigba";

        public const string GET_CONTENT_CONFIG_BY_ACCOUNT = "/gcconfigba";
        public const string UPDATE_CONTENT_CONFIG_BY_ACCOUNT = "/ucconfigba";

        public const string GET_USER_CI_BY_ACCOUNT = "/guserciba";
        public const string LOCK_USER_CI_SERVICE = "/lock_user_ci_service";
        public const string IS_WORK_FINISHED = "/is_work_finished";
        public const string GET_USER_CI_MAX_ID_BY_ACCOUNT = "/gusercimiba";
        public const string ADD_USER_CI_BY_ACCOUNT = "/auserciba";
        public const string DELETE_USER_CI_BY_ACCOUNT = "/duserciba";

        public const string GET_SHARE_CI = "/gsharec";
        public const string UPLOAD_SHARE_CI = "/usharec";

        /// <summary>
        /// Read on every request, so a change applies to all later calls.
        /// </summary>
        public static string Port = "9401";
    }
}
