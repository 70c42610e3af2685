/*
 * Loads and saves a window size configuration as XML in size_config.xml under the current
 * directory. One static lock guards reads and writes across all instances. A read that finds no
 * file or fails to parse logs a warning, falls back to a default instance and writes it back.
 */
using System;
using System.IO;
using Ixnoria.Common.Log;
using Ixnoria.Utils.Serialization;
namespace Ixnoria.Common.GUI.WindowSize;

public class SizeConfigService : ILoggable, ISizeConfigService
{
    private static readonly object LOCK = new object();
    private static readonly string PATH_CONFIG_FILE = Path.Combine(Environment.CurrentDirectory, "size_config.xml");

    public T GetConfig<T>() where T : SizeConfig, new()
    {
        lock (LOCK)
        {
            T config = null;
            try
            {
                if (File.Exists(PATH_CONFIG_FILE))
                    config = XmlSerialization.Default.Deserialize<T>(PATH_CONFIG_FILE);
            }
            catch (Exception e)
            {
                this.LogWarning(nameof(SizeConfigService), e, "Reading size configuration from " + PATH_CONFIG_FILE);
            }

            if (config == null)
            {
                config = new T();
                // SaveConfig takes the same lock again; C# locks are reentrant, so this does not
                // deadlock.
                SaveConfig(config);
            }

            return config;
        }
    }

    public SizeConfig GetConfig()
    {
        return GetConfig<SizeConfig>();
    }

    public void SaveConfig<T>(T config) where T : SizeConfig
    {
        lock (LOCK)
        {
            try
            {
                XmlSerialization.Default.Serialize(config, PATH_CONFIG_FILE);
            }
            catch (Exception e)
            {
                this.LogWarning(nameof(SizeConfigService), e, "Saving size configuration to " + PATH_CONFIG_FILE);
            }
        }
    }

    public void SaveConfig(SizeConfig config)
    {
        SaveConfig<SizeConfig>(config);
    }

    public void SaveConfig(double width, double height)
    {
        // SizeConfig is built with height first, then width.
        SaveConfig(new SizeConfig(height, width));
    }
}
