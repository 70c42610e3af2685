/*
 * Forwards license changes pushed over SignalR to LicenseReceived subscribers. The constructor
 * obtains a MyLicenseChangedSignalRListener and subscribes HandleReceivedLicense to it through
 * Synchronizer.AwaitAsyncAction.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;
using Ixnoria.Utils;
using Ixnoria.WebServers.Client.SignalR;
using Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.MyOrganization.Listeners;
using Ixnoria.WebServers.Models.LicenseServer.Dto;
using System;

namespace Ixnoria.Launcher.Core.Applications
{
    internal class LicenseListenerWithSignalR : ILicenseListener, ISimpleInitializable, ILoggable
    {
        public event Action<LicenseDto> LicenseReceived;

        public LicenseListenerWithSignalR(ISignalRListenerProvider signalRListenerProvider)
        {
            MyLicenseChangedSignalRListener licenseListener = signalRListenerProvider.ProvideListener<MyLicenseChangedSignalRListener>();
            Synchronizer.AwaitAsyncAction(() => licenseListener.Subscribe(HandleReceivedLicense));
        }

        private void HandleReceivedLicense(LicenseDto license)
        {
            try
            {
                // A null license becomes an ArgumentNullException, and it is logged together with
                // any exception thrown by a subscriber, so neither reaches the SignalR listener.
                LicenseReceived?.Invoke(license ?? throw new ArgumentNullException(nameof(license)));
            }
            catch (Exception e)
            {
                this.LogError(nameof(HandleReceivedLicense), e);
            }
        }
    }
}
