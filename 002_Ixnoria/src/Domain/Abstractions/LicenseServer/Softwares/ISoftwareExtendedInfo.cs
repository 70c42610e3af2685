/*
 * Extends the plain software info with an entity identity of type Guid, given through the
 * ExtendedSoftwareId alias, and with the licenses attached to that software.
 */
using ExtendedSoftwareId = System.Guid;
using System.Collections.Generic;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Domain.Abstractions.Common;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Softwares;

public interface ISoftwareExtendedInfo : ISoftwareInfo, IEntity<ExtendedSoftwareId>
{
    IEnumerable<ILicenseExtendedInfo> Licenses { get; }
}
