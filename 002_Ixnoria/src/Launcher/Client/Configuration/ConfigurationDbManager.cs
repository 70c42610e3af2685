/*
 * Reads and writes per-application configuration rows through the shared unit of work. Each row's
 * Config column is kept encrypted with AesEncryptor.Default, and callers get decrypted text back.
 * Rows are matched by ApplicationName, and only the first match is used. A write either updates
 * the row it finds or inserts a new one, and each write calls Save at once.
 */
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.Shared;
using Ixnoria.Common.Log;
using Ixnoria.Utils.Encryption;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Launcher.Client.Configuration
{
    public class ConfigurationDbManager : ILoggable
    {
        private ISharedUnitOfWork _sharedUnitOfWork;
        public ConfigurationDbManager(ISharedUnitOfWork sharedUnitOfWork)
        {
            _sharedUnitOfWork = sharedUnitOfWork;
        }

        public string GetSerializedSharedConfiguration()
        {
            try
            {
                // Only this lookup catches errors: a failed query or decryption is logged and
                // becomes null, the same result as a missing row.
                return GetSerializedConfiguration(ApplicationNames.Shared);
            }
            catch (Exception e)
            {
                this.LogError(e);
                return null;
            }
        }

        public string GetSerializedConfiguration(string applicationName)
        {
            var configurationFromDb = GetConfigurationFromDB(applicationName);
            if (configurationFromDb == null) return null;
            return AesEncryptor.Default.Decrypt(configurationFromDb.Config);
        }

        public List<string> GetConfigurationOtherThanShared()
        {
            // Decrypts every row whose ApplicationName is not the shared one, in the order the
            // repository returns them.
            return _sharedUnitOfWork.ConfigurationRepository.Get(x => x.ApplicationName != ApplicationNames.Shared).Select(x => AesEncryptor.Default.Decrypt(x.Config)).ToList();
        }

        public void CreateOrUpdateConfiguration(string serializedConfiguration, string applicationName, DateTime currentServerDate, bool canUpdate = true)
        {
            var encryptedConfiguration = AesEncryptor.Default.Encrypt(serializedConfiguration);
            // Tracking is requested here because the row may be changed and passed to Update
            // below; the read-only lookups use the untracked default.
            var configurationFromDb = GetConfigurationFromDB(applicationName, true);
            
            if (configurationFromDb != null)
            {
                // With canUpdate false an existing row is kept as is, so callers can seed a value
                // only when no row exists yet.
                if (!canUpdate)
                {
                    return;
                }
                UpdateConfiguration(configurationFromDb, encryptedConfiguration);
            }
            else
            {
                // currentServerDate only reaches the constructor of a new row; an update changes
                // Config alone.
                CreateConfiguration(applicationName, encryptedConfiguration, currentServerDate);
            }
        }
        private Ixnoria.Common.DAL.Models.Shared.Configuration GetConfigurationFromDB(string applicationName, bool tracking = false)
        {
            return _sharedUnitOfWork.ConfigurationRepository.Get(x => x.ApplicationName == applicationName, tracking: tracking).FirstOrDefault();
        }

        private void UpdateConfiguration(Ixnoria.Common.DAL.Models.Shared.Configuration configuration, string encryptedConfiguration)
        {
            configuration.Config = encryptedConfiguration;
            _sharedUnitOfWork.ConfigurationRepository.Update(configuration);
            _sharedUnitOfWork.Save();
        }

        private void CreateConfiguration(string applicationName, string encryptedConfiguration, DateTime currentServerDate)
        {
            var configuration = new Ixnoria.Common.DAL.Models.Shared.Configuration(applicationName, encryptedConfiguration, currentServerDate);
            _sharedUnitOfWork.ConfigurationRepository.Insert(configuration);
            _sharedUnitOfWork.Save();
        }
    }
}
