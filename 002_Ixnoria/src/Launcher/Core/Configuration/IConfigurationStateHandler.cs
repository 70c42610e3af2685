using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Launcher.Core.Configuration
{
    /// <summary>
    /// Interface responsible for handling events from ConfigurationTool and storing confiuration states.
    /// </summary>
    public interface IConfigurationStateHandler
    {
        /// <summary>
        /// Invoked when configuration state changed.
        /// </summary>
        event Action ConfigurationStateChanged;

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <returns><c>true</c>, if all required configuration has been received, <c>false</c> otherwise.</returns>
        Task<bool> InitializeAsync();

        /// <summary>
        /// Gets the configuration data.
        /// </summary>
        /// <returns>List of configuration data.</returns>
        IEnumerable<ConfigurationData> GetConfigurationData(ApplicationData application);

        /// <summary>
        /// Check if application is configured.
        /// </summary>
        /// <param name="application"></param>
        /// <returns></returns>
        bool IsConfigured(ApplicationData application);

        /// <summary>
        /// Validates configuration values with specified enum values.
        /// </summary>
        /// <param name="application"></param>
        /// <param name="applicationName"></param>
        /// <returns></returns>
        Task<bool> ValidateConfigurationAsync(IEnumerable<SharedSettingEnum> application, string applicationName);
    }
}
