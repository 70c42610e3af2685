/*
 * Callers poll CancellationPending and report progress: one sprawa's id, sygnatura,
 * IOverlordSprawa and Exception, the count of sprawy to process, and a current-of-total count for
 * each downloaded Type.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.DataContainers;
using System;

namespace Ixnoria.TheOverlord.EntryPoint.Interfaces
{
    public interface IOverlordToken
    {
        bool CancellationPending { get; }

        void ReportProgress(int idSprawy, SygnaturaSprawy sygnaturaSprawy, IOverlordSprawa sprawa, Exception exception);

        void ReportSprawyToProcessCount(int count);

        void ReportTypeDownloaded(int current, int total, Type type);
    }
}
