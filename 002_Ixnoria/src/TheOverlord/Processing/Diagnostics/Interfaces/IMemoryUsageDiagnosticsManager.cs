/*
 * Memory diagnostics contract. The method names imply the order Start, before-download and
 * after-download measurements, then StopAndExtract, which may return null.
 */
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;


namespace Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;

internal interface IMemoryUsageDiagnosticsManager
{
    void Start();

    void AddMeasurementBeforeDownloading();

    void AddMeasurementAfterDownloading();

    MemoryUsageRecord[]? StopAndExtract();
}
