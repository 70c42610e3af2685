/*
 * Runs an async action and returns success plus any Exception as a tuple. The action may return a
 * null Task, and logError defaults to true.
 */
using System;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer.MakeLicensedCzynnosciWithinReservationSlim
    .InternalLogic.Interfaces;

internal interface ISafeExecutor
{
    Task<(bool SuccessResult, Exception? Exception)> ExecuteSafelyAsync(Func<Task?> action, bool logError = true);
}
