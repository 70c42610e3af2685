using System.Xml.Serialization;
using Ixnoria.Zusilla.Models.Settings;

namespace Ixnoria.Zusilla.Core.Infrastructure.Configuration
{
    /// <summary>
    /// Zusilla's settings, kept as XML in the machine's Ixnoria data folder (or the file given);
    /// a missing file gives empty settings until they are saved.
    /// </summary>
    internal class ConfigurationManager : IConfigurationManager
    {
        private readonly string _path;
        private ISettings _settings;

        public ConfigurationManager()
            : this(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Ixnoria", "Zusilla", "Settings.xml"))
        {
        }

        public ConfigurationManager(string path)
        {
            _path = path;
        }

        public ISettings Settings => _settings ?? GetSettings();

        public ISettings GetSettings()
        {
            if (!File.Exists(_path))
                return _settings = new Settings();

            using var stream = File.OpenRead(_path);
            return _settings = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
        }

        public void SaveSettings()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_path)!);
            using var stream = File.Create(_path);
            new XmlSerializer(typeof(Settings)).Serialize(stream, Settings);
        }
    }
}
