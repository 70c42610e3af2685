/*
 * Handles the launcher's release-note advertisements by wrapping a set of server requests, most of
 * them keyed by the instance GUID from the launcher settings. The constructor gets one request
 * object per operation from the provider and keeps them for the handler's lifetime. Most methods
 * forward to their request and return its ServerResponse unchanged, while a few reduce it to a
 * bool or discard it. RefreshAdvertisementsAsync fetches the advertisements to show and passes
 * them to AdvertisementsDisplay subscribers. GetVersionsAdvertisementAsync raises VersionsRead
 * before it queries the server.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Applications
{
    internal class AdvertisementHandler : ILoggable, IAdvertisementHandler
    {
        private readonly ILauncherConfiguration _launcherConfiguration;
        private readonly IApplicationHandler _applicationHandler;
        private readonly GetVersionsReleaseNotesRequest _getVersionsAdvertisementRequest;
        private readonly GetDescriptionReleaseNotesRequest _getDescriptionAdvertisementRequest;
        private readonly UpdateDateClosingAdvertisementRequest _updateDateClosingAdvertisementRequest;
        private readonly GetReleaseNotesApplicationsRequest _getAdvertisementApplicationsRequest;
        private readonly GetVersionReleaseNotesExecutableRequest _getVersionAdvertisementExecutableRequest;
        private readonly GetAdvertisementsToDisplayRequest _getAdvertisementsToDisplayRequest;
        private readonly GetAdvertisementDisplayStatusRequest _getAdvertisementDisplayStatus;
        private readonly UpdateAdvertisementPreferenceRequest _updatePreferenceRequest;
        private readonly CheckAdvertisementPreferenceRequest _checkPreferenceRequest;

        /// <summary>
        /// Handlers receive the application name. The raiser does not await the Task they return,
        /// so the version query starts without waiting for them.
        /// </summary>
        public event System.Func<string, Task>? VersionsRead;
        /// <summary>
        /// Raised only by RefreshAdvertisementsAsync, and only with a non-empty list from the
        /// server.
        /// </summary>
        public event System.Action<IEnumerable<AdvertisementModel>>? AdvertisementsDisplay;

        /// <summary>
        /// Every request object is created here, so the provider must be able to supply all nine
        /// request types when the handler is constructed.
        /// </summary>
        public AdvertisementHandler(IServerRequestProvider serverRequestProvider, ILauncherConfiguration launcherConfiguration, IApplicationHandler applicationHandler)
        {
            _launcherConfiguration = launcherConfiguration;
            _applicationHandler = applicationHandler;

            _getVersionsAdvertisementRequest = serverRequestProvider.ProvideRequest<GetVersionsReleaseNotesRequest>();
            _getDescriptionAdvertisementRequest = serverRequestProvider.ProvideRequest<GetDescriptionReleaseNotesRequest>();
            _updateDateClosingAdvertisementRequest = serverRequestProvider.ProvideRequest<UpdateDateClosingAdvertisementRequest>();
            _getAdvertisementApplicationsRequest = serverRequestProvider.ProvideRequest<GetReleaseNotesApplicationsRequest>();
            _getVersionAdvertisementExecutableRequest = serverRequestProvider.ProvideRequest<GetVersionReleaseNotesExecutableRequest>();
            _getAdvertisementsToDisplayRequest = serverRequestProvider.ProvideRequest<GetAdvertisementsToDisplayRequest>();
            _getAdvertisementDisplayStatus = serverRequestProvider.ProvideRequest<GetAdvertisementDisplayStatusRequest>();
            _updatePreferenceRequest = serverRequestProvider.ProvideRequest<UpdateAdvertisementPreferenceRequest>();
            _checkPreferenceRequest = serverRequestProvider.ProvideRequest<CheckAdvertisementPreferenceRequest>();
        }

        public async Task<ServerResponse<IEnumerable<AdvertisementVersionViewModel>>> GetVersionsAdvertisementAsync(string applicationName)
        {
            // The GUID is read from settings on every call instead of being cached, so each
            // request uses the value the settings hold at that moment.
            Guid instanceGuid = _launcherConfiguration.Settings.InstanceGUID;

            // The event fires before the server call and whatever its result, so subscribers learn
            // that versions were requested, not that they arrived.
            VersionsRead?.Invoke(applicationName);

            return await _getVersionsAdvertisementRequest.GetVersionsReleaseNotesAsync(instanceGuid, applicationName);
        }

        public async Task<ServerResponse<string>> GetDescriptionAdvertisementAsync(DoubleID advertisementId)
        {
            Guid instanceGuid = _launcherConfiguration.Settings.InstanceGUID;

            return await _getDescriptionAdvertisementRequest.GetDescriptionReleaseNotesAsync(instanceGuid, advertisementId);
        }

        public async Task<ServerResponse<bool>> WasAdvertisementDisplayedAsync(DoubleID advertisementId)
        {
            Guid instanceGuid = _launcherConfiguration.Settings.InstanceGUID;

            return await _getAdvertisementDisplayStatus.GetAdvertisementDisplayStatusAsync(instanceGuid, advertisementId);
        }

        public async Task<bool> UpdateDateClosingAdvertisementAsync(DoubleID advertisementId)
        {
            Guid instanceGuid = _launcherConfiguration.Settings.InstanceGUID;
            // The returned data is discarded and only GetDataOrThrow's handling of the response
            // matters. If that call returns, the method returns true; it has no path that returns
            // false.
            _ = (await _updateDateClosingAdvertisementRequest.UpdateDateClosingAdvertisementAsync(instanceGuid, advertisementId)).GetDataOrThrow();

            return true;
        }

        public async Task<ServerResponse<IEnumerable<AdvertisementApplicationViewModel>>> GetAdvertisementApplicationsAsync()
        {
            // Only applications that require a license and are not passive are kept. For example,
            // apps A (licensed, active), B (unlicensed) and C (licensed, passive) yield ["A"]
            // here.
            List<string> applicationNames = _applicationHandler.GetHandledAndVisibleApplications()
                .Where(x => x.RequiresLicense && x.State != ApplicationStateEnum.Passive)
                .Select(x => x.Name)
                .ToList();

            // The launcher's own notes are always requested, so the array sent is never empty. In
            // the example above it becomes ["A", "Launcher"].
            applicationNames.Add("Launcher");

            Guid instanceGUID = _launcherConfiguration.Settings.InstanceGUID;

            return await _getAdvertisementApplicationsRequest.GetRealeaseNotesApplicationsAsync(applicationNames.ToArray(), instanceGUID);
        }

        public async Task<ServerResponse<IEnumerable<VersionViewModel>>> GetVersionAdvertisementExecutableAsync(string applicationName)
        {
            // This is the only query that carries no instance GUID; it depends on the application
            // name alone.
            return await _getVersionAdvertisementExecutableRequest.GetVersionReleaseNotesExecutableAsync(applicationName);
        }

        public async Task RefreshAdvertisementsAsync()
        {
            ServerResponse<IEnumerable<AdvertisementModel>> response =  await _getAdvertisementsToDisplayRequest.GetAdvertisementsToDisplayAsync(_launcherConfiguration.Settings.InstanceGUID);

            // On a failed request the method logs a warning and stops, and subscribers are not
            // notified.
            if (response.IsFailure)
            {
                this.LogWarning();
                return;
            }

            // A successful response without data is only logged, not treated as a warning.
            if (!response.Data.HasValue)
            {
                this.Log();
                return;
            }

            IEnumerable<AdvertisementModel> data = response.Data.ValueOr(new List<AdvertisementModel>()
            {
                new AdvertisementModel(DoubleID.Empty, null, DateTime.MinValue, DateTime.MinValue)
            });

            // An empty list also ends quietly, so AdvertisementsDisplay never receives an empty
            // sequence.
            if (!data.Any())
            {
                return;
            }

            AdvertisementsDisplay?.Invoke(data);
        }

        public async Task UpdateAdvertisementPreferenceAsync(bool preference)
        {
            Guid guid = _launcherConfiguration.Settings.InstanceGUID;
            // The server response is discarded, so callers get no indication of whether the
            // preference was stored.
            _ = await _updatePreferenceRequest.UpdateAdvertisementPreferenceAsync(guid, preference);
        }

        public async Task<bool> CheckAdvertisementPreferenceAsync()
        {
            Guid guid = _launcherConfiguration.Settings.InstanceGUID;
            
            ServerResponse<bool> response = await _checkPreferenceRequest.CheckAdvertisementPreferenceAsync(guid);
            
            // Unlike the other getters, this returns a plain bool rather than the ServerResponse,
            // so callers cannot tell a failed request from whatever default GetDataOrDefault
            // yields.
            return response.GetDataOrDefault();
        }
    }
}
