/*
 * Carries one download's result: the sprawy and their downloading diagnostics. The backing fields
 * are hidden from the debugger, so only the properties show when inspecting.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using System.Diagnostics;

namespace Ixnoria.TheOverlord.DALData;

public class DALResult
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ISprawa[]              _Sprawy;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    DownloadingDiagnostics _Diagnostics;

    public ISprawa[]              Sprawy      { get => _Sprawy;      set => _Sprawy      = value; }
    public DownloadingDiagnostics Diagnostics { get => _Diagnostics; set => _Diagnostics = value; }
}
