/*
 * Holds the SQL text for PostgreSQL and SQL Server side by side: reading a login's role flags or
 * server roles, checking whether a login exists, renaming it, creating it and granting it the
 * right to create databases.
 */
namespace Ixnoria.Launcher.DAL;

/// <summary>
/// SQL run by ServerLoginHandler and ServerPrivilegeChecker; {0} is the login, {1} the password or
/// the new login name.
/// </summary>
internal static class Scripts
{
    /// <summary>
    /// Column order of POSTGRESQL_SELECT_LOGIN_ROLES.
    /// </summary>
    internal enum DtbPostgresRolesArgOrder
    {
        /// <summary>
        /// Members count from zero in the order of the SELECT list, so reordering either the
        /// columns or the members makes reads by index return the wrong flag.
        /// </summary>
        RolSuper = 0,
        RolInherit,
        RolCreatRole,
        RolCreDB,
        RolCanLogin,
        RolReplication
    }

    internal const string POSTGRESQL_SELECT_LOGIN_ROLES =
        "SELECT rolsuper, rolinherit, rolcreaterole, rolcreatedb, rolcanlogin, rolreplication FROM pg_catalog.pg_roles WHERE rolname = '{0}';";
    internal const string POSTGRESQL_CREATE_LOGIN = "CREATE ROLE \"{0}\" WITH LOGIN CREATEDB PASSWORD '{1}';";
    internal const string POSTGRESQL_ADD_DBCREATOR_ROLE_TO_LOGIN = "ALTER ROLE \"{0}\" CREATEDB;";

    internal const string SQL_SERVER_SELECT_LOGIN_SERVER_ROLES =
        "SELECT r.name FROM sys.server_role_members m JOIN sys.server_principals r ON r.principal_id = m.role_principal_id JOIN sys.server_principals l ON l.principal_id = m.member_principal_id WHERE l.name = N'{0}';";
    internal const string SQL_SERVER_SELECT_IF_LOGIN_EXISTS = "SELECT name FROM sys.server_principals WHERE name = @login;";
    internal const string SQL_SERVER_ALTER_LOGIN = "ALTER LOGIN [{0}] WITH NAME = [{1}];";
    internal const string SQL_SERVER_CREATE_LOGIN = "CREATE LOGIN [{0}] WITH PASSWORD = N'{1}', CHECK_POLICY = OFF;";
    internal const string SQL_SERVER_ADD_DBCREATOR_ROLE_TO_LOGIN = "ALTER SERVER ROLE [dbcreator] ADD MEMBER [{0}];";
}
