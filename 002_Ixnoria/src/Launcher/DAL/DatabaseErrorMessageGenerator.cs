/*
 * Turns the outcome of database initialization into a user-facing message built from fixed
 * templates. A login failure reason takes priority over a privilege failure, and an empty string
 * is returned when neither applies.
 */
namespace Ixnoria.Launcher.DAL;

using System.Collections.Generic;

using static Errors.InitializeDatabaseMessageTemplates;

public static class DatabaseErrorMessageGenerator
{
    /// <summary>
    /// Unpacks the result object and delegates to the overload below.
    /// </summary>
    public static string GenerateMessage(InitDbResult dbResult)
    {
        return GenerateMessage(
            dbResult.InitializeDatabaseResult,
            dbResult.CreateLoginResult,
            dbResult.FailDbNames);
    }

    public static string GenerateMessage(
        InitializeDatabaseResult result,
        CreateLoginResult createLoginResult,
        List<string> failDbNames)
    {
        if (result == InitializeDatabaseResult.FailedToCreateLogin)
        {
            // A login result not listed here falls out of the switch to the check below, and then
            // to the empty string.
            switch (createLoginResult)
            {
                case CreateLoginResult.FailedToCreate:
                    return FailedToCreateLoginMessageTemplate;
                case CreateLoginResult.FailedToAlter:
                    return FailedToAlterLoginMessageTemplate;
                case CreateLoginResult.UnknownIxnoriaPassword:
                    return UnknownIxnoriaPasswordMessageTemplate;
                case CreateLoginResult.FailedToAddServerRole:
                    return FailedToAddServerRoleMessageTemplate;
                case CreateLoginResult.InsufficientPermissions:
                    return InsufficientPermissionToAlterLoginMessageTemplate;
            }
        }
        if(result == InitializeDatabaseResult.InsufficientPrivilegesToAddDatabasePrivileges)
        {
            // Failed database names are joined with semicolons, so A and B give the template
            // followed by A;B; an empty list leaves the template on its own.
            return InsufficientPrivilegesToAddDatabasePrivilegesMessageTemplate + string.Join(";", failDbNames);
        }

        return "";
    }
}
