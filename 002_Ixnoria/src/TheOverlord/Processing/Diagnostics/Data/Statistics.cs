/*
 * Immutable summary of a run: average, median, longest and shortest values for Sprawa times and
 * downloading times, the SprawaDiagnostics and DownloadingDiagnostics items at both extremes, and
 * one StatisticsMeasurement per measurement type. The constructor is the only way values get in,
 * because no property has a setter. Json.NET serializes the public getters by default, with no
 * attributes on them. On load it calls this constructor, matching each parameter to a property of
 * the same name.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Newtonsoft.Json;


namespace Ixnoria.TheOverlord.Processing.Diagnostics.Data
{
    public class Statistics
    {
        /// <summary>
        /// Json.NET matches parameters to properties ignoring case. If one side is renamed without
        /// the other, that value loads as 0 or null.
        /// </summary>
        [JsonConstructor]
        internal Statistics(
            long averageSprawaTime,
            long medianaSprawaTime,
            long longestSprawaTime,
            long shortestSprawaTime,
            long averageDownloadingTime,
            long medianaDownloadingTime,
            long longestDownloadingTime,
            long shortestDownloadingTime,
            int downloadingDataPortion,
            SprawaDiagnostics[] longestSprawy,
            SprawaDiagnostics[] shortestSprawy,
            DownloadingDiagnostics[] longestDownloadingData, 
            DownloadingDiagnostics[] shortestDownloadingData, 
            StatisticsMeasurement[] modulesStatistics
            )
        {
            AverageSprawaTime = averageSprawaTime;
            MedianaSprawaTime = medianaSprawaTime;
            LongestSprawaTime = longestSprawaTime;
            ShortestSprawaTime = shortestSprawaTime;
            AverageDownloadingTime = averageDownloadingTime;
            MedianaDownloadingTime = medianaDownloadingTime;
            LongestDownloadingTime = longestDownloadingTime;
            ShortestDownloadingTime = shortestDownloadingTime;
            DownloadingDataPortion = downloadingDataPortion;
            // The arrays are stored by reference, so they are the very arrays the caller passed
            // and not copies.
            LongestSprawy = longestSprawy;
            ShortestSprawy = shortestSprawy;
            LongestDownloadingData = longestDownloadingData;
            ShortestDownloadingData = shortestDownloadingData;
            ModulesStatistics = modulesStatistics;
        }

        public long AverageSprawaTime { get; }

        public long MedianaSprawaTime { get; }

        public long LongestSprawaTime { get; }

        public long ShortestSprawaTime { get; }

        public long AverageDownloadingTime { get; }

        public long MedianaDownloadingTime { get; }

        public long LongestDownloadingTime { get; }

        public long ShortestDownloadingTime { get; }

        public int DownloadingDataPortion { get; }

        public SprawaDiagnostics[] LongestSprawy { get; }

        public SprawaDiagnostics[] ShortestSprawy { get; }

        public DownloadingDiagnostics[] LongestDownloadingData { get; }

        public DownloadingDiagnostics[] ShortestDownloadingData { get; }

        public StatisticsMeasurement[] ModulesStatistics { get; }
    }
}
