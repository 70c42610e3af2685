/*
 * Runs the main pipeline: it builds an internal token from the config, optionally starts
 * diagnostics, downloads raw Sprawy through IRawSprawyProcessor, turns them into Sprawa objects
 * through IModulesProcessor, and returns that array. CreateRepositories wraps the work so that its
 * finally block tries to finish logging and stop diagnostic measurement. Failures from downloading
 * or module processing are either thrown or recorded in an ExceptionCatcher on the config's
 * BonusOutput, depending on PassExceptionToCatcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.EntryPoint.Data;
using Ixnoria.TheOverlord.EntryPoint.Interfaces;
using Ixnoria.TheOverlord.Log;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.ModulesProcessing;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;
using Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;

namespace Ixnoria.TheOverlord.Processing.Common.MainFlow;

internal class OverlordEngine : IOverlordEngine, ILoggable
{
    private readonly ILogManager _logManager;
    private readonly IOverlordDiagnosticsManager _overlordDiagnosticsManager;
    private readonly IModulesProcessor _modulesProcessor;
    private readonly IRawSprawyProcessor _downloadingProcessor;

    public OverlordEngine(ILogManager logManager, IOverlordDiagnosticsManager overlordDiagnosticsManager, IModulesProcessor modulesProcessor, IRawSprawyProcessor downloadingProcessor)
    {
        _logManager = logManager;
        _overlordDiagnosticsManager = overlordDiagnosticsManager;
        _modulesProcessor = modulesProcessor;
        _downloadingProcessor = downloadingProcessor;
    }

    public Sprawa[] CreateRepositories(InputData inputData)
    {
        var exceptions = new List<Exception>();
        Sprawa[] result = null;
        try
        {
            result = CreateRepositoriesInternal(inputData);
            return result;
        }
        catch (Exception e)
        {
            exceptions.Add(e);
        }
        finally
        {
            // Cleanup errors are collected rather than thrown, so they cannot replace an exception
            // already raised by the work.
            try
            {
                _logManager.FinishOverlordLogging();
                _overlordDiagnosticsManager.StopMeasuringEntireOperation();
            }
            catch (Exception e)
            {
                exceptions.Add(e);
            }
        }

        // Reached only after the work threw, because the try block returns directly otherwise. A
        // single failure is rethrown as is, and a work failure plus a cleanup failure become one
        // AggregateException.
        if (exceptions.Any())
            throw exceptions.Count == 1 ? exceptions.Single() : new AggregateException(exceptions);
        return result;
    }

    private Sprawa[] CreateRepositoriesInternal(InputData inputData)
    {
        var config = inputData.Config;
        var injectedOverlordToken = config.InjectedOverlordToken;
        // The token carries cancellation state and the diagnostics flag, and it gathers per-Sprawa
        // failures that GetFailures later hands to the catcher.
        var overlordToken = new InternalOverlordToken(injectedOverlordToken, config.RunDiagnostics);
        // Cleared before anything writes to BonusOutput, so results from an earlier run on the
        // same config do not remain.
        config.ClearBonusOutput();
        this.Log(nameof(CreateRepositories) + inputData);
        if (config.RunDiagnostics) _overlordDiagnosticsManager.StartMeasuringEntireOperation(overlordToken);
        // A cancelled run returns null before any download, unlike the empty array returned when
        // downloading fails.
        if (overlordToken.CancellationPending)
            return null;

        overlordToken.ReportSprawyToProcessCount(inputData.SprawyToProcess.Length);
        _logManager.StartOverlordLogging(config);
        this.Log("START!");
        RawDataResult dataResult = _downloadingProcessor.GetRawData(inputData, overlordToken);
        if (!dataResult.IsSuccessful)
        {
            // If the catcher is disabled, the download exception is thrown here and the empty
            // array is never returned.
            UseExceptionCatcherIfExists(config, overlordToken, dataResult.Exception, true);
            return Array.Empty<Sprawa>();
        }

        RawSprawa[] downloadedSprawy = dataResult.DownloadedSprawy;

        this.Log("before making Sprawa");
        ModulesProcessingResult modulesResult = _modulesProcessor.ProcessSprawyInModules(downloadedSprawy, config, overlordToken);
        // Measurement is stopped whether or not diagnostics ran, but the data is stored only when
        // RunDiagnostics is set.
        DiagnosticsData diagnosticData = _overlordDiagnosticsManager.StopMeasuringEntireOperation();
        if (config.RunDiagnostics)
        {
            config.BonusOutput.DiagnosticsDataHolder.Thingy1 = diagnosticData;
        }
        // With the catcher enabled, an ExceptionCatcher is created even when
        // modulesResult.Exception is null, so the token's failures are still reported.
        UseExceptionCatcherIfExists(config, overlordToken, modulesResult.Exception, false);
        this.Log("processed");

        return modulesResult.Sprawy;
    }
    private void UseExceptionCatcherIfExists(BuildingConfig config, InternalOverlordToken token, Exception ex, bool failureDuringDownloading)
    {
        // A null config counts as having the catcher disabled.
        if (config?.PassExceptionToCatcher ?? false)
        {
            // Each call replaces any catcher already in the holder. FailureDuringDownloading is
            // assigned only when true and otherwise keeps its default.
            var exceptionCatcher = config.BonusOutput.ExceptionCatcherHolder.Thingy1 = new ExceptionCatcher();
            exceptionCatcher.MainException = ex;
            exceptionCatcher.FailedSprawy = token.GetFailures();
            if (failureDuringDownloading)
            {
                exceptionCatcher.FailureDuringDownloading = failureDuringDownloading;
            }
        }
        else
        {
            if (ex is not null)
            {
                throw ex;
            }
        }
    }
}
