using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.Processing.Common;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;
using Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;

namespace Ixnoria.TheOverlord.Processing.Diagnostics;

/// <summary>
/// Times one whole run (downloading, module processing, each case) once it is started; before that
/// every call does nothing and the result is null.
/// </summary>
internal class OverlordDiagnosticsManager : IOverlordDiagnosticsManager
{
    private readonly ISprawaDiagnosticsManagerFactory _sprawaDiagnosticsManagerFactory;
    private readonly IMemoryUsageDiagnosticsManager _memoryUsageDiagnosticsManager;
    private readonly IStatisticsCalculationsManager _statisticsCalculationsManager;

    private readonly Stopwatch _entireOperationWatch = new();
    private readonly Stopwatch _downloadingWatch = new();
    private readonly Stopwatch _modulesProcessingWatch = new();
    /// <summary>
    /// Cases are enqueued in AddProcessedSprawa. The concurrent queue allows that from several
    /// threads at once, unlike the downloading list.
    /// </summary>
    private ConcurrentQueue<SprawaDiagnostics> _processedSprawy = new();
    private List<DownloadingDiagnostics> _downloadingDiagnostics = new();
    private InternalOverlordToken _overlordToken;
    private bool _isRunning;

    public OverlordDiagnosticsManager(ISprawaDiagnosticsManagerFactory sprawaDiagnosticsManagerFactory,
        IMemoryUsageDiagnosticsManager memoryUsageDiagnosticsManager, IStatisticsCalculationsManager statisticsCalculationsManager)
    {
        _sprawaDiagnosticsManagerFactory = sprawaDiagnosticsManagerFactory;
        _memoryUsageDiagnosticsManager = memoryUsageDiagnosticsManager;
        _statisticsCalculationsManager = statisticsCalculationsManager;
    }

    /// <summary>
    /// Starting again discards whatever an earlier unstopped run measured. The memory manager is
    /// restarted too, so its records begin anew.
    /// </summary>
    public void StartMeasuringEntireOperation(InternalOverlordToken overlordToken)
    {
        _overlordToken = overlordToken;
        _processedSprawy = new();
        _downloadingDiagnostics = new();
        // Reset, not Restart: these two watches sum over repeated start/stop pairs. Two downloads
        // of 300 ms and 200 ms give 500.
        _downloadingWatch.Reset();
        _modulesProcessingWatch.Reset();
        _entireOperationWatch.Restart();
        _memoryUsageDiagnosticsManager.Start();
        // Every other method checks this flag, and until it is set they do nothing.
        _isRunning = true;
    }

    public void StartMeasuringDownloading()
    {
        if (!_isRunning)
            return;

        _memoryUsageDiagnosticsManager.AddMeasurementBeforeDownloading();
        _downloadingWatch.Start();
    }

    public void StopMeasuringDownloading(DownloadingDiagnostics diagnosticsData)
    {
        if (!_isRunning)
            return;

        _downloadingWatch.Stop();
        _memoryUsageDiagnosticsManager.AddMeasurementAfterDownloading();
        // A null result still stops the watch and records memory, but it adds no entry and reports
        // nothing.
        if (diagnosticsData != null)
        {
            _downloadingDiagnostics.Add(diagnosticsData);
            // Without a token, nothing is reported, but the data is still kept.
            _overlordToken?.ReportDownloadingCompleted(diagnosticsData);
        }
    }

    public void StartMeasuringModulesProcessing()
    {
        if (_isRunning)
            _modulesProcessingWatch.Start();
    }

    public void StopMeasuringModulesProcessing()
    {
        if (_isRunning)
            _modulesProcessingWatch.Stop();
    }

    /// <summary>
    /// The case manager is active only if this run is active when it is created. A later stop does
    /// not switch it off.
    /// </summary>
    public ISprawaDiagnosticsManager CreateSprawaDiagnosticsManager(int idSprawy, SygnaturaSprawy sygnatura)
        => _sprawaDiagnosticsManagerFactory.CreateSprawaDiagnosticsManager(idSprawy, sygnatura, _isRunning);

    public void AddProcessedSprawa(SprawaDiagnostics sprawaDiagnostics)
    {
        if (!_isRunning || sprawaDiagnostics == null)
            return;

        _processedSprawy.Enqueue(sprawaDiagnostics);
        _overlordToken?.ReportProgress(sprawaDiagnostics);
    }

    /// <summary>
    /// Ends the run and hands over what was measured; a second call, or one without a start, gives
    /// null.
    /// </summary>
    public DiagnosticsData StopMeasuringEntireOperation()
    {
        if (!_isRunning)
            return null;

        // Cleared before anything else, so a second stop returns null.
        _isRunning = false;
        _entireOperationWatch.Stop();
        var data = new DiagnosticsData()
        {
            ProcessedSprawy = _processedSprawy.ToArray(),
            MemoryUsageData = _memoryUsageDiagnosticsManager.StopAndExtract(),
            DownloadingDiagnosticsData = _downloadingDiagnostics.ToArray(),
            DownloadingFromDbElapsedMiliseconds = _downloadingWatch.ElapsedMilliseconds,
            ModulesProcessingElapsedMiliseconds = _modulesProcessingWatch.ElapsedMilliseconds,
            TotalProcessingTimeElapsedMiliseconds = _entireOperationWatch.ElapsedMilliseconds,
        };
        // Statistics are computed from the finished data, so they must come after every other
        // field is filled in.
        data.Statistics = _statisticsCalculationsManager.GetStatistics(data);
        return data;
    }
}
