/*
 * Reads the server's UTC time through an async or a synchronous call.
 */
using System;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Interfaces;

public interface IServerTimeAPIManager
{
    Task<DateTime> GetServerUtcDateTimeAsync();

    DateTime GetServerUtcDateTime();
}
