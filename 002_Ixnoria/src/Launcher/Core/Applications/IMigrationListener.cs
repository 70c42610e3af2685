/*
 * Raises MigrationDetected with a MigrationViewModel.
 */
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.WebServers.Models.ApplicationServer;
using System;

namespace Ixnoria.Launcher.Core.Applications;

public interface IMigrationListener
{
    event Action<MigrationViewModel> MigrationDetected;
}
