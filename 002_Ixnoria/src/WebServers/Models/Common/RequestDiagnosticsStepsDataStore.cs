/*
 * Collects request diagnostic steps in the order they are added and stamps each one with the
 * current UTC time. The interface exposes them read-only.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.Common;

[Serializable]
public class RequestDiagnosticsStepsDataStore
    : IRequestDiagnosticsStepsDataStore
{
    public RequestDiagnosticsStepsDataStore()
    {
        Steps = new();
    }

    public virtual List<RequestDiagnosticsRecord> Steps { get; set; }

    IReadOnlyCollection<IRequestDiagnosticsRecord>? IRequestDiagnosticsStepsDataStore.Steps => Steps?.AsReadOnly();

    public void Add(string stepName)
    {
        // UTC keeps the later timestamp ordering and gap arithmetic unaffected by local clock
        // offsets.
        Steps.Add(new RequestDiagnosticsRecord { StepName = stepName, TimeStamp = DateTime.UtcNow });
    }
}
