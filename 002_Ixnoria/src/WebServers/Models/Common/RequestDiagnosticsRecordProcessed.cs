/*
 * Pairs a step with its predecessor and the milliseconds between them; -1 means the duration was
 * never set.
 */
using System;

namespace Ixnoria.WebServers.Models.Common;

[Serializable]
public class RequestDiagnosticsRecordProcessed
{
    public RequestDiagnosticsRecord Step { get; set; }
    public RequestDiagnosticsRecord? PreviousStep { get; set; } = null;
    public int ProcessingMiliseconds { get; set; } = -1;
}
