using Ixnoria.Common.Configuration;
using Ixnoria.Utils.Encryption;
using Ixnoria.Utils.Serialization;
using System.Text;

namespace Ixnoria.Launcher.Common.Configuration
{
    /// <summary>
    /// The configuration of a fresh install, encrypted as Config.txt is: empty settings, which the
    /// first run fills in.
    /// </summary>
    internal static class ConfigurationFile
    {
        internal static string Initial_config => AesEncryptor.Default.Encrypt(Encoding.UTF8.GetString(
            XmlSerialization.Default.Serialize(new LauncherSettings()
            {
                LauncherPath = new ApplicationPath(),
                Directories = new XMLDictionary(),
                InstanceIdentifier = "",
                IxnoriaDatabaseConfiguration = new DatabaseConfiguration()
            })));
    }
}
