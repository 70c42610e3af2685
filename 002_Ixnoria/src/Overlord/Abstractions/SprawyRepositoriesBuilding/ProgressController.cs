/*
 * Carries progress reporting and cancellation between the code that builds case repositories and
 * its caller. It also defines a batch type naming which cases to process. The caller subscribes to
 * the events and may call Cancel. Code in this assembly calls the internal Report methods, which
 * raise an event only when a handler is attached. Cancel only sets a flag that processing code has
 * to poll. SprawyIdentifiersBatch holds either ids or signatures, never both, and IsIdMode tells
 * which array is set while the other stays null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions.Identifiers;

namespace Ixnoria.Overlord.Abstractions.SprawyRepositoriesBuilding
{
    public class ProgressController : IDisposable
    {
        public event Action<int> SprawyDownloadedAndReadyToProcess;
        public event Action<int, int, Type> TableDownloaded;
        public event Action<int, SygnaturaSprawy, IOverlordSprawa> SprawaProcessedSuccessfuly;
        public event Action<int, SygnaturaSprawy, Exception> SprawaProcessedWithError;
        
        /// <summary>
        /// Once set it stays true, since nothing in this class resets it.
        /// </summary>
        public bool CancellationPending { get; private set; }

        public void Cancel()
        {
            CancellationPending = true;
        }

        internal void ReportSprawyToProcessCount(int count)
        {
            SprawyDownloadedAndReadyToProcess?.Invoke(count);
        }

        internal void ReportTypeDownloaded(int current, int total, Type type)
        {
            TableDownloaded?.Invoke(current, total, type);
        }

        /// <summary>
        /// A null exception routes to SprawaProcessedSuccessfuly. Any non-null exception routes to
        /// SprawaProcessedWithError, and the sprawa argument is then not passed on.
        /// </summary>
        internal void ReportProgress(int idSprawy, SygnaturaSprawy sygnaturaSprawy, IOverlordSprawa sprawa, Exception exception)
        {
            if (exception is null) { SprawaProcessedSuccessfuly?.Invoke(idSprawy, sygnaturaSprawy, sprawa); }
            else { SprawaProcessedWithError?.Invoke(idSprawy, sygnaturaSprawy, exception); }
        }

        /// <summary>
        /// Drops every subscriber so the controller holds no handler references; later Report calls
        /// raise nothing.
        /// </summary>
        public void Dispose()
        {
            SprawyDownloadedAndReadyToProcess = null;
            TableDownloaded = null;
            SprawaProcessedSuccessfuly = null;
            SprawaProcessedWithError = null;
        }
    }

    public class SprawyIdentifiersBatch
    {
        public int[] Ids { get; }
        public SygnaturaSprawy[] Signatures { get; }
        public bool IsIdMode { get; }

        public SprawyIdentifiersBatch(int idSprawy)
        {
            Ids = new[] { idSprawy };
            IsIdMode = true;
        }

        public SprawyIdentifiersBatch(SygnaturaSprawy sygnaturaSprawy)
        {
            Signatures = new[] { sygnaturaSprawy };
            IsIdMode = false;
        }

        public SprawyIdentifiersBatch(IEnumerable<int> ids)
        {
            // Duplicates are removed, so ids 5, 5, 7 give an Ids array of length 2.
            Ids = ids.Distinct().ToArray();
            IsIdMode = true;
        }


        public SprawyIdentifiersBatch(IEnumerable<SygnaturaSprawy> sygnaturySpraw)
        {
            // Duplicates are removed using SygnaturaSprawy's own equality, so its Equals decides
            // which signatures count as the same case.
            Signatures = sygnaturySpraw.Distinct().ToArray();
            IsIdMode = false;
        }

        public static implicit operator SprawyIdentifiersBatch(int idSprawy) => new(idSprawy);
        public static implicit operator SprawyIdentifiersBatch(SygnaturaSprawy sygnaturaSprawy) => new(sygnaturaSprawy);
        public static implicit operator SprawyIdentifiersBatch(int[] ids) => new(ids);
        public static implicit operator SprawyIdentifiersBatch(SygnaturaSprawy[] sygnaturySpraw) => new(sygnaturySpraw);
    }
}
