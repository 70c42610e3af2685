/*
 * Reads a configuration for an application name and installed version, and adds a configuration,
 * both asynchronously.
 */
using System.Threading.Tasks;
using Ixnoria.WebServers.Models.ApplicationServer;

namespace Ixnoria.Launcher.Core.API;

public interface IConfigurationAPI
{
    Task<ConfigurationViewModel> GetConfigurationAsync(string applicationName, string installedVersion);
    Task AddConfigurationAsync(ConfigurationViewModel configuration);
}
