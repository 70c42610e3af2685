/*
 * Processes a batch of raw sprawy with config.MaxParallelThreads workers that all pull from one
 * shared queue. Each worker keeps its successes and errors in private lists and adds them to
 * concurrent bags only after its loop ends, so no list is shared while it is being filled. A
 * shared Interlocked counter numbers finished sprawy for the progress lines. After every worker
 * ends, the lists are flattened into one array of processed sprawy plus, if any failed, an
 * AggregateException of the BrokenSprawaExceptions. Diagnostics timing brackets only the parallel
 * section.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Exceptions;
using Ixnoria.TheOverlord.Log;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;

namespace Ixnoria.TheOverlord.Processing.Common.MainFlow.ModulesProcessing
{
    internal class ModulesProcessor : IModulesProcessor
    {
        private readonly IModulesParallelProcessingSingleSprawa _singleSprawaProcessor;
        private readonly IOverlordDiagnosticsManager _diagnosticsManager;
        private readonly ILogManager _logManager;
        public ModulesProcessor(IModulesParallelProcessingSingleSprawa singleSprawaProcessor, 
            IOverlordDiagnosticsManager diagnosticsManager, ILogManager logManager)
        {
            _singleSprawaProcessor = singleSprawaProcessor;
            _diagnosticsManager = diagnosticsManager;
            _logManager = logManager;
        }

        public ModulesProcessingResult ProcessSprawyInModules(IEnumerable<RawSprawa> rawSprawy, BuildingConfig config, InternalOverlordToken overlordToken)
        {
            // When cancellation is already pending, an empty result with no errors is returned and
            // diagnostics measuring is never started.
            if (overlordToken.CancellationPending) 
                return new ModulesProcessingResult(Array.Empty<Sprawa>(), null);
            
            ConcurrentQueue<RawSprawa> input = new ConcurrentQueue<RawSprawa>(rawSprawy);
            ConcurrentBag<List<Sprawa>> outputSuccessful = new ConcurrentBag<List<Sprawa>>();
            ConcurrentBag<List<BrokenSprawaException>> outputErrors = new ConcurrentBag<List<BrokenSprawaException>>();
           
            var numberOfThreads = config.MaxParallelThreads;
            // The total is read before any worker dequeues, which fixes the progress denominator:
            // with 50 queued, lines run from 1/50 to 50/50 when nothing is cancelled.
            int totalSprawy = input.Count;
            int processedSprawyCount = 0;
            
            _diagnosticsManager.StartMeasuringModulesProcessing();
            
            // Each iteration is a long-running worker loop rather than a single item. If
            // MaxParallelThreads is zero or less, no iteration runs and the result is empty.
            Parallel.For(0, numberOfThreads, i =>
            {
                List<Sprawa> successful = new List<Sprawa>();
                List<BrokenSprawaException> errors = new List<BrokenSprawaException>();
                
                while (input.TryDequeue(out var s))
                {
                    // Cancellation is checked after the dequeue, so the sprawa just taken appears
                    // in neither output when the loop breaks.
                    if (overlordToken.CancellationPending) 
                        break;

                    var sygnatura = s.Sprawa.GetSygnatura() as SygnaturaSprawy;
                    int id = s.Sprawa.ID;
                    var txt = $"{sygnatura}|{id}";
                    _logManager.LogInMainConsumer($"BEGIN {txt}");
                    var result = _singleSprawaProcessor.ProcessSingleSprawa(s, config, overlordToken);
                    
                    if (result.Success)
                    {
                        successful.Add(result.Sprawa);
                    }
                    else
                    {
                        errors.Add(result.Exception);
                    }


                    // Increment returns the new value, so each finished sprawa gets a distinct
                    // number even when workers finish at the same moment; the numbers follow
                    // completion order, not queue order.
                    int finishedSprawy = Interlocked.Increment(ref processedSprawyCount);
                    var endTxt = $"{(result.Success ? "[SUCCESS]" : "[ERROR]")} {txt} END, signed as {finishedSprawy}/{totalSprawy}";
                    
                    _logManager.LogInMainConsumer(endTxt);
                    Thread.Sleep(1);
                }
                
                
                // Runs once per worker, including after a cancellation break, so work finished
                // before cancelling is kept.
                outputSuccessful.Add(successful);
                outputErrors.Add(errors);
            });
            _diagnosticsManager.StopMeasuringModulesProcessing();
            
            // Bag enumeration order is unspecified, so the processed array does not keep the input
            // order.
            var processedSprawy = outputSuccessful.SelectMany(x => x).ToArray();
            var errorsSprawy = outputErrors.SelectMany(x => x).ToArray();
            // Null when nothing failed, so a null exception means every sprawa that was processed
            // succeeded.
            var aggregateException = errorsSprawy.Any() ? new AggregateException("Podczas przetwarzania sprawy nastąpiły wyjątki.", errorsSprawy) : null;
            var processingResult = new ModulesProcessingResult(processedSprawy, aggregateException);
            return processingResult;
        }
    }
}
