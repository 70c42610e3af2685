/*
 * Adapts a ProgressController to IOverlordToken by forwarding the cancellation check and every
 * progress report to it unchanged.
 */
using System;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.TheOverlord.EntryPoint.Interfaces;
using Ixnoria.Overlord.Abstractions.SprawyRepositoriesBuilding;

namespace Ixnoria.Overlord.LegacyOverlord
{
    internal class OverlordToken : IOverlordToken
    {
        private readonly ProgressController _progressController;

        public OverlordToken(ProgressController progressController)
        {
            _progressController = progressController;
        }

        /// <summary>
        /// Read from the controller on each access, so a cancellation requested there is seen at
        /// the next check.
        /// </summary>
        public bool CancellationPending => _progressController.CancellationPending;

        /// <summary>
        /// Passes the case id, signature, case object and exception straight through, with no
        /// filtering or checks here.
        /// </summary>
        public void ReportProgress(int idSprawy, SygnaturaSprawy sygnaturaSprawy, IOverlordSprawa sprawa, Exception exception)
        {
            _progressController.ReportProgress(idSprawy, sygnaturaSprawy, sprawa, exception);
        }

        public void ReportSprawyToProcessCount(int count)
        {
            _progressController.ReportSprawyToProcessCount(count);
        }

        public void ReportTypeDownloaded(int current, int total, Type type)
        {
            _progressController.ReportTypeDownloaded(current, total, type);
        }
    }
}
