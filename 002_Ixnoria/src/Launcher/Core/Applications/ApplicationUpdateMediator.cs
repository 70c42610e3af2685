/*
 * Relays version changes: internal callers pass the latest application model to VersionChanged,
 * which forwards it to any ApplicationVersionChanged subscribers.
 */
using Ixnoria.WebServers.Models.ApplicationServer;
using System;

namespace Ixnoria.Launcher.Core.Applications
{
    public class ApplicationUpdateMediator
    {
        public event Action<ApplicationLatestViewModel> ApplicationVersionChanged;

        internal void VersionChanged(ApplicationLatestViewModel lastestApplication)
        {
            ApplicationVersionChanged?.Invoke(lastestApplication);
        }
    }
}
