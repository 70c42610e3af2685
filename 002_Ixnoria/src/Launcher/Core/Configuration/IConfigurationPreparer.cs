using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Configuration;

/// <summary>
/// Fills a program's configuration using its name, installed version and the server's date.
/// </summary>
public interface IConfigurationPreparer
{
    /// <summary>
    /// Updates data with values from Launcher namespace.
    /// </summary>
    Task PrepareConfigurationAsync(string applicationName, string installedVersion, System.DateTime currentServerDate);
}
