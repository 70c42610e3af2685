/*
 * A named request step stamped with the time it was recorded.
 */
using System;

namespace Ixnoria.WebServers.Models.Common;

[Serializable]
public class RequestDiagnosticsRecord
    : IRequestDiagnosticsRecord
{
    public virtual string StepName { get; set; }
    public virtual DateTime TimeStamp { get; set; }
}
