using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using System.Collections.Generic;
using System.Diagnostics;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Helpers
{
    /// <summary>
    /// Extends stopwatch, to provide convenient methods, which can be switched on
    /// or off. Turning the class off negates this functionality - there won't be 
    /// any noticeable overhead.
    /// Provides methods for saving measurements of downloaded data to the
    /// repository taking usage of this service
    /// </summary>
    internal partial class DiagnosticsStopWatch : Stopwatch
    {
        /// <summary>
        /// Always returns a watch, running only when diagnostics mode is on, so callers can measure
        /// unconditionally.
        /// </summary>
        public static DiagnosticsStopWatch StartNewIfActive(IDiagnosableRepository repo)
        {
            var watch = new DiagnosticsStopWatch(repo);
            watch.StartIfActive();
            return watch; 
        }

        public void StartIfActive()
        {
            if (_isDiagnosticsModeOn)
                Start();
        }

        /// <summary>
        /// When diagnostics mode is off this does nothing, including not stopping the watch.
        /// </summary>
        public void SaveMeasurementIfActiveAndStop<T_MeasuredType>(IEnumerable<T_MeasuredType> downloadedData)
            where T_MeasuredType : class
        {
            if (_isDiagnosticsModeOn)
            { 
                // Elapsed is read before Reset, because Reset zeroes it and stops the watch.
                var time = Elapsed;
                _repo.AddDiagnosticsDataForDownloadedType(time, downloadedData);
                // Reset stops and clears the watch, so a later measurement needs StartIfActive
                // again.
                Reset();
            }
        }

        public void SaveMeasurementIfActiveAndStop<T_FirstBound, T_SecondBound>(IEnumerable<T_FirstBound> firstBoundData, IEnumerable<T_SecondBound> secondBoundData)
        {
            if (_isDiagnosticsModeOn)
            {
                var time = Elapsed;
                _repo.AddDiagnosticsDataForDownloadedType(time, firstBoundData,  secondBoundData);
                Reset();
            }
        }
    }
}
