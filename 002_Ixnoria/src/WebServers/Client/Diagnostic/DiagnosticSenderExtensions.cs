/*
 * Extension methods on IDiagnosticSender that ignore the instance they extend and forward to the
 * static DiagnosticSender.Instance, so that instance must be set before any call. The user-facing
 * variant passes a message and asks for local saving; the silent variant passes a null message and
 * skips local saving.
 */
namespace Ixnoria.WebServers.Client.Diagnostic;
using System;
using System.Threading.Tasks;

public static class DiagnosticSenderExtensions
{
    public static async Task<SendDiagnosticDataResult> SendDiagnosticDataAsync(this IDiagnosticSender _, string informationForUser, string description, string subject, object? diagnosticObject)
        => await SendDiagnosticDataAsync(informationForUser, description, subject, diagnosticObject, saveInLocalDb: true);

    public static async Task<SendDiagnosticDataResult> SendDiagnosticDataWithoutInformingUserAsync(this IDiagnosticSender _, string description, string subject, object? diagnosticObject)
        => await SendDiagnosticDataAsync(null, description, subject, diagnosticObject, saveInLocalDb: false);

    private static async Task<SendDiagnosticDataResult> SendDiagnosticDataAsync(string? informationForUser, string description, string subject, object? diagnosticObject, bool saveInLocalDb)
    {
        // A missing instance reaches the caller as an exception, not as a Failed result.
        if (DiagnosticSender.Instance is null)
            throw new InvalidOperationException("DiagnosticSender.Kernel must be setted up.");

        return await DiagnosticSender.Instance.SendDiagnosticDataAsync(informationForUser, description, subject, diagnosticObject, saveInLocalDb);
    }
}
