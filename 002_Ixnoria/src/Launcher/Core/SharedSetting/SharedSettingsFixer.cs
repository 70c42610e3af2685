/*
 * When the shared-settings notifier reports that initialization has finished, this code repairs
 * the shared configuration stored in the database. If no shared configuration is stored, it saves
 * a freshly built default one. If the stored one already has an IMAP or SMTP password, it leaves
 * it alone. Otherwise it merges sections from the other stored configurations, saves the merged
 * result as the shared configuration, hands it to the notifier, raises FixedSharedSettings and
 * verifies the mail and OldIxnoria sections. Each of these follow-up steps catches and logs its
 * own exceptions, so one failure does not stop the next.
 */
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;
using Ixnoria.ConfigurationVerifier.Models;
using Ixnoria.Launcher.Client.Configuration;
using Ixnoria.Launcher.Client.Parsers;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.SharedSetting
{
    public class SharedSettingsFixer : ISimpleInitializable, ILoggable
    {
        private readonly ISharedSettingsHandler _sharedSettingsHandler;
        private readonly ISharedSettingsNotifier _sharedSettingsNotifier;
        private readonly ConfigurationDbManager _configurationDbManager;
        private readonly IServerTimeAPIManager _serverManager;

        public SharedSettingsFixer(ISharedSettingsHandler sharedSettingsHandler,
            ISharedSettingsNotifier sharedSettingsNotifier,
            ISharedUnitOfWork sharedUnitOfWork,
            IServerTimeAPIManager serverManager)
        {
            _sharedSettingsHandler = sharedSettingsHandler;
            _sharedSettingsNotifier = sharedSettingsNotifier;
            _serverManager = serverManager;
            // Subscribing here means the repair runs for each InitializedChanged raised after
            // construction. Notifications raised before this object exists are not seen.
            _sharedSettingsNotifier.InitializedChanged += SharedSettingsHandler_InitializedChanged;
            _configurationDbManager = new ConfigurationDbManager(sharedUnitOfWork);
        }

        public event Func<Task> FixedSharedSettings;

        private void SharedSettingsHandler_InitializedChanged(bool isInitialized)
        {
            // Exceptions are logged here and not passed back to the notifier that raised the
            // event.
            try
            {
                FixSharedConfiguration(isInitialized);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// Correct settings after update if SMTP password and EPU API password changed to encrypted value. Allow application to read synchronized SMTP configuration
        /// </summary>        
        private void FixSharedConfiguration(bool isInitialized)
        {
            // A notification with false does no work, so only a transition to the initialized
            // state triggers the repair.
            if (!isInitialized)
            {
                return;
            }

            var configurationFromDb = _configurationDbManager.GetSerializedSharedConfiguration();
            // The server time is read once and used as the save timestamp in both the default-save
            // path and the merge path.
            var dateTimeOfMigration = _serverManager.GetServerUtcDateTime();

            // With nothing stored yet, the default settings of a new Configuration are saved and
            // the method ends. No merging, event or verification happens on this path.
            if (configurationFromDb == null)
            {
                var toSave = new Configuration<SharedSettings>(new XmlParser());
                var serializedSettings = toSave.GetSerializedSettings();
                _configurationDbManager.CreateOrUpdateConfiguration(serializedSettings, ApplicationNames.Shared, dateTimeOfMigration);
                return;
            }

            var sharedConfiguration = new Configuration<SharedSettings>(new XmlParser());
            sharedConfiguration.Settings = sharedConfiguration.DeserializeConfiguration(configurationFromDb);

            // Either password being present is taken to mean the configuration is already
            // repaired. For example, an SMTP password with a null IMAP password still returns
            // here.
            if ((sharedConfiguration.Settings.ClientMail?.ImapSettings?.Password != null) || (sharedConfiguration.Settings.ClientMail?.SMTPSettings?.Password != null))
                return;

            var configurationsFromDb = _configurationDbManager.GetConfigurationOtherThanShared();
            var combinedConfiguration = new Configuration<SharedSettings>(new XmlParser());

            // Each section is copied whole from an item whose marker field is set, so a later item
            // overrides an earlier one. If two items both carry an EPU password, the last one
            // wins. Sections that no item supplies keep the defaults of combinedConfiguration.
            foreach (var configurationFromDbItem in configurationsFromDb)
            {
                var configuration = new Configuration<SharedSettings>(new XmlParser());
                configuration.Settings = configuration.DeserializeConfiguration(configurationFromDbItem);

                // For ClientMail, only the SMTP password counts as the marker, not the IMAP
                // password.
                if (configuration.Settings.ClientMail?.SMTPSettings?.Password != null)
                    combinedConfiguration.Settings.ClientMail = configuration.Settings.ClientMail;

                // These sections are dereferenced without null checks, so deserialization must
                // produce non-null EPU, Ognivo, database, common, OldIxnoria and
                // QualifiedSignature sections.
                if (configuration.Settings.EPU.Password != null)
                    combinedConfiguration.Settings.EPU = configuration.Settings.EPU;

                if (configuration.Settings.Ognivo.KodUczestnika != null)
                    combinedConfiguration.Settings.Ognivo = configuration.Settings.Ognivo;

                if (!String.IsNullOrWhiteSpace(configuration.Settings.ThirdPartyDatabaseConfiguration.Server))
                    combinedConfiguration.Settings.ThirdPartyDatabaseConfiguration = configuration.Settings.ThirdPartyDatabaseConfiguration;

                if (!String.IsNullOrWhiteSpace(configuration.Settings.ThirdPartyDatabaseSkanyConfiguration.Server))
                    combinedConfiguration.Settings.ThirdPartyDatabaseSkanyConfiguration = configuration.Settings.ThirdPartyDatabaseSkanyConfiguration;

                if (!String.IsNullOrWhiteSpace(configuration.Settings.ThirdPartyDatabaseSzablonyConfiguration.Server))
                    combinedConfiguration.Settings.ThirdPartyDatabaseSzablonyConfiguration = configuration.Settings.ThirdPartyDatabaseSzablonyConfiguration;

                if (configuration.Settings.CommonConfiguration.PismaIxnoriaPath != null)
                    combinedConfiguration.Settings.CommonConfiguration = configuration.Settings.CommonConfiguration;

                if (!String.IsNullOrWhiteSpace(configuration.Settings.OldIxnoria.Server))
                    combinedConfiguration.Settings.OldIxnoria = configuration.Settings.OldIxnoria;

                if (configuration.Settings.QualifiedSignature.CertificateSetting.CertificatePIN != null)
                    combinedConfiguration.Settings.QualifiedSignature = configuration.Settings.QualifiedSignature;
            }

            var serializedCombinedSettings = combinedConfiguration.GetSerializedSettings();
            // The merged result is stored as the shared configuration even when no item
            // contributed anything.
            _configurationDbManager.CreateOrUpdateConfiguration(serializedCombinedSettings, ApplicationNames.Shared, dateTimeOfMigration, true);

            // This is set before FixedSharedSettings fires, so a subscriber that reads the
            // notifier sees the merged settings.
            _sharedSettingsNotifier.SharedConfiguration = combinedConfiguration;

            try
            {
                // The Func<Task> is invoked without awaiting. Only exceptions thrown synchronously
                // by handlers are caught here, and with several handlers only the last handler's
                // task is returned.
                FixedSharedSettings?.Invoke();
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }

            try
            {
                // ClientMail and OldIxnoria are verified in separate try blocks, so a failed mail
                // check still lets the OldIxnoria check run.
                _sharedSettingsHandler.VerifySetting(Ixnoria.Common.Shared.Abstractions.Enums.SharedSettingEnum.ClientMail, combinedConfiguration.Settings.ClientMail,
                    new ConfigurationVerifyOptions(false, true, true, true));
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }

            try
            {
                _sharedSettingsHandler.VerifySetting(Ixnoria.Common.Shared.Abstractions.Enums.SharedSettingEnum.OldIxnoria, combinedConfiguration.Settings.OldIxnoria,
                    new ConfigurationVerifyOptions(false, true, true, true));
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }
    }
}
