/*
 * Run-level diagnostics contract. Entire-operation timing brackets separate download and modules
 * timing, and StopMeasuringDownloading takes a DownloadingDiagnostics. Per-sprawa results come in
 * through AddProcessedSprawa, and StopMeasuringEntireOperation returns the collected
 * DiagnosticsData.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.Processing.Common;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;


namespace Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;

internal interface IOverlordDiagnosticsManager
{
    void StartMeasuringDownloading();

    void StartMeasuringEntireOperation(InternalOverlordToken overlordToken);

    void StopMeasuringDownloading(DownloadingDiagnostics diagnosticsData);

    DiagnosticsData StopMeasuringEntireOperation();

    /// <summary>
    /// Creates a per-sprawa manager. Its SprawaDiagnostics output has the type that
    /// AddProcessedSprawa takes.
    /// </summary>
    ISprawaDiagnosticsManager CreateSprawaDiagnosticsManager(int idSprawy, SygnaturaSprawy sygnatura);

    void AddProcessedSprawa(SprawaDiagnostics sprawaDiagnostics);
    
    void StartMeasuringModulesProcessing();

    void StopMeasuringModulesProcessing();
}
