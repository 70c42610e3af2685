/*
 * Wraps an optional outer progress token and records every per-sprawa progress report in a
 * thread-safe bag, so that failures can be collected once processing ends. Per-sprawa reports are
 * both recorded and forwarded, while count and type-download reports are only forwarded.
 * GetFailures later turns the recorded entries that carry an exception into BrokenSprawa objects.
 * Cancellation is read through from the inner token. The diagnostics reports reach the inner token
 * only when it also implements IOverlordDiagnosticsToken, and are dropped otherwise.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.EntryPoint;
using Ixnoria.TheOverlord.EntryPoint.Interfaces;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Ixnoria.TheOverlord.Processing.Common
{
    /// <summary>
    /// Wrapper over <see cref="IOverlordToken"/> and <see cref="IOverlordDiagnosticsToken"/> for internal use.
    /// Adds functionality of storing failed sprawy.
    /// </summary>
    internal class InternalOverlordToken : IOverlordDiagnosticsToken, IDalNotificationToken
    {
        public InternalOverlordToken(IOverlordToken innerToken, bool isDiagnosticsRunning)
        {
            // A ConcurrentBag lets workers running in parallel add reports without a lock, but it
            // keeps no insertion order, so GetFailures returns entries in no defined order.
            _processedSprawy = new ConcurrentBag<(int idSprawy, SygnaturaSprawy sygnaturaSprawy, IOverlordSprawa sprawa, Exception exception)>();
            InnerToken = innerToken;

            // Only a DefaultOverlordToken receives the diagnostics flag; any other inner token
            // type never sees isDiagnosticsRunning.
            if (innerToken is DefaultOverlordToken defaultToken)
                defaultToken.IsDiagnosticsRunning = isDiagnosticsRunning;
        }

        private readonly ConcurrentBag<(int idSprawy, SygnaturaSprawy sygnaturaSprawy, IOverlordSprawa sprawa, Exception exception)> _processedSprawy;

        /// <summary>
        /// With no inner token there is nothing that can request cancellation, so this is always
        /// false.
        /// </summary>
        public bool CancellationPending => InnerToken?.CancellationPending ?? false;
        public bool IsCancelRequested => CancellationPending;

        public IOverlordToken? InnerToken { get; }

        public void ReportProgress(int idSprawy, SygnaturaSprawy sygnaturaSprawy, IOverlordSprawa sprawa, Exception? exception)
        {
            // Recorded before forwarding and whether or not an inner token exists, including
            // successful reports whose exception is null, so GetFailures works on its own.
            _processedSprawy.Add((idSprawy, sygnaturaSprawy, sprawa, exception));

            if (InnerToken is not null)
                InnerToken.ReportProgress(idSprawy, sygnaturaSprawy, sprawa, exception);
        }

        public BrokenSprawa[] GetFailures()
        {
            // Takes a snapshot of the bag at the time of the call and keeps only entries with an
            // exception. A sprawa reported twice with exceptions yields two entries, and if no
            // report carried an exception the result is an empty array.
            var brokenSprawy = _processedSprawy.Where(x => x.exception is not null)
                                               .Select(x => new BrokenSprawa
                                               {
                                                   IdSprawy = x.idSprawy,
                                                   SygnaturaSprawy = x.sygnaturaSprawy,
                                                   Sprawa = x.sprawa,
                                                   Exception = x.exception!
                                               })
                                               .ToArray();

            return brokenSprawy;
        }

        public void ReportProgress(SprawaDiagnostics sprawaDiagnostics)
        {
            // Diagnostics sent to an inner token that lacks the diagnostics interface are silently
            // discarded.
            if (InnerToken is IOverlordDiagnosticsToken diagnosticToken)
                diagnosticToken.ReportProgress(sprawaDiagnostics);
        }

        public void ReportDownloadingCompleted(Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data.DownloadingDiagnostics downloadingDiagnostics)
        {
            if (InnerToken is IOverlordDiagnosticsToken diagnosticToken)
                diagnosticToken.ReportDownloadingCompleted(downloadingDiagnostics);
        }

        public void ReportSprawyToProcessCount(int count)
        {
            if (InnerToken is not null)
                InnerToken.ReportSprawyToProcessCount(count);
        }

        public void ReportTypeDownloaded(int current, int total, Type type)
        {
            if (InnerToken is not null)
                InnerToken.ReportTypeDownloaded(current, total, type);
        }
    }
}
