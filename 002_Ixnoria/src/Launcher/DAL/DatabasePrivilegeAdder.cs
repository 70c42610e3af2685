/*
 * Gives the application login access to one database. On SQL Server it creates a database user for
 * the login and adds that user to fixed roles. On PostgreSQL it grants a predefined role,
 * per-schema rights on each non-public schema, or ownership of the database. The constructor
 * points the connection data at the target database, which ChangeDbOwnerPostgreSQL and the
 * duplicate-user warning then read. Each public method runs private callbacks through the
 * inherited ExecuteCommand, and every callback logs its exception and returns false instead of
 * throwing.
 */
namespace Ixnoria.Launcher.DAL;
using Ixnoria.Common.DAL;
using Ixnoria.Common.Errors;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;

using Microsoft.Data.SqlClient;

using System;
using System.Collections.Generic;
using System.Data.Common;

using static Errors.ErrorTemplates;

internal class DatabasePrivilegeAdder : DbBase
{
    /// <summary>
    /// Database user name used on SQL Server; the PostgreSQL statements grant to _login instead.
    /// </summary>
    private string _user;
    private string _login;

    public DatabasePrivilegeAdder(IConnectionStringData connectionStringData, string login, string user, string database) : base(connectionStringData)
    { 
        _user = user;
        _login = login;

        // This writes to the object the caller passed in, not to a copy, so anything else holding
        // that object also sees the new database name.
        connectionStringData.Database = database;
    }

    /// <summary>
    /// On SQL Server there is nothing to grant here, so the method reports success without
    /// contacting the server.
    /// </summary>
    public bool AddPrivilegesToReadServerRoles()
    {
        if (!_connectionStringData.IsPostgres)
        { 
            return true;
        }
        return ExecuteCommand(GranPrivilegesToReadServerRolesPostgreSQL);
    }

    private bool GranPrivilegesToReadServerRolesPostgreSQL(DbCommand command)
    {
        try
        {
            // pg_read_all_settings is a PostgreSQL predefined role that lets the login read every
            // configuration setting.
            command.CommandText = string.Format("GRANT pg_read_all_settings TO {0};", QuotePostgreSQLIdentifier(_login));
            command.ExecuteNonQuery();
        }
        catch (Exception exception)
        {
            this.LogError(exception, "GranPrivilegesToReadServerRoles", ErrorIdentification.DatabasePrivilegeAdder);
            return false;
        }

        return true;
    }

    /// <summary>
    /// On PostgreSQL each schema gets its own ExecuteCommand call, and the loop continues after a
    /// failure so that one schema does not stop the grants on the rest; an empty schema list
    /// returns true.
    /// </summary>
    public bool AddReadWritePrivilege()
    {
        if (_connectionStringData.IsPostgres)
        {
            DatabasePrivilegeChecker checker = new(_connectionStringData, _login, _user);
            List<string> schemas = checker.GetNonPublicSchemasPostgreSQL();
            bool isSuccess = true;

            foreach (string schema in schemas)
            {
                if (ExecuteCommand(command => !AddMinimalGrantsPostgreSQL(command, schema)))
                {
                    isSuccess = false;
                }
            }

            return isSuccess;
        }

        // The user must exist before role membership can be added, so a failed create, including
        // the already-exists case, stops here.
        if (!ExecuteCommand(CreateUserMSSQL))
        {
            return false;
        }
        return ExecuteCommand(AddDataReaderWriterMSSQLRole);
    }

    private bool CreateUserMSSQL(DbCommand command)
    {
        try
        {
            command.CommandText = string.Format("CREATE USER {1} FOR LOGIN {0} WITH DEFAULT_SCHEMA=[dbo];", QuoteMSSQLIdentifier(_login), QuoteMSSQLIdentifier(_user));
            command.ExecuteNonQuery();
        }
        catch (SqlException sqlException)
        {
            // Error 15063 means the login already has a user in this database; it is logged as a
            // warning rather than an error, but the method still returns false.
            if (sqlException.Number == 15063)
            {
                this.LogWarning(
                    "Ixnoria user already exists in database "
                    + _connectionStringData.Database
                    + "; This can occur in databases that previously had this user configured, "
                    + "different Ixnoria identities were used and databses were not updated regardless.",
                    "CreateUserMSSQL",
                    ErrorIdentification.DatabasePrivilegeAdder);
                return false;
            }
            this.LogError(sqlException, "CreateUserMSSQL", ErrorIdentification.DatabasePrivilegeAdder);
            return false;
        }
        catch (Exception exception)
        {
            this.LogError(exception, "CreateUserMSSQL", ErrorIdentification.DatabasePrivilegeAdder);
            return false;
        }

        return true;
    }

    /// <summary>
    /// PostgreSQL makes the login the owner and then also runs the per-schema grants; SQL Server
    /// instead creates the user and adds it to db_owner.
    /// </summary>
    public bool ChangeDbOwner()
    {
        if (_connectionStringData.IsPostgres)
        {
            if (!ExecuteCommand(ChangeDbOwnerPostgreSQL))
            {
                return false;
            }

            return AddReadWritePrivilege();
        }
        if (!ExecuteCommand(CreateUserMSSQL))
        {
            return false;
        }
        return ExecuteCommand(AddDbOwnerMSSQLRole);
    }

    private bool AddDataReaderWriterMSSQLRole(DbCommand command)
    {
        try
        {
            // The writer role is added before the reader role; if the reader step fails, the user
            // keeps write membership because nothing is rolled back.
            command.CommandText = string.Format("ALTER ROLE [db_datawriter] ADD MEMBER {0};", QuoteMSSQLIdentifier(_user));
            command.ExecuteNonQuery();

            command.CommandText = string.Format("ALTER ROLE [db_datareader] ADD MEMBER {0};", QuoteMSSQLIdentifier(_user));
            command.ExecuteNonQuery();
        }
        catch (Exception exception)
        {
            this.LogError(exception, "AddDataReaderWriterMSSQLRole", ErrorIdentification.DatabasePrivilegeAdder);
            return false;
        }

        return true;
    }

    private bool AddMinimalGrantsPostgreSQL(DbCommand command, string schema)
    {
        try
        {
            // The schema keeps its case, while the login and the owner are folded to lower case
            // like the other PostgreSQL identifiers.
            string quotedSchema = QuotePostgreSQLIdentifier(schema, false);
            string quotedLogin = QuotePostgreSQLIdentifier(_login);
            string quotedOwner = QuotePostgreSQLIdentifier(_connectionStringData.Login);

            // Usage on the schema comes first because the table and sequence grants cannot be used
            // without it.
            command.CommandText = string.Format("GRANT USAGE ON SCHEMA {0} TO {1};", quotedSchema, quotedLogin);
            command.ExecuteNonQuery();
            command.CommandText = string.Format("GRANT SELECT, INSERT, UPDATE, DELETE ON ALL TABLES IN SCHEMA {0} TO {1};", quotedSchema, quotedLogin);
            command.ExecuteNonQuery();
            // Default privileges for the connection's login cover tables that login creates later,
            // whereas the previous grant covers only the tables that exist now.
            command.CommandText = string.Format("ALTER default privileges FOR USER {0} IN SCHEMA {1} GRANT SELECT, INSERT, UPDATE, DELETE ON TABLES TO {2};", quotedOwner, quotedSchema, quotedLogin);
            command.ExecuteNonQuery();

            // Usage on sequences lets the login call nextval on them, for example on those behind
            // serial columns.
            command.CommandText = string.Format("GRANT USAGE ON ALL SEQUENCES IN SCHEMA {0} TO {1};", quotedSchema, quotedLogin);
            command.ExecuteNonQuery();
            command.CommandText = string.Format("ALTER default privileges FOR USER {0} IN SCHEMA {1} GRANT USAGE ON sequences TO {2};", quotedOwner, quotedSchema, quotedLogin);
            command.ExecuteNonQuery();
        }
        catch (Exception exception)
        {
            this.LogError(exception, "AddDataReaderWriterPostgreSQLRole", ErrorIdentification.DatabasePrivilegeAdder);
            return false;
        }

        return true;
    }

    private bool AddDbOwnerMSSQLRole(DbCommand command)
    {
        try
        {
            command.CommandText = string.Format("ALTER ROLE [db_owner] ADD MEMBER {0};", QuoteMSSQLIdentifier(_user));
            command.ExecuteNonQuery();
        }
        catch (Exception exception)
        {
            this.LogError(exception, "AddDbOwnerMSSQLRole", ErrorIdentification.DatabasePrivilegeAdder);
            return false;
        }

        return true;
    }

    private bool ChangeDbOwnerPostgreSQL(DbCommand command)
    {
        try
        {
            // The database name is the one the constructor stored; the new owner is the
            // lower-cased login.
            command.CommandText = string.Format("ALTER DATABASE {0} OWNER TO {1};", QuotePostgreSQLIdentifier(_connectionStringData.Database), QuotePostgreSQLIdentifier(_login));
            command.ExecuteNonQuery();
        }
        catch (Exception exception)
        {
            this.LogError(exception, "ChangeDbOwnerPostgreSQL", ErrorIdentification.DatabasePrivilegeAdder);
            return false;
        }

        return true;
    }

    private static string QuoteMSSQLIdentifier(string? name)
    {
        return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
    }

    /// <summary>
    /// When foldToLowerCase is false the name keeps its case. Either way, embedded double quotes
    /// are doubled, so a"B unfolded becomes "a""B".
    /// </summary>
    private static string QuotePostgreSQLIdentifier(string? name, bool foldToLowerCase = true)
    {
        string identifier = name ?? string.Empty;
        if (foldToLowerCase)
        {
            identifier = identifier.ToLowerInvariant();
        }
        return "\"" + identifier.Replace("\"", "\"\"") + "\"";
    }
}
