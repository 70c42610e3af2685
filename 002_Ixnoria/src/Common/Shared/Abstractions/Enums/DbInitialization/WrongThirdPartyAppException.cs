/*
 * ArgumentOutOfRangeException with a fixed Polish message and no parameter name; the rejected
 * value is kept as ActualValue.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization
{
    public class WrongThirdPartyAppException : ArgumentOutOfRangeException
    {
        private static readonly string MSG = $"Aplikacja nie obsługuje wybranego programu zewnętrznego.";

        public WrongThirdPartyAppException(object thirdPartyApp) : base(null, thirdPartyApp, MSG)
        {
        }
    }
}
