/*
 * Combines several DiagnosticsData results into one record marked as merged data, summing elapsed
 * times, flattening the per-item lists without null entries and keeping the inputs as
 * OriginalDatas. Statistics come from a calculations manager resolved lazily through
 * DependencyManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Ixnoria.TheOverlord.Configuration.ModuleSettings;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;
using Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;

namespace Ixnoria.TheOverlord.EntryPoint
{
    public class DiagnosticsDataMerger
    {
        IStatisticsCalculationsManager _staticticsCalculationsManager;

        public DiagnosticsData MergeDiagnosticsData(IEnumerable<DiagnosticsData> data)
        {
            // Materialized once so the sums and flattening below reuse the same items rather than
            // re-enumerating the source.
            var asArray = data.ToArray();

            // Timings of 100 and 250 ms give 350 ms; empty input gives zero timings and empty
            // lists.
            var outcome = new DiagnosticsData()
            {
                DownloadingFromDbElapsedMiliseconds = asArray.Sum(x => x.DownloadingFromDbElapsedMiliseconds),
                ModulesProcessingElapsedMiliseconds = asArray.Sum(x => x.ModulesProcessingElapsedMiliseconds),
                TotalProcessingTimeElapsedMiliseconds = asArray.Sum(x => x.TotalProcessingTimeElapsedMiliseconds),
                Origin = DiagnosticsData.EOrigin.MergedData,
                OriginalDatas = asArray,
                DownloadingDiagnosticsData = asArray.SelectMany(x => x.DownloadingDiagnosticsData)?.Where(x => x != null).ToArray() ?? Array.Empty<DownloadingDiagnostics>(),
                MemoryUsageData = asArray.SelectMany(x => x.MemoryUsageData)?.Where(x => x != null).ToArray() ?? Array.Empty<MemoryUsageRecord>(),
                ProcessedSprawy = asArray.SelectMany(x => x.ProcessedSprawy)?.Where(x => x != null).ToArray() ?? Array.Empty<SprawaDiagnostics>()
            };

            // Runs last because the statistics are computed from the fully merged record.
            outcome.Statistics = Init().GetStatistics(outcome);

            return outcome;
        }

        /// <summary>
        /// Resolves the manager on first use, then returns the cached instance.
        /// </summary>
        IStatisticsCalculationsManager Init()
        {
            if(_staticticsCalculationsManager == null)
            {
                _staticticsCalculationsManager = DependencyManager.Instance.GetInstance<IStatisticsCalculationsManager>();
            }

            return _staticticsCalculationsManager;
        }
    }
}
