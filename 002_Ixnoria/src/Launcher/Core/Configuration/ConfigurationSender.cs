/*
 * Uploads configurations to the configuration API, tagged with this launcher's decrypted instance
 * identifier. One method reads an application's stored row from the shared database and encrypts
 * its passwords with the handler's key before sending. The other sends the launcher's own
 * simplified configuration under the fixed name "launcher".
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.API;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.Utils.Encryption;
using System;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;

namespace Ixnoria.Launcher.Core.Configuration
{
    public class ConfigurationSender : IConfigurationSender, ILoggable
    {
        private IConfigurationAPI _configurationAPI;
        private ISharedUnitOfWork _sharedUnitOfWork;
        private ILauncherConfiguration _configuration;
        private IEncryptionKeyHandler _encryptionKeyHandler;

        public ConfigurationSender(ISharedUnitOfWork sharedUnitOfWork,
            IConfigurationAPI configurationDownloader,
            ILauncherConfiguration configuration,
            IEncryptionKeyHandler encryptionKeyHandler)
        {
            _configurationAPI = configurationDownloader;
            _sharedUnitOfWork = sharedUnitOfWork;
            _configuration = configuration;
            _encryptionKeyHandler = encryptionKeyHandler;
        }


        public async Task SendConfigurationAsync(string applicationName)
        {
            // The method takes the first stored row for the name; if there is none, it logs an
            // error and sends nothing.
            var dbConfiguration = _sharedUnitOfWork.ConfigurationRepository.Get(x => x.ApplicationName == applicationName).FirstOrDefault();

            if (dbConfiguration == null)
            {
                this.LogError($"No Configuration with application name [{applicationName}] for sending");
                return;
            }
            var encryptionKey = await _encryptionKeyHandler.GetKey();
            // This is the counterpart of the password decryption in ConfigurationPreparer: the
            // stored Config goes out with its passwords encrypted under the handler's key.
            var configToSend = PasswordsEncrypter.GetConfigurationWithEncryptedPasswords(dbConfiguration.Config, encryptionKey);

            var request = new ConfigurationViewModel()
            {
                ApplicationName = dbConfiguration.ApplicationName,
                LauncherGUID = _configuration.Settings.DecryptedInstanceIdentifier,
                Settings = configToSend
            };

            await _configurationAPI.AddConfigurationAsync(request);
        }

        public async Task SendLauncherConfigurationAsync()
        {
            // The name matches the "launcher" that DetachConfig exempts, and the settings come
            // from the launcher configuration itself rather than from the database.
            var request = new ConfigurationViewModel()
            {
                ApplicationName = "launcher",
                LauncherGUID = _configuration.Settings.DecryptedInstanceIdentifier,
                Settings = _configuration.EncryptSimplifiedConfiguration(),
            };

            await _configurationAPI.AddConfigurationAsync(request);
        }
    }
}
