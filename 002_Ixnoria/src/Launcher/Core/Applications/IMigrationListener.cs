using Ixnoria.Launcher.API.WebSocket;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.WebServers.Models.ApplicationServer;
using System;
using Ixnoria.Launcher.Configuration;

namespace Ixnoria.Launcher.Core.Applications;

/// <summary>
/// Raised when a migration is detected.
/// </summary>
public interface IMigrationListener
{
    event Action<MigrationViewModel> MigrationDetected;
}
