/*
 * Brings an application's configuration from the configuration API into the local shared database.
 * PrepareConfigurationAsync fetches the server copy and decrypts its passwords. It merges that
 * copy, and any stored row, with the API defaults and the shared configuration. It then inserts a
 * new row or updates the stored one, keeping the server copy only when its creation time is later.
 * All reads and writes go through one shared unit of work, and nothing persists until Save runs at
 * the end of each path.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.API;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Client.Configuration;
using Ixnoria.Utils.Encryption;
using System;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Ixnoria.Common.DAL.Models.Shared;

namespace Ixnoria.Launcher.Core.Configuration
{
    public class ConfigurationPreparer : IConfigurationPreparer, ILoggable
    {
        private readonly IConfigurationAPI _configurationAPI;
        private readonly ISharedUnitOfWork _sharedUnitOfWork;
        private readonly ConfigurationDbManager _configurationDbManager;
        private readonly IEncryptionKeyHandler _encryptionKeyHandler;

        public ConfigurationPreparer(ISharedUnitOfWork sharedUnitOfWork,
            IConfigurationAPI configurationAPI,
            IEncryptionKeyHandler encryptionKeyHandler)
        {
            _configurationAPI = configurationAPI;
            _sharedUnitOfWork = sharedUnitOfWork;
            // The manager is built over the same unit of work, so the shared configuration it
            // reads comes from the context that is later saved.
            _configurationDbManager = new ConfigurationDbManager(_sharedUnitOfWork);
            _encryptionKeyHandler = encryptionKeyHandler;
        }

        public async Task PrepareConfigurationAsync(string applicationName, string installedVersion, DateTime currentServerDate)
        {
            var apiServerResponse = await _configurationAPI.GetConfigurationAsync(applicationName, installedVersion);
            // The null-conditional lets this log run before the null check below.
            this.Log($"Raw config from cbp: {apiServerResponse?.Settings}");

            if (apiServerResponse == null)
            {
                this.Log($"No configuration for {applicationName} found in API");
                return;
            }

            var encryptionKey = await _encryptionKeyHandler.GetKey();
            // If Settings is null after this step, the code below treats it as a decoding failure
            // and keeps the stored configuration.
            apiServerResponse.Settings = PasswordsEncrypter.GetConfigurationWithDecryptedPasswords(apiServerResponse.Settings, encryptionKey);
            var serializedSharedConfiguration = _configurationDbManager.GetSerializedSharedConfiguration();

            // A row the context already tracks is detached before it is read again below;
            // DetachConfig leaves the launcher's own row attached.
            if (IsConfigTracked(applicationName))
            {
                DetachConfig(applicationName);
            }

            var dbConfiguration = GetDbConfiguration(applicationName);

            if (dbConfiguration != null)
            {
                this.Log($"Current config from local db: {dbConfiguration.Config}");
            }

            var tempConfigToSave = MergeConfigurationWithEncryption(apiServerResponse.Settings, apiServerResponse.DefaultSettings, serializedSharedConfiguration);

            // On the first run for this application, the merged server configuration is inserted
            // with the server date and saved at once.
            if (dbConfiguration == null)
            {
                InsertConfiguration(apiServerResponse.ApplicationName, tempConfigToSave, currentServerDate);
                _sharedUnitOfWork.Save();
                return;
            }

            var dbConfigToSave = MergeConfigurationWithEncryption(dbConfiguration.Config, apiServerResponse.DefaultSettings, serializedSharedConfiguration);

            // Because the stored configuration is copied here, the comparison below then sees two
            // equal strings.
            if (apiServerResponse.Settings == null)
            {
                this.LogError("Error while decoding configuration. Setting cached configuration.");
                tempConfigToSave = dbConfigToSave;
            }

            // This only logs the difference; the time comparison below decides which copy is
            // saved.
            if (dbConfigToSave != tempConfigToSave)
            {
                this.LogError($"Configs are not the same! Configuration from SPO/CBP: {dbConfigToSave}, Configuration from API: {tempConfigToSave}");
            }

            // On a UTC+0 machine, a server time of 10:00 against a stored 09:00 picks the server
            // copy, and a null server time picks the stored copy.
            var configToSave = IsServerTimeMoreRecent(apiServerResponse.CreationTime, dbConfiguration.CreationTime) ? tempConfigToSave : dbConfigToSave;

            UpdateConfiguration(configToSave, dbConfiguration, currentServerDate);

            _sharedUnitOfWork.Save();
        }

        /// <summary>
        /// The server time is treated as local machine time and converted to UTC, while the stored
        /// time is compared as it is. On a UTC+2 machine a server time of 12:00 becomes 10:00 UTC,
        /// and equal times return false.
        /// </summary>
        private bool IsServerTimeMoreRecent(DateTime? serverTime, DateTime dbTime)
        {
            if (!serverTime.HasValue)
            {
                this.LogWarning($"Server time is not available. DB time will be used.");
                return false;
            }

            var serverTimeUtc = DateTime.SpecifyKind(serverTime.Value, DateTimeKind.Local).ToUniversalTime();
            this.Log($"Current date on server: {serverTime}. UTC: {serverTimeUtc}");

            return serverTimeUtc > dbTime;
        }

        private void DetachConfig(string applicationName)
        {
            // The comparison ignores case, so "Launcher" is also never detached.
            if (applicationName.ToLower() == "launcher")
            {
                return;
            }

            _sharedUnitOfWork.ConfigurationRepository.Detach(GetDbConfiguration(applicationName));
        }

        /// <summary>
        /// Returns false when no row exists; otherwise it asks the repository whether the context
        /// tracks that row.
        /// </summary>
        private bool IsConfigTracked(string applicationName)
        {
            var dbConfiguration = GetDbConfiguration(applicationName);
            if (dbConfiguration == null)
            {
                return false;
            }

            return _sharedUnitOfWork.ConfigurationRepository.CheckEntityIsTracked(dbConfiguration);
        }

        private string MergeConfigurationWithEncryption(string settings, string defaultSettings, string sharedConfiguration)
        {
            // Null inputs become empty strings before decryption, and the shared configuration
            // goes to the merger undecrypted.
            var decryptedSettings = AesEncryptor.Default.Decrypt(settings ?? "");
            var decryptedDefaultSettings = AesEncryptor.Default.Decrypt(defaultSettings ?? "");

            var mergedConfiguration = ConfigurationMerger.MergeConfigurations(decryptedSettings, decryptedDefaultSettings, sharedConfiguration);

            return AesEncryptor.Default.Encrypt(mergedConfiguration);
        }

        /// <summary>
        /// The type is qualified from global:: because inside this namespace a bare Configuration
        /// would bind to the namespace. The method returns the first row with a matching name, or
        /// null.
        /// </summary>
        private global::Ixnoria.Common.DAL.Models.Shared.Configuration GetDbConfiguration(string applicationName)
        {
            return _sharedUnitOfWork.ConfigurationRepository.Get(x => x.ApplicationName == applicationName).FirstOrDefault();
        }

        private void UpdateConfiguration(string configuration, global::Ixnoria.Common.DAL.Models.Shared.Configuration dbConfiguration, DateTime currentServerDate)
        {
            // This stamp is what IsServerTimeMoreRecent compares against on the next run; the
            // caller must call Save.
            dbConfiguration.CreationTime = currentServerDate;
            dbConfiguration.Config = configuration;
            _sharedUnitOfWork.ConfigurationRepository.Update(dbConfiguration);
        }
        /// <summary>
        /// This only adds the row to the unit of work; the caller must call Save.
        /// </summary>
        private void InsertConfiguration(string applicationName, string configuration, DateTime currentServerDate)
        {
            _sharedUnitOfWork.ConfigurationRepository.Insert(new global::Ixnoria.Common.DAL.Models.Shared.Configuration(applicationName, configuration, currentServerDate));
        }
    }
}
