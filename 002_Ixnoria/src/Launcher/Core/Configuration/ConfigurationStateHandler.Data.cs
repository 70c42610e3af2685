using System.Linq;
using Ixnoria.Launcher.Models;

namespace Ixnoria.Launcher.Core.Configuration;

public partial class ConfigurationStateHandler
{
    /// <summary>
    /// One entry per stored setting state, read after the startup verification has updated them.
    /// </summary>
    private void InitializeConfigurationData()
    {
        _settings = _launcherUnitOfWork.ConfigurationStateRepository.Get()
            .Select(x => new ConfigurationData(x.Type, x.LastValue))
            .ToList();
    }
}
