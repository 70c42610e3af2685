using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Client;
using System.Threading.Tasks;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Models;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.Launcher.Core.API;

namespace Ixnoria.Launcher.Core.Configuration
{
    /// <summary>
    /// Sends per-program and launcher configuration to the server.
    /// </summary>
    public interface IConfigurationSender
    {
        /// <summary>
        /// Sends configuration to ApplicationServer.
        /// </summary>
        /// <param name="applicationName"></param>
        /// <returns></returns>
        Task SendConfigurationAsync(string applicationName);

        /// <summary>
        /// Sends local configuration to APplicationServer.
        /// </summary>
        /// <returns></returns>
        Task SendLauncherConfigurationAsync();
    }
}
