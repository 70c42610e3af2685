/*
 * Declares how a repository collects download timing: callers check IsDiagnosticsModeEnabled, add
 * an elapsed TimeSpan with the downloaded collection, or with two collections for a binding
 * between two types, then read the result as DownloadingDiagnostics through
 * ExtractDownloadingDiagnosticsData.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction
{
    public interface IDiagnosableRepository
    {
        bool IsDiagnosticsModeEnabled { get; }

        void AddDiagnosticsDataForDownloadedType<T_MeasuredType>(TimeSpan elapsedTime, IEnumerable<T_MeasuredType> downloadedData);

        /// <summary>
        /// Both ends of the binding arrive as separate sequences, and both type parameters must be
        /// given or inferable from those arguments.
        /// </summary>
        void AddDiagnosticsDataForDownloadedType<T_FirstBoundType, T_SecondBoundType>(TimeSpan elapsedTime,
                                                                                      IEnumerable<T_FirstBoundType> firstEndOfBindingCollection,
                                                                                      IEnumerable<T_SecondBoundType> secondEndOfBindingCollection);

        DownloadingDiagnostics ExtractDownloadingDiagnosticsData();
    }
}
