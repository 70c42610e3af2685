/*
 * Runs an async delegate and reports whether it completed, catching any exception instead of
 * letting it propagate to the caller.
 */
using Ixnoria.Common.Log;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.WebServers.Models.Common;
using Microsoft.Extensions.Logging;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Principal;
using System.Threading.Tasks;
using Optional.Unsafe;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim.InternalLogic.Interfaces;
namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim.InternalLogic
{
    internal class SafeExecutor : ISafeExecutor, ILoggable
    {
        public async Task<(bool SuccessResult, Exception Exception)> ExecuteSafelyAsync(Func<Task> action, bool logError = true)
        {
            try
            {
                await action();
                // Success pairs true with a null exception, while failure always carries the
                // caught exception.
                return (true, null);
            }
            catch (Exception e)
            {
                // With logError false the failure is silent and only the returned exception
                // reveals it; the exception is returned either way so the caller can inspect or
                // rethrow it.
                if (logError)
                    this.LogError("Błąd w trakcie wykonywania.", e);
                return (false, e);
            }
        }
    }
}
