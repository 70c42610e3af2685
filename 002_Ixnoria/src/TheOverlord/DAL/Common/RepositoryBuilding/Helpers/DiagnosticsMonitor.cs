/*
 * Times a repository build only when diagnostics mode is on. It uses three stopwatches, for the
 * whole operation, downloading and binding, plus thread-safe bags of per-table and per-binding
 * measurements. Each Start call restarts its watch and the matching Finish call stops it. When the
 * mode is off, every method does nothing, and ExtractDiagnosticsData returns null. Call
 * ExtractDiagnosticsData after the Finish calls. If a watch is still running, it reports the time
 * elapsed so far.
 */
using System.Collections.Concurrent;
               using System.Diagnostics;
               using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Helpers
{
    internal sealed partial class DiagnosticsMonitor
    {
        private readonly bool _isDiagnosticsModeActive;
        /// <summary>
        /// ConcurrentBag allows measurements to be added from several threads at once, but it does
        /// not keep insertion order.
        /// </summary>
        private readonly ConcurrentBag<TableDownloadingDiagnostics> _downloadingMeasurements;
        private readonly ConcurrentBag<BindingDiagnostics> _bindingMeasurements;

        public DiagnosticsMonitor(bool isDiagnosticsModeActive)
        {
            _downloadingMeasurements = new ConcurrentBag<TableDownloadingDiagnostics>();
            _bindingMeasurements = new ConcurrentBag<BindingDiagnostics>();

            _entireOperationWatch = new Stopwatch();
            _downloadingWatch = new Stopwatch();
            _bindingWatch = new Stopwatch();

            // The flag is fixed at construction, so diagnostics cannot be switched on or off
            // partway through a build.
            _isDiagnosticsModeActive = isDiagnosticsModeActive;
        }

        public void StartOperation()
        {
            StartSomething(_entireOperationWatch);
        }

        public void FinishOperation()
        {
            FinishSomething(_entireOperationWatch);
        }

        public void StartDownloading()
        {
            StartSomething(_downloadingWatch);
        }

        public void FinishDownloading()
        {
            FinishSomething(_downloadingWatch);
        }

        public void StartBinding()
        {
            StartSomething(_bindingWatch);
        }

        public void FinishBinding()
        {
            FinishSomething(_bindingWatch);
        }

        public void AddMeasurement(TableDownloadingDiagnostics measurement)
        {
            // When diagnostics are off, the measurement is discarded, not buffered.
            if (!_isDiagnosticsModeActive)
            {
                return;
            }

            _downloadingMeasurements.Add(measurement);
        }

        public void AddMeasurement(BindingDiagnostics measurement)
        {
            if (!_isDiagnosticsModeActive)
            {
                return;
            }

            _bindingMeasurements.Add(measurement);
        }

        /// <summary>
        /// Callers must handle a null result whenever the monitor was created with diagnostics off.
        /// </summary>
        public DownloadingDiagnostics ExtractDiagnosticsData()
        {
            if (!_isDiagnosticsModeActive)
            {
                return null;
            }

            return new DownloadingDiagnostics(_downloadingMeasurements, _bindingMeasurements,
                                              _entireOperationWatch.ElapsedMilliseconds, _downloadingWatch.ElapsedMilliseconds, _bindingWatch.ElapsedMilliseconds);
        }
        
        private void StartSomething(Stopwatch watch)
        {
            if (!_isDiagnosticsModeActive)
            {
                return;
            }

            // Restart resets to zero. Starting the same phase twice keeps only the latest span and
            // does not add the two together.
            watch.Restart();
        }

        private void FinishSomething(Stopwatch watch)
        {
            if (!_isDiagnosticsModeActive)
            {
                return;
            }

            // Stop freezes the elapsed value, so reading it later in ExtractDiagnosticsData gives
            // the finished duration.
            watch.Stop();
        }
    }
}
