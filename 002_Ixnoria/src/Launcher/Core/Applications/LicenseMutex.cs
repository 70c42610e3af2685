/*
 * Keeps one named mutex, through MutexManager, for each license that is valid at the server's
 * current UTC time. On each LicensesMutexAvailable event from the license handler it filters the
 * licenses with LicenseValidator and creates mutexes for newly valid ones. It then deletes the
 * mutexes it created earlier for licenses that are no longer valid. Dispose disposes the mutex
 * manager.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Client;
using Ixnoria.Utils.MutexMethods;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Launcher.Core.Applications
{
    public class LicenseMutex : ILoggable, IDisposable
    {
        private readonly ILicenseHandler _licenseHandler;
        private readonly IServerTimeAPIManager _serverTimeAPIManager;
        private readonly MutexManager _mutexManager;
        /// <summary>
        /// Holds the software names whose mutex this code created; the field is static, so every
        /// LicenseMutex instance in the process shares it.
        /// </summary>
        private static List<string> _licenseSoftwareNameList = new List<string>();
        public LicenseMutex(ILicenseHandler licenseHandler,
                            IServerTimeAPIManager serverTimeAPIManager,
                            MutexManager mutexManager)
        {
            _mutexManager = mutexManager;
            _serverTimeAPIManager = serverTimeAPIManager;
            _licenseHandler = licenseHandler;
            _licenseHandler.LicensesMutexAvailable += LicenseHandler_LicensesMutexAvailable;
        }

        private void LicenseHandler_LicensesMutexAvailable(IEnumerable<WebServers.Models.LicenseServer.LicenseModels.LicenseSimple> licenses)
        {
            DateTime now = _serverTimeAPIManager.GetServerUtcDateTime();

            // The list is read once before the loop, and a name already in it is neither created
            // nor added to _licenseSoftwareNameList, so this code never deletes that mutex.
            List<string> existingMutexList = _mutexManager.ListExistingMutexName;

            List<WebServers.Models.LicenseServer.LicenseModels.LicenseSimple> validatedLicenses =
                licenses.Where(x => new Domain.LicenseServer.Licenses.LicenseDataAnalysis.LicenseValidator(x, false).IsValid(now)).ToList();

            foreach (WebServers.Models.LicenseServer.LicenseModels.LicenseSimple license in validatedLicenses)
            {
                string validatedLicenseMutexName = MutexNameCreator.CreateLicenseMutexName(license.SoftwareName);
                if (!existingMutexList.Contains(validatedLicenseMutexName))
                {
                    _mutexManager.CreateMutex(validatedLicenseMutexName, true);
                    _licenseSoftwareNameList.Add(license.SoftwareName);
                    this.Log($"Dodano mutex {license.SoftwareName}-> {validatedLicenseMutexName}");
                }
            }

            //usuń licencje z nie przeliczoną datą ważności, jeżeli istnieje w _licenseSoftwareNameList
            foreach (var licenseMutexName in _licenseSoftwareNameList.ToList())
            {
                // A name stays in the list when deletion does not return Deleted, so it is
                // tried again on the next refresh.
                string toDeleteMutexName = MutexNameCreator.CreateLicenseMutexName(licenseMutexName);
                // Example: A and B are valid on one refresh and get mutexes. On the next refresh
                // only A is valid, so B's mutex is deleted and B leaves the list once DeleteMutex
                // reports Deleted. The loop runs over a ToList copy because removing from a List
                // while enumerating it throws.
                if (!validatedLicenses.Any(x => x.SoftwareName == licenseMutexName)
                    && _mutexManager.DeleteMutex(toDeleteMutexName) == EMutexDeletedStatus.Deleted)
                {
                    _licenseSoftwareNameList.Remove(licenseMutexName);
                    this.Log($"Usunięto mutex {licenseMutexName}-> {toDeleteMutexName}");
                }
            }
        }

        public void Dispose()
        {
            _mutexManager.Dispose();
        }
    }
}
