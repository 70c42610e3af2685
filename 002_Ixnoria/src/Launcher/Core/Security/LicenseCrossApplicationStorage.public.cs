/*
 * Publishes the latest license aggregate to other processes through a temp-directory file, and
 * keeps that aggregate in memory so single licenses can be patched into it. A full aggregate from
 * the license handler replaces both the file and the stored copy. A single license from the
 * listener, for the current organization, replaces the entry with the same software name and
 * republishes the whole aggregate through the same path. Dispose releases the handle returned for
 * the last file written.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;
using Ixnoria.Utils.CrossprocessCommunication;
using Ixnoria.WebServers.Client;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Models.LicenseServer.Dto;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using System;
using System.Linq;

namespace Ixnoria.Launcher.Core.Security
{
    /// <remarks>
    /// this class is for registration in container only
    /// </remarks>
    public class LicenseCrossApplicationStorage : ILoggable, IDisposable, ISimpleInitializable
    {
        /// <summary>
        /// Serializes both event handlers, since they both change and republish the same aggregate.
        /// </summary>
        private readonly object _locker;
        private readonly IAccessTokenStore _accessTokenStore;

        IDisposable? _savedLicensesDataKillSwitch;
        LicenseAggregate? _previousLicenseData;

        public LicenseCrossApplicationStorage(ILicenseHandler licenseHandler, ILicenseListener licenseListener, IAccessTokenStore accessTokenStore)
        {
            _locker = new();

            licenseHandler.LicensesDataReceived += OnLicensesDataReceived;
            licenseListener.LicenseReceived += LicenseListener_LicenseReceived;
            _accessTokenStore=accessTokenStore;
        }

        /// <summary>
        /// licencja zmieniona w tym programie
        /// </summary>
        private void LicenseListener_LicenseReceived(LicenseDto? obj)
        {
            try
            {
                lock (_locker)
                {
                    // The license is ignored if no full aggregate has arrived yet, if it is null,
                    // or if its organization differs from the access token's.
                    if (_previousLicenseData == null || obj == null || _accessTokenStore.OrganizationId!=obj.OrganizationId)
                        return;

                    var simpleLicense = _previousLicenseData.Licenses.FirstOrDefault(x => x.SoftwareName == obj.SoftwareName);
                    if (simpleLicense != null)
                        _previousLicenseData.Licenses.Remove(simpleLicense);
                    // Replaces the first entry with this software name, or appends one if there
                    // was none; the new entry goes to the end of the list.
                    _previousLicenseData.Licenses.Add(new LicenseSimple(obj));

                    // Entering the lock again here works because a C# lock is reentrant on the
                    // same thread.
                    OnLicensesDataReceived(_previousLicenseData);
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// licencja zmieniona/wypelniona w JEDNYM (pierwszym napotkanym) programie
        /// </summary>
        private void OnLicensesDataReceived(LicenseAggregate? obj)
        {
            try
            {
                lock (_locker)
                {
                    // A null aggregate is written as an empty one, while _previousLicenseData
                    // becomes null, so single-license updates are dropped until a full aggregate
                    // arrives.
                    _savedLicensesDataKillSwitch = TempDirCommunication.CreateFile(obj ?? new(), CrossProcessDataIdentifiers.LicenseAggregate);
                    _previousLicenseData = obj;
                }
            }
            catch (Exception ex)
            {
                this.LogError("this diagnostic is usefull for debug only", ex);
            }
        }

        public void Dispose()
        {
            try
            {
                _savedLicensesDataKillSwitch?.Dispose();
                // Clearing the field makes a second Dispose call do nothing.
                _savedLicensesDataKillSwitch = null;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
                return;
            }
        }
    }
}
