namespace Ixnoria.WebServers.Constants.Endpoints;

/// <summary>
/// Route of the licence server's clock, relative to its base address.
/// </summary>
public static class ServerTimeEndpoint
{
    public const string GetServerUtcDateTime = "api/ServerTime/GetServerUtcDateTime";
}
