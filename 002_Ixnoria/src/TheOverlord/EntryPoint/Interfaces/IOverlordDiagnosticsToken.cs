/*
 * Extends IOverlordToken with a second ReportProgress overload for SprawaDiagnostics and a
 * separate report carrying DownloadingDiagnostics.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;

namespace Ixnoria.TheOverlord.EntryPoint.Interfaces
{
    public interface IOverlordDiagnosticsToken : IOverlordToken
    {
        void ReportProgress(SprawaDiagnostics sprawaDiagnostics);

        void ReportDownloadingCompleted(DownloadingDiagnostics downloadingDiagnostics);
    }
}
