/*
 * Reports sprawa processing progress and carries a cancellation flag. Callers report each
 * processed sprawa, diagnostics results, download completion, the number of sprawy to process and
 * per-type download progress. Most reports optionally log a formatted message and then raise the
 * matching event. The shared IsDiagnosticsRunning flag decides which ReportProgress overload does
 * anything: the plain one returns early while diagnostics run, and the diagnostics one returns
 * early otherwise. CancelProcessing only sets CancellationPending and stops nothing by itself.
 */
using Ixnoria.Common.Log;
using Ixnoria.TheOverlord.EntryPoint.Interfaces;
using System;
using System.Linq;
using System.Text;

namespace Ixnoria.TheOverlord.EntryPoint
{
    public class DefaultOverlordToken : IOverlordDiagnosticsToken, IOverlordToken, ILoggable
    {
        /// <summary>
        /// Payload of SprawaProcessed; IsSuccessful is true exactly when the reported exception was
        /// null.
        /// </summary>
        public class ReportChunk
        {
            public int IdSprawy { get; internal set; }
            public global::Ixnoria.Common.Shared.Abstractions.Overlord.Common.IOverlordSprawa Sprawa { get; internal set; }
            public Exception Exception { get; internal set; }
            public bool IsSuccessful { get; internal set; }
        }


        public event EventHandler<ReportChunk> SprawaProcessed;

        public event EventHandler<Processing.Diagnostics.Data.SprawaDiagnostics> SprawaDiagnosticsProcessed;

        public event EventHandler<DAL.Common.RepositoryBuilding.Data.DownloadingDiagnostics> DbDownloadingFinished;
        public event EventHandler<int> SprawyToProcessCountReported;

        /// <summary>
        /// Private setter and no reset here, so once CancelProcessing sets it the token stays
        /// cancelled.
        /// </summary>
        public bool CancellationPending { get; private set; }

        public bool LogProgress { get; set; }

        /// <summary>
        /// Internal switch between the two reporting modes; while true, plain reports are dropped
        /// entirely, event included.
        /// </summary>
        internal bool IsDiagnosticsRunning { get; set; }


        public DefaultOverlordToken()
        {
            CancellationPending = false;
            LogProgress = true;
        }

        public void CancelProcessing()
        {
            CancellationPending = true;
        }




        public void ReportProgress(int idSprawy, global::Ixnoria.Common.Shared.DataContainers.SygnaturaSprawy sygnaturaSprawy, global::Ixnoria.Common.Shared.Abstractions.Overlord.Common.IOverlordSprawa sprawa, Exception exception)
        {
            if (IsDiagnosticsRunning is true)
            {
                return;
            }
            // Any non-null exception counts as failure: it selects error-level logging and makes
            // IsSuccessful false.
            var isError = exception is not null;

            if (LogProgress is true)
            {
                var sb = GetLogBeginning(idSprawy, sygnaturaSprawy);

                var logMessage = sb.ToString();

                if (isError is true)
                {
                    this.LogError(logMessage, exception);
                }
                else
                {
                    this.Log(logMessage);
                }
            }

            // Raised whether or not LogProgress is set, so subscribers see every report even with
            // logging off.
            SprawaProcessed?.Invoke(this, new ReportChunk()
            {
                IdSprawy = idSprawy,
                Sprawa = sprawa,
                Exception = exception,
                IsSuccessful = !isError
            });
        }

        public void ReportProgress(Processing.Diagnostics.Data.SprawaDiagnostics sprawaDiagnostics)
        {
            // Mirror of the plain overload's gate: diagnostics reports are dropped unless
            // diagnostics mode is on.
            if (IsDiagnosticsRunning is false)
            {
                return;
            }
            if (LogProgress is true)
            {
                var sb = GetLogBeginning(sprawaDiagnostics.IdSprawy, sprawaDiagnostics.SygnaturaSprawy);

                sb.AppendLine($"Sprawa trwała {sprawaDiagnostics.EntireSprawaElapsedMiliseconds} milisekund");

                // The heading line is added only when at least one measurement exists.
                if (sprawaDiagnostics.Measurements.Any() is true)
                {
                    sb.AppendLine("Poszczególne czynności");
                    foreach (var item in sprawaDiagnostics.Measurements)
                    {
                        sb.AppendLine($"{item.Type.Description()}: {item.Miliseconds}");
                    }
                }

                sb.AppendLine(sprawaDiagnostics.IsBrokenSprawa ? "Sprawa pęknięta" : "Prawidłowa sprawa");

                var logMessage = sb.ToString();

                // Error level follows IsBrokenSprawa, not the exception, so a broken sprawa with a
                // null exception still logs as an error.
                if (sprawaDiagnostics.IsBrokenSprawa is true)
                {
                    this.LogError(logMessage, sprawaDiagnostics.Exception);
                }
                else
                {
                    this.Log(logMessage);
                }

            }

            SprawaDiagnosticsProcessed?.Invoke(this, sprawaDiagnostics);
        }

        public void ReportDownloadingCompleted(DAL.Common.RepositoryBuilding.Data.DownloadingDiagnostics downloadingDiagnostics)
        {
            DbDownloadingFinished?.Invoke(this, downloadingDiagnostics);
        }

        /// <summary>
        /// Logging obeys LogProgress, but the event is always raised.
        /// </summary>
        public void ReportSprawyToProcessCount(int count)
        {
            if (LogProgress is true)
            {
                this.Log($"Ilość spraw do procesowania: {count}");
            }
            SprawyToProcessCountReported?.Invoke(this, count);
        }


        /// <summary>
        /// Returns the builder rather than a string so callers can append their own lines; the
        /// blank lines and separator rows set each entry apart in the log.
        /// </summary>
        private StringBuilder GetLogBeginning(int idSprawy, global::Ixnoria.Common.Shared.DataContainers.SygnaturaSprawy sygnatura)
        {
            var sb = new StringBuilder()
                .AppendLine()
                .AppendLine()
                .AppendLine("####################################################################")
                .AppendLine("--------------------------------------------------------------------")
                .AppendLine($"Id sprawy: {idSprawy}")
                .AppendLine($"Sygnatura: {sygnatura}");


            return sb;
        }

        /// <summary>
        /// Logs regardless of LogProgress and raises no event; for example, current 3 and total 10
        /// give the suffix "...3/10".
        /// </summary>
        public void ReportTypeDownloaded(int current, int total, Type type)
        {
            this.Log($"Pobrano {type.Name}...{current}/{total}");
        }
    }
}
