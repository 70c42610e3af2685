/*
 * Raises LicenseReceived with a LicenseDto.
 */
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.WebServers.Models.LicenseServer.Dto;
using System;

namespace Ixnoria.Launcher.Core.Applications;

public interface ILicenseListener
{
    event Action<LicenseDto> LicenseReceived;
}
