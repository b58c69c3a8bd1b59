/*
 * Maps to the same Java class as AccountNaming. The error-level Obsolete attribute makes any use a
 * compile error, and the private constructor stops it from being created or subclassed.
 */
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Support.Api.Entity.Account
{
    [Register("com/galvorio/torrelio/support/api/entity/account/AccountNaming", DoNotGenerateAcw = true)]
    [Obsolete("Use the 'AccountNaming' type. This type will be removed in a future release.", true)]
    public abstract class AccountNamingConsts : AccountNaming
    {
        private AccountNamingConsts()
        {
        }
    }
}
