/*
 * Keeps a settings object of type T, which starts as a fresh new T(), and turns it to and from
 * text through the injected parser. DeserializeConfiguration only returns the parsed object and
 * leaves Settings unchanged, so a caller that wants the result stored must assign it.
 */
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Client.Parsers;
using Ixnoria.Utils.Encryption;
using System;
using System.ComponentModel;

namespace Ixnoria.Launcher.Client.Configuration
{
    public class Configuration<T> where T : new()
    {
        private IParser _parser;
        private T _settings;
        public T Settings
        {
            get => _settings;
            set => _settings = value;
        }

        public event Action<string> ConfigurationChanged;

        public Configuration(IParser parser)
        {
            Settings = new T();
            _parser = parser;
        }

        public T DeserializeConfiguration(string serializedConfiguration)
        {
           return _parser.Deserialize<T>(serializedConfiguration);
        }
        private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ConfigurationChanged?.Invoke(_parser.Serialize(Settings));
        }
        public string GetSerializedSettings()
        {
            return _parser.Serialize(Settings);
        }
    }
}
