/*
 * Carries a settable ReturnAction delegate that callers can read or replace.
 */
using System;

namespace FenroRa
{
    public interface IReturnable
    {
        Action ReturnAction { get; set; }
    }
}
