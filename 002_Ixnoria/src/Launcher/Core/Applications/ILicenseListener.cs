using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.API.LicenseServer;
using Ixnoria.Launcher.Helpers;
using Ixnoria.Launcher.Windows.Windows10;
using Ixnoria.WebServers.Interface.Helpers;
using Ixnoria.WebServers.Models.LicenseServer.Dto;
using System;

namespace Ixnoria.Launcher.Core.Applications;

/// <summary>
/// Raised when a licence message is received.
/// </summary>
public interface ILicenseListener
{
    event Action<LicenseDto> LicenseReceived;
}
