using System.Diagnostics;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Helpers
{
    internal sealed partial class DiagnosticsMonitor
    {
        /// <summary>
        /// Separate watches time the whole operation, downloading and binding.
        /// </summary>
        private readonly Stopwatch _entireOperationWatch;
        private readonly Stopwatch _downloadingWatch;
        private readonly Stopwatch _bindingWatch;
    }
}
