/*
 * Defines marker attributes for user roles, with extension methods that test an EUserRole value
 * for them and parse a role name into an EUserRole.
 */
using Npgsql;
using System;
using System.Data.Common;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Users;

public class IxnoriaMemberAttribute : Attribute
{
}

public class SuperAdminAttribute : Attribute
{
}

public static class EUserRoleExtensions
{
    public static bool IsIxnoriaMember(this EUserRole role)
    {
        return role.HasAttribute<EUserRole, IxnoriaMemberAttribute>();
    }
    public static bool IsSuperAdmin(this EUserRole role)
    {
        return role.HasAttribute<EUserRole, SuperAdminAttribute>();
    }
    public static EUserRole? ToUserRole(this string role)
    {
        // An unparsable or null name returns null instead of throwing. Enum.TryParse also accepts
        // numeric strings and comma-separated names.
        if (!Enum.TryParse<EUserRole>(role, out var usrRole))
            return null;
        return usrRole;
    }
}
