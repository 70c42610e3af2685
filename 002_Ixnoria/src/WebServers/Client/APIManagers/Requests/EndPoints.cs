namespace Ixnoria.WebServers.Client.APIManagers.Requests;

/// <summary>
/// Routes that add or update data on the diagnostic and institutions servers.
/// </summary>
public static class EndPoints
{
    public static class DiagnosticServer
    {
        public const string Add = "/diagnostic/addDiagnosticData";
    }

    public static class InstitutionsServer
    {
        public const string Update = "UpdateBailiffOfficeData";
    }
}
