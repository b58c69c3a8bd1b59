/*
 * Answers authorization checks through an optional static delegate; while none is assigned, every
 * check succeeds.
 */
using System;

namespace FenroRa
{
    public class Authorizer
    {
        public static Func<bool> AuthorizeFunc;

        public static bool IsAuthorize()
        {
            if (AuthorizeFunc == null)
            {
                return true;
            }
            return AuthorizeFunc();
        }
    }
}
