/*
 * Joins a user's basic info with an int entity key and a history typed over IUserInfo. It adds
 * organization links in both Guid and int form.
 */
using ExtendedUserId = System.Int32;
using ExtendedUserGuidId = System.Guid;
using ExtendedOrganizationGuidId = System.Guid;
using Ixnoria.Domain.Abstractions.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Common;
using System;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Users;

public interface IUserExtendedInfo : IUserInfo, IEntity<ExtendedUserId>, IHavingHistory<IUserInfo>
{
    /// <summary>
    /// Id_old and OrganizationId are marked Obsolete, so the compiler warns wherever they are used.
    /// </summary>
    [Obsolete("ID jako GUID, do usunięcia")]
    ExtendedUserGuidId Id_old { get; set; }
    [Obsolete("ID jako GUID, do usunięcia")]
    ExtendedOrganizationGuidId OrganizationId { get; }
    /// <summary>
    /// The alias makes this an int. It differs from the Guid OrganizationId only by letter case,
    /// which C# treats as a separate member.
    /// </summary>
    ExtendedUserId OrganizationID { get; }
}
