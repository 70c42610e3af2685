namespace Ixnoria.WebServers.Client.Diagnostic;

/// <summary>
/// Marks a class that sends diagnostics through DiagnosticSenderExtensions.
/// </summary>
public interface IDiagnosticSender
{
}
