/*
 * Forwards migrations pushed over SignalR to MigrationDetected subscribers. The constructor
 * obtains a MigrationDetectedSignalRListener and subscribes HandleReceivedLicense to it through
 * Synchronizer.AwaitAsyncAction.
 */
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.SignalR;
using Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.MyOrganization.Listeners;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.LicenseServer.Dto;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;
using Ixnoria.Utils;
using Ixnoria.WebServers.Client.SignalR.Hubs.ApplicationServer.Migrations.Listeners;
using System;

namespace Ixnoria.Launcher.Core.Applications
{
    internal class MigrationListenerWithSignalR : IMigrationListener, ISimpleInitializable, ILoggable
    {
        public event Action<MigrationViewModel> MigrationDetected;

        public MigrationListenerWithSignalR(ISignalRListenerProvider signalRListenerProvider)
        {
            MigrationDetectedSignalRListener migrationListener = signalRListenerProvider.ProvideListener<MigrationDetectedSignalRListener>();
            Synchronizer.AwaitAsyncAction(() => migrationListener.Subscribe(HandleReceivedLicense));
        }

        /// <summary>
        /// Receives each pushed MigrationViewModel. A null one becomes an ArgumentNullException,
        /// which is logged along with any exception thrown by a MigrationDetected subscriber, so
        /// none of them reaches the listener.
        /// </summary>
        private void HandleReceivedLicense(MigrationViewModel migration)
        {
            try
            {
                MigrationDetected?.Invoke(migration ?? throw new ArgumentNullException(nameof(migration)));
            }
            catch (Exception e)
            {
                this.LogError(nameof(HandleReceivedLicense), e);
            }
        }
    }
}
