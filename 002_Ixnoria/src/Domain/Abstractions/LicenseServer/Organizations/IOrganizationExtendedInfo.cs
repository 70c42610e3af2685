/*
 * Full organization entity keyed by Guid, with an integer ID_INT, its users, extended licenses
 * with usage data, and a history whose entries hold earlier IOrganizationInfo values.
 */
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Domain.Abstractions.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using System;
using System.Collections.Generic;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Organizations;

public interface IOrganizationExtendedInfo : IOrganizationInfo, ILicenseExtendedAggregate, ILicenseAggregate, ILicenseUsage, IEntity<Guid>, IIdentifiable<Guid>, IHavingHistory<IOrganizationInfo>
{
    IEnumerable<IUserExtendedInfo> Users { get; }

    int ID_INT { get; }
}
