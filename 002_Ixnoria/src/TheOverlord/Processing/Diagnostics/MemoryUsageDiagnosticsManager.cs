using System;
using System.Collections.Generic;
using System.Diagnostics;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;
using Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;
using Ixnoria.Utils;

namespace Ixnoria.TheOverlord.Processing.Diagnostics;

/// <summary>
/// Records the memory use of this process at the points of a run; nothing is recorded before Start.
/// </summary>
internal class MemoryUsageDiagnosticsManager : IMemoryUsageDiagnosticsManager
{
    private readonly Stopwatch _watch = new();
    /// <summary>
    /// Null before Start and after StopAndExtract. Add skips the measurement then.
    /// </summary>
    private List<MemoryUsageRecord> _records;

    public void Start()
    {
        _records = new List<MemoryUsageRecord>();
        _watch.Restart();
    }

    public void AddMeasurementBeforeDownloading() => Add(MemoryUsageRecord.EPointOfProcessing.BeforeDownloadingData);

    public void AddMeasurementAfterDownloading() => Add(MemoryUsageRecord.EPointOfProcessing.AfterDownloadingData);

    /// <summary>
    /// Without a preceding Start this gives null. Otherwise it adds a final point and clears the
    /// list, so a second call also gives null.
    /// </summary>
    public MemoryUsageRecord[]? StopAndExtract()
    {
        if (_records == null)
            return null;

        Add(MemoryUsageRecord.EPointOfProcessing.AfterEntireOperation);
        _watch.Stop();
        var records = _records.ToArray();
        _records = null;
        return records;
    }

    private void Add(MemoryUsageRecord.EPointOfProcessing point)
    {
        if (_records == null)
            return;

        // Process holds an OS handle, so it is disposed after each sample.
        using var process = Process.GetCurrentProcess();
        // TaskManagerMemoryUsage and PrivateMemorySize64 both take PrivateMemorySize64.
        // GetTotalMemory(false) forces no collection, so sampling leaves the heap as it is.
        _records.Add(new MemoryUsageRecord()
        {
            ElapsedMiliseconds = _watch.ElapsedMilliseconds,
            PointOfProcessing = point,
            TaskManagerMemoryUsage = MemorySize.FromBytes(process.PrivateMemorySize64),
            GarbageCollectorTotalMemory = MemorySize.FromBytes(GC.GetTotalMemory(false)),
            ProcessWorkingSet64 = MemorySize.FromBytes(process.WorkingSet64),
            PrivateMemorySize64 = MemorySize.FromBytes(process.PrivateMemorySize64),
        });
    }
}
