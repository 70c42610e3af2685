/*
 * Collects the outcome of a run: the sprawy that failed, the main exception and whether the
 * failure happened while downloading. The setters are internal, so only this assembly records
 * failures.
 */
using Ixnoria.Common.Shared.DataContainers;
using System;
using System.Diagnostics;

namespace Ixnoria.TheOverlord.EntryPoint.Data;

public class ExceptionCatcher
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    BrokenSprawa[] _FailedSprawy;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    Exception _MainException;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    bool _FailureDuringDownloading;



    public BrokenSprawa[] FailedSprawy { get => _FailedSprawy; internal set => _FailedSprawy = value; }
    public Exception MainException { get => _MainException; internal set => _MainException = value; }
    public bool NoException => MainException == null;
    public bool FailureDuringDownloading { get => _FailureDuringDownloading; internal set => _FailureDuringDownloading = value; }
    
    
    
    /// <summary>
    /// Starts as a clean run with no failed sprawy and no main exception, so NoException is true
    /// until one is set.
    /// </summary>
    public ExceptionCatcher()
    {
        this._FailedSprawy = Array.Empty<BrokenSprawa>();
        this._MainException = null;
        this._FailureDuringDownloading = false;
    }
}
