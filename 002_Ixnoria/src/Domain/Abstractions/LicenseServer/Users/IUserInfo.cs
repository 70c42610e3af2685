/*
 * Read-only user details. Roles is an IReadOnlyCollection, so this interface gives callers no way
 * to change a user's roles.
 */
using ExtendedOrganizationGuidId = System.Guid;
using System.Collections.Generic;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Users;

public interface IUserInfo
{
    string UserName { get; }
    string Email { get; }
    string FirstName { get; }
    string LastName { get; }
    IReadOnlyCollection<EUserRole> Roles { get; }
}
