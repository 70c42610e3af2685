namespace Ixnoria.WebServers.Client.APIManagers.Requests.DiagnosticServer;

/// <summary>
/// Routes of the diagnostic server, relative to its base address; the settings route takes the application name after it.
/// </summary>
public static class DiagnosticServerEndpoints
{
    public const string AllDiagnostic_Path = "/diagnostic/getAllDiagnosticData";
    public const string Get_DiagnosticData_Path = "/diagnostic/getDiagnosticData";
    public const string Get_AllDiagnosticApplicationSettings_Path = "/diagnostic/getAllDiagnosticSettings";
    public const string Get_DiagnosticApplicationSettings_Path = "/diagnostic/getDiagnosticSettings/";
}
