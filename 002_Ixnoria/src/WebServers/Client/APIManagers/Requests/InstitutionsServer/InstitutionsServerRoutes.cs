namespace Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer;

/// <summary>
/// Routes of the institutions server, relative to its base address.
/// </summary>
public static class ApiRoutes
{
    public static class Institutions
    {
        public const string GetAllAverageSalaries_Base = "GetAllAverageSalaries";
    }
}

public static class ApiControllerNames
{
    public const string BailiffsChambers = "BailiffsChambers";
}

public static class ServerEndpoints
{
    public const string GetAllRegionalCourts = "GetAllRegionalCourts";
}
