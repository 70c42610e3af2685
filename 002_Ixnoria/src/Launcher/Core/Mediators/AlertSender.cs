/*
 * Forwards alerts to whoever subscribes to AlertSent, awaiting the handler's task and logging any
 * exception so that a failing alert never reaches the caller.
 */
using Ixnoria.Launcher.Common;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;

using System;
using System.Threading.Tasks;
using Ixnoria.Launcher.Core.API;

namespace Ixnoria.Launcher.Core.Mediators
{
    public class AlertSender : IAlertSender, ILoggable
    {
        public event Func<(AlertType, string), Task> AlertSent;

        public async Task SendAlertAsync(AlertType type, string additionalInfo)
        {
            try
            {
                // With no subscribers the null invoke result becomes a completed task.
                await (AlertSent?.Invoke((type, additionalInfo)) ?? Task.CompletedTask);
            }
            catch (Exception e)
            {
                this.LogError(e);
            }
        }
    }
}
