/*
 * Immutable pair of SprawyCount values, one for the last year and one for the current year, set
 * once in the constructor and exposed read-only.
 */
using Ixnoria.WebServers.Models.LicenseServer.PendingBailiffChanges;

namespace Ixnoria.Launcher.Models
{
    public class BailiffSprawyCount
    {
        private readonly SprawyCount _lastYear;
        private readonly SprawyCount _currentYear;

        public BailiffSprawyCount(SprawyCount lastYear, SprawyCount currentYear)
        {
            _lastYear = lastYear;
            _currentYear = currentYear;
        }

        public SprawyCount LastYear => _lastYear;

        public SprawyCount CurrentYear => _currentYear;
    }
}
