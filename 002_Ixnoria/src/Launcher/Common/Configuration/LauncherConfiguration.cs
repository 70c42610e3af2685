/*
 * Loads, holds and saves the launcher settings, which are stored as encrypted XML in Config.txt in
 * the working directory. When the file exists, the constructor decrypts and deserializes it. An
 * empty file, or one that fails to decrypt, falls back to the initial configuration; with no file,
 * blank settings are built. SaveConfigurationToFile serializes and encrypts Settings and rewrites
 * the file, one save at a time. Setting DatabaseConfiguration raises DatabaseConfigurationChanged.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Log;
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Concurrent;
using Ixnoria.Utils;
using Ixnoria.Utils.Serialization;
using Ixnoria.Utils.Encryption;
using Ixnoria.Common.Configuration.Interfaces;
using System.Security.Cryptography;
using System.Threading;

namespace Ixnoria.Launcher.Common.Configuration
{
    public class LauncherConfiguration : ILoggable, ILauncherConfiguration, IDbConfiguration
    {
        private Semaphore _saveConfigurationSemaphore;
        public event Action DatabaseConfigurationChanged;

        private LauncherSettings _settings;
        public LauncherSettings Settings
        {
            get { return _settings; }
            set { _settings = value; }
        }

        public DatabaseConfiguration DatabaseConfiguration
        {
            get { return Settings.IxnoriaDatabaseConfiguration; }
            set
            {
                Settings.IxnoriaDatabaseConfiguration = value;
                // Raised only by this setter; changing fields of the returned object or replacing
                // Settings as a whole does not raise it.
                DatabaseConfigurationChanged?.Invoke();
            }
        }

        public LauncherConfiguration()
        {
            // Initial and maximum count of 1 make the semaphore act as a lock, so only one save
            // writes the file at a time.
            _saveConfigurationSemaphore = new Semaphore(1, 1);
            if(File.Exists("Config.txt"))
            {
                InitializeFromFile();
            }
            else
            {
                InitializeWithEmptyValues();
            }
        }

        public void SaveConfigurationToFile()
        {
            _saveConfigurationSemaphore.WaitOne();
            try
            {
                File.WriteAllText("Config.txt", EncryptConfiguration());
            }
            catch (Exception e)
            {
                // Failures are logged and not rethrown, so the caller gets no sign that the save
                // did not happen.
                this.LogError(e);
            }
            finally
            {
                // Releasing in finally keeps a failed write from leaving the semaphore held, which
                // would block every later save.
                _saveConfigurationSemaphore.Release();
            }
        }

        public string EncryptConfiguration()
        {
            byte[] XMLByteArray = XmlSerialization.Default.Serialize(_settings);
            // The XML bytes are turned into UTF-8 text before encryption; InitializeFromFile
            // reverses the same steps when it reads the file.
            return AesEncryptor.Default.Encrypt(Encoding.UTF8.GetString(XMLByteArray));
        }

        public string EncryptSimplifiedConfiguration()
        {
            byte[] XMLByteArray = XmlSerialization.Default.Serialize(_settings);
            // Element names match, so this round trip keeps only the fields that
            // SimplifiedLauncherSettings declares and drops the rest, such as Directories,
            // UserNameEnc and PasswordEnc.
            SimplifiedLauncherSettings simplifiedSettings = XmlSerialization.Default.Deserialize<SimplifiedLauncherSettings>(XMLByteArray);
            byte[] XMLByteArraySimplified = XmlSerialization.Default.Serialize(simplifiedSettings);
            return AesEncryptor.Default.Encrypt(Encoding.UTF8.GetString(XMLByteArraySimplified));
        }

        private void InitializeFromFile()
        {
            string encodedConfiguration = File.ReadAllText("Config.txt");
            if (string.IsNullOrEmpty(encodedConfiguration))
            {
                // An empty file is treated the same as the initial configuration.
                encodedConfiguration = ConfigurationFile.Initial_config;
            }
            string configuration = DecodeConfiguration(encodedConfiguration);
            byte[] byteArray = Encoding.UTF8.GetBytes(configuration);
            _settings = XmlSerialization.Default.Deserialize<LauncherSettings>(byteArray);
            // Members missing from the XML deserialize as null; these checks fill them in so later
            // code can use them without null tests.
            if (_settings.LauncherPath == null)
            {
                _settings.LauncherPath = new ApplicationPath();
            }

            if (_settings.Directories == null)
            {
                _settings.Directories = new XMLDictionary();
            }

            if (_settings.IxnoriaDatabaseConfiguration == null)
            {
                _settings.IxnoriaDatabaseConfiguration = new DatabaseConfiguration();
            }
        }

        private string DecodeConfiguration(string encodedConfiguration)
        {
            try
            {
                return AesEncryptor.Default.Decrypt(encodedConfiguration);
            }
            catch (Exception e)
            {
                this.LogError(e);
                // After a decryption failure the settings come from the initial configuration, and
                // the file on disk stays as it is until the next save.
                return AesEncryptor.Default.Decrypt(ConfigurationFile.Initial_config);
            }
        }

        private void InitializeWithEmptyValues()
        {
            _settings = new LauncherSettings()
            {
                LauncherPath = new ApplicationPath(),
                Directories = new XMLDictionary(),
                InstanceIdentifier = "",
                IxnoriaDatabaseConfiguration = new DatabaseConfiguration()
            };
        }
    }
}
