using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Common
{
    /// <summary>
    /// Sends alerts and raises AlertSent afterwards, passing the type and extra info.
    /// </summary>
    public interface IAlertSender
    {
        /// <summary>
        /// Event raised when alert was sent
        /// </summary>
        event Func<(AlertType type, string additionalInfo), Task> AlertSent;

        /// <summary>
        /// Sends an alert to app server. Alert type must have the name the same as Alert.FileNAme.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="additionalInfo"></param>
        /// <returns></returns>
        Task SendAlertAsync(AlertType type, string additionalInfo);
    }
}
