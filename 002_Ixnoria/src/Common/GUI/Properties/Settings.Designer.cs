using System.Configuration;

namespace Ixnoria.Common.GUI.Properties;

internal sealed class Settings : ApplicationSettingsBase
{
    static Settings defaultInstance = ((Settings)(SettingsBase.Synchronized(new Settings())));
    public static Settings Default => defaultInstance;
}
