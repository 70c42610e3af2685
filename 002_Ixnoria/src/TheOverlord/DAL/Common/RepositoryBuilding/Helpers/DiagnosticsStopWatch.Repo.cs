using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Helpers
{
    internal partial class DiagnosticsStopWatch
    {
        private readonly IDiagnosableRepository _repo;
        private readonly bool _isDiagnosticsModeOn;

        private DiagnosticsStopWatch(IDiagnosableRepository repo)
        {
            _repo = repo;
            // A null repository turns diagnostics off, and _repo then stays null.
            _isDiagnosticsModeOn = repo?.IsDiagnosticsModeEnabled ?? false;
        }
    }
}
