/*
 * Pairs an application name with a flag enabling its diagnostics.
 */
namespace Ixnoria.WebServers.Models.DiagnosticServer
{
    public class DiagnosticApplicationSettingsModel
    {
        public string ApplicationName { get; set; }

        public bool IsDiagnosticEnabled { get; set; }
    }
}
