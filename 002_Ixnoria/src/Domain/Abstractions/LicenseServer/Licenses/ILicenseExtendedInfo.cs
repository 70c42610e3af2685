/*
 * Full license entity keyed by Guid, with an extra integer ID_INT, links to its organization and
 * software, and a history whose entries hold earlier ILicenseRestrictions values.
 */
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Domain.Abstractions.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Organizations;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using System;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

public interface ILicenseExtendedInfo : ILicenseInfo, ILicenseRestrictions, IEntity<Guid>, IIdentifiable<Guid>, IHavingHistory<ILicenseRestrictions>
{
    IOrganizationExtendedInfo Organization { get; }
    ISoftwareExtendedInfo Software { get; }

    int ID_INT { get; }
}
