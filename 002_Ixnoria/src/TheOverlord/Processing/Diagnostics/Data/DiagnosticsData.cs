/*
 * Holds one processing run's diagnostics: per-Sprawa records, memory snapshots, download
 * diagnostics, three overall timings and the computed Statistics. Json.NET builds it through the
 * internal parameterless constructor and then fills the JsonProperty members through their
 * internal setters. OriginalDatas and Origin are never written to JSON, so a loaded instance
 * always has OriginalDatas null and Origin at OriginalDiagnosticsData.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Newtonsoft.Json;

namespace Ixnoria.TheOverlord.Processing.Diagnostics.Data
{
    public class DiagnosticsData
    {
        public enum EOrigin
        {
            OriginalDiagnosticsData,
            MergedData
        }

        [JsonConstructor]
        internal DiagnosticsData()
        {
            ProcessedSprawy = null;
            MemoryUsageData = null;
            DownloadingDiagnosticsData = null;
            // Timings start at -1 so a value that was never set can be told apart from a measured
            // zero milliseconds.
            DownloadingFromDbElapsedMiliseconds = -1;
            ModulesProcessingElapsedMiliseconds = -1;
            TotalProcessingTimeElapsedMiliseconds = -1;
            Statistics = null;

            OriginalDatas = null; Origin = EOrigin.OriginalDiagnosticsData;
        }

        [JsonProperty]
        public SprawaDiagnostics[] ProcessedSprawy { get; internal set; }

        [JsonProperty]
        public MemoryUsageRecord[] MemoryUsageData { get; internal set; }

        [JsonProperty]
        public DownloadingDiagnostics[] DownloadingDiagnosticsData { get; internal set; }

        [JsonProperty]
        public long DownloadingFromDbElapsedMiliseconds { get; internal set; }

        [JsonProperty]
        public long ModulesProcessingElapsedMiliseconds { get; internal set; }

        [JsonProperty]
        public long TotalProcessingTimeElapsedMiliseconds { get; internal set; }

        [JsonProperty]
        public Statistics Statistics { get; internal set; }

        /// <summary>
        /// Excluded from JSON, so it keeps no value across a save and load.
        /// </summary>
        [JsonIgnore]
        public DiagnosticsData[] OriginalDatas;

        [JsonIgnore]
        public EOrigin Origin { get; set; }
    }
}
