/*
 * Checks whether a database login holds the server-level roles needed to create logins, to grant
 * rights on every database, or to create databases, on either PostgreSQL or SQL Server. The
 * constructor fixes which login is checked. Each public check branches on IsPostgres, passes one
 * of the two private readers to the base class's ExecuteCommand, and combines the flags of the
 * returned role object. The PostgreSQL reader yields boolean attributes or null, while the SQL
 * Server reader collects role names that the nested class tests by name. Every check runs a fresh
 * query, because nothing is cached between calls.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Security.Principal;

namespace Ixnoria.Launcher.DAL;

internal class ServerPrivilegeChecker : Common.DAL.DbBase
{
    private readonly string _login;

    /// <summary>
    /// An explicit login wins. Otherwise a trusted connection checks the current Windows account
    /// name, and any other connection checks the login from its connection data.
    /// </summary>
    public ServerPrivilegeChecker(IConnectionStringData connectionStringData, string? login = null) : base(connectionStringData)
    {
        string loginToCheck = connectionStringData.TrustedConnection ? WindowsIdentity.GetCurrent().Name : connectionStringData.Login;
        _login = login ?? loginToCheck;
    }

    /// <summary>
    /// PostgreSQL needs superuser or the create-role attribute. SQL Server needs sysadmin, or
    /// securityadmin together with dbcreator, so securityadmin alone gives false.
    /// </summary>
    public bool CanCreateIxnoriaLogin()
    {
        if (_connectionStringData.IsPostgres)
        {
            var roles = ExecuteCommand(ReadPostgreSQLServerRoles);

            return roles is not null && (roles.RoleSuper || roles.RoleCreatRole);
        }
        else
        {
            var roles = ExecuteCommand(ReadMSSQLServerRoles);

            return roles is not null && (roles.IsSysAdmin || (roles.IsSecurityAdmin && roles.IsDbCreator));
        }
    }

    /// <summary>
    /// Only superuser on PostgreSQL or sysadmin on SQL Server qualifies, so create-role or
    /// dbcreator alone gives false here.
    /// </summary>
    public bool CanAddPrivilageOnEveryDatabase()
    {
        if (_connectionStringData.IsPostgres)
        {
            var roles = ExecuteCommand(ReadPostgreSQLServerRoles);

            return roles is not null && roles.RoleSuper;
        }
        else
        {
            var roles = ExecuteCommand(ReadMSSQLServerRoles);

            return roles is not null && roles.IsSysAdmin;
        }
    }

    /// <summary>
    /// Superuser or the create-database attribute qualifies on PostgreSQL, and sysadmin or
    /// dbcreator qualifies on SQL Server.
    /// </summary>
    public bool CanCreateDatabase()
    {
        if (_connectionStringData.IsPostgres)
        {
            var roles = ExecuteCommand(ReadPostgreSQLServerRoles);

            return roles is not null && (roles.RoleSuper || roles.RoleCreateDB);
        }
        else
        {
            var roles = ExecuteCommand(ReadMSSQLServerRoles);

            return roles is not null && (roles.IsSysAdmin || roles.IsDbCreator);
        }
    }

    /// <summary>
    /// On SQL Server this returns false without querying. On PostgreSQL it is true only when the
    /// reader yields a role object, which needs at least one row for the login.
    /// </summary>
    public bool UserExistsPostgres()
    {
        return _connectionStringData.IsPostgres && ExecuteCommand(ReadPostgreSQLServerRoles) is not null;
    }

    private PostgresServerRoles? ReadPostgreSQLServerRoles(DbCommand command)
    {
        // This stays null unless a row is read, so an unknown login or a failed query yields null.
        PostgresServerRoles? roles = null;
        DbDataReader? dataReader = null;

        try
        {
            // Single quotes in the login are doubled before it is formatted into the query text,
            // so O'Brien becomes O''Brien.
            command.CommandText = string.Format(Scripts.POSTGRESQL_SELECT_LOGIN_ROLES, _login.Replace("'", "''"));
            dataReader = command.ExecuteReader();

            // Columns are read by the positions in DtbPostgresRolesArgOrder. Each row overwrites
            // the previous result, so with several rows only the last one counts.
            while (dataReader.Read())
            {
                bool roleSuper = dataReader.GetBoolean((int)Scripts.DtbPostgresRolesArgOrder.RolSuper);
                bool roleInherit = dataReader.GetBoolean((int)Scripts.DtbPostgresRolesArgOrder.RolInherit);
                bool roleCreatRole = dataReader.GetBoolean((int)Scripts.DtbPostgresRolesArgOrder.RolCreatRole);
                bool roleCreateDB = dataReader.GetBoolean((int)Scripts.DtbPostgresRolesArgOrder.RolCreDB);
                bool roleCanLogin = dataReader.GetBoolean((int)Scripts.DtbPostgresRolesArgOrder.RolCanLogin);
                bool roleReplication = dataReader.GetBoolean((int)Scripts.DtbPostgresRolesArgOrder.RolReplication);
                roles = new PostgresServerRoles(roleSuper, roleInherit, roleCreatRole, roleCreateDB, roleCanLogin, roleReplication);
            }
        }
        catch (Exception ex)
        {
            // The error is logged rather than thrown, so callers get null or whatever row was read
            // before the failure.
            LogError(ex, $"Wystąpił błąd przy sprawdzaniu uprawnień użytkownika na serwerze.");
        }
        finally
        {
            // The reader is closed on both the success and the exception paths, so an open reader
            // is not left behind.
            if (dataReader is not null)
            {
                if (!dataReader.IsClosed)
                    dataReader.Close();
            }
        }

        return roles;
    }

    private MSSQLServerRoles? ReadMSSQLServerRoles(DbCommand command)
    {
        // The list starts empty, so an empty or failed query still produces a role object whose
        // flags are all false.
        List<string> roles = new();
        DbDataReader? dataReader = null;

        try
        {
            command.CommandText = string.Format(Scripts.SQL_SERVER_SELECT_LOGIN_SERVER_ROLES, _login.Replace("'", "''"));
            dataReader = command.ExecuteReader();

            while (dataReader.Read())
            {
                // Only the first column, the role name, is read from each row.
                string roleName = dataReader.GetString(0);
                roles.Add(roleName);
            }
        }
        catch (Exception ex)
        {
            LogError(ex, $"Wystąpił błąd przy sprawdzaniu uprawnień użytkownika na serwerze.");
        }
        finally
        {
            if (dataReader is not null)
            {
                if (!dataReader.IsClosed)
                    dataReader.Close();
            }
        }

        return new MSSQLServerRoles(roles);
    }

    /// <summary>
    /// Holds the six role attributes read from one PostgreSQL row.
    /// </summary>
    internal class PostgresServerRoles
    {
        public bool RoleSuper { get; set; } = false;
        public bool RoleInherit { get; set; } = false;
        public bool RoleCreatRole { get; set; } = false;
        public bool RoleCreateDB { get; set; } = false;
        public bool RoleCanLogin { get; set; } = false;
        public bool RoleReplication { get; set; } = false;

        public PostgresServerRoles(bool roleSuper, bool roleInherit, bool roleCreatRole, bool roleCreateDB, bool roleCanLogin, bool roleReplication)
        {
            RoleSuper = roleSuper;
            RoleInherit = roleInherit;
            RoleCreatRole = roleCreatRole;
            RoleCreateDB = roleCreateDB;
            RoleCanLogin = roleCanLogin;
            RoleReplication = roleReplication;
        }
    }

    /// <summary>
    /// Each flag is recomputed on every access by a case-sensitive, ordinal search of the name
    /// list, so a role returned as SysAdmin would not match.
    /// </summary>
    internal class MSSQLServerRoles
    {

        public bool IsSysAdmin => _roles.Contains("sysadmin");
        public bool IsServerAdmin => _roles.Contains("serveradmin");
        public bool IsSecurityAdmin => _roles.Contains("securityadmin");
        public bool IsProcessAdmin => _roles.Contains("processadmin");
        public bool IsSetupAdmin => _roles.Contains("setupadmin");
        public bool IsBulkAdmin => _roles.Contains("bulkadmin");
        public bool IsDiskAdmin => _roles.Contains("diskadmin");
        public bool IsDbCreator => _roles.Contains("dbcreator");

        private readonly List<string> _roles;

        /// <summary>
        /// The object keeps the caller's list rather than a copy, so later changes to that list
        /// change the flags.
        /// </summary>
        public MSSQLServerRoles(List<string> roles)
        {
            _roles = new List<string>();
            _roles = roles;
        }
    }
}
