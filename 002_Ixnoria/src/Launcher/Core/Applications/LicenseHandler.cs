/*
 * Fetches the current user's licenses through two server requests made one after the other, then
 * publishes each result through its own event, and opens a purchase page in the browser on
 * request. RefreshLicensesAsync passes the list from the first request to LicensesMutexAvailable
 * and the aggregate from the second to LicensesDataReceived. A failure at any step is logged
 * rather than thrown, and only the results obtained before it are published.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using Optional.Unsafe;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using Ixnoria.Launcher.Client;

namespace Ixnoria.Launcher.Core.Applications
{
    internal class LicenseHandler : ILicenseHandler, ILoggable
    {
        private readonly GetMyLicensedApplicationsRequest _licenseAPI;
        private readonly GetMyLicensesDataRequest _licenseAPI_NOWE;

        public event Action<IEnumerable<LicenseSimple>>? LicensesMutexAvailable;
        public event Action<LicenseAggregate>? LicensesDataReceived;

        public LicenseHandler(IServerRequestProvider serverRequestProvider)
        {
            _licenseAPI = serverRequestProvider.ProvideRequest<GetMyLicensedApplicationsRequest>();
            _licenseAPI_NOWE = serverRequestProvider.ProvideRequest<GetMyLicensesDataRequest>();
        }

        /// <summary>
        /// Returns the list from the first request: an empty list when that call succeeds with no
        /// data, or null when it fails or throws.
        /// </summary>
        public async Task<IEnumerable<LicenseSimple>> RefreshLicensesAsync()
        {
            List<LicenseSimple>? licenses = null;
            LicenseAggregate? licensesn = null;

            try
            {
                ServerResponse<List<LicenseSimple>> licenseResponseServer = await _licenseAPI.GetLicensedApplicationsAsync();

                if (!licenseResponseServer.IsSuccessful)
                    throw new Exception(licenseResponseServer.Error.UserFriendlyMessage);

                licenses = licenseResponseServer.Data.ValueOr(new List<LicenseSimple>());

                ServerResponse<LicenseAggregate> licensesdataResponse = await _licenseAPI_NOWE.GetLicensedApplicationsAsync();

                if (!licensesdataResponse.IsSuccessful)
                    throw new Exception(licensesdataResponse.Error.UserFriendlyMessage);

                // ValueOrFailure throws when a successful response carries no data; the catch logs
                // it, so LicensesDataReceived is not raised while LicensesMutexAvailable still is.
                licensesn = licensesdataResponse.Data.ValueOrFailure();
            }
            catch (Exception error)
            {
                this.LogError(error, "Failed to fetch licenses");
            }

            // The events are raised outside the try, so an exception thrown by a subscriber
            // reaches the caller instead of being logged here.
            if (licenses != null)
                LicensesMutexAvailable?.Invoke(licenses);

            if (licensesn != null)
                LicensesDataReceived?.Invoke(licensesn);

            return licenses;
        }

        public void BuyLicense(ApplicationData applicationData)
        {
            try
            {
                // Falls back to a fixed shop address when applicationData or its ApplicationSite
                // is null.
                UriProcessStarter.StartProcess(applicationData?.ApplicationSite ?? "http://shop.example/");
            }
            catch (Exception error)
            {
                this.LogError(error, "Unable to open buy page in browser.");
            }
        }
    }
}
