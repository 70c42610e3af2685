/*
 * Immutable outcome of one diagnostic send, created only through the Success, Disabled and Failed
 * factories.
 */
namespace Ixnoria.WebServers.Client.Diagnostic;
using System;

public class SendDiagnosticDataResult
{
    public static SendDiagnosticDataResult Success() => new(null, diagnosticsDisabled: false);

    public static SendDiagnosticDataResult Disabled() => new(null, diagnosticsDisabled: true);

    public static SendDiagnosticDataResult Failed(Exception error) => new(error, diagnosticsDisabled: false);

    private readonly bool diagnosticsDisabled;
    private readonly Exception? error;

    private SendDiagnosticDataResult(Exception? error, bool diagnosticsDisabled)
    {
        this.diagnosticsDisabled = diagnosticsDisabled;
        this.error = error;
    }

    public bool DiagnosticsDisabled => this.diagnosticsDisabled;

    public Exception? Error => this.error;

    /// <summary>
    /// A Disabled result stores no error yet is still not successful, so callers must check
    /// DiagnosticsDisabled apart from ErrorOccured.
    /// </summary>
    public bool IsSuccessful => !this.DiagnosticsDisabled && !this.ErrorOccured;

    public bool ErrorOccured => this.Error is not null;
}
