/*
 * Decides whether a configured login and database user can own, or read and write, the database
 * named in the connection data, on either SQL Server or PostgreSQL. Each check builds SQL against
 * the server's catalog views and runs it through the inherited ExecuteCommand, which hands a
 * DbCommand to a private query method. IsDatabaseOwner and CanReadWrite are the entry points.
 * CanReadWrite first accepts server-wide rights from ServerPrivilegeChecker and falls back to the
 * database-level checks. On PostgreSQL, per-table grants are gathered into a nested model of
 * schema, table and privilege that answers whether every known table allows reading and writing.
 */
using Ixnoria.Common.DAL;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Ixnoria.Launcher.DAL
{
    public class DatabasePrivilegeChecker : DbBase
    {
        /// <summary>
        /// Database principal name matched against role membership in the SQL Server role query.
        /// </summary>
        private readonly string _databaseUser;
        /// <summary>
        /// Server login compared with the database owner on both engines, and used as the grantee
        /// in the PostgreSQL grant query.
        /// </summary>
        private readonly string _serverLogin;

        public DatabasePrivilegeChecker(IConnectionStringData connectionStringData, string serverLogin, string databaseUser) : base(connectionStringData)
        {
            _databaseUser = databaseUser;
            _serverLogin = serverLogin;
        }

        /// <summary>
        /// Checks the privileges of the connection's own login.
        /// </summary>
        public DatabasePrivilegeChecker(IConnectionStringData connectionStringData) : this(connectionStringData, connectionStringData.Login, connectionStringData.Login)
        {
        }

        /// <summary>
        /// On PostgreSQL only the owning role of the database counts. On SQL Server either
        /// membership of db_owner or the database being owned by the server login is enough.
        /// </summary>
        public bool IsDatabaseOwner()
        {
            if (_connectionStringData.IsPostgres)
            {
                bool isOwnerPostgreSQL = ExecuteCommand(CheckDatabaseOwnerPostgreSQL);
                return isOwnerPostgreSQL;
            }
                
            var roles = ExecuteCommand(CheckDatabaseRolesMSSQL);
            bool isDbOwner = roles?.IsDbOwner ?? false;
            bool isDbOwnedByUser = ExecuteCommand(command => CheckDatabaseOwnedByLogin(command, _connectionStringData.Database));
            bool result = isDbOwner || isDbOwnedByUser;
            return result;
        }

        /// <summary>
        /// On SQL Server the role query runs before the server-wide check, even when the
        /// server-wide check alone would return true. Holding both db_datareader and db_datawriter,
        /// or db_owner, is accepted. Otherwise ownership of the database by the login decides.
        /// </summary>
        public bool CanReadWrite()
        {
            if (_connectionStringData.IsPostgres)
            {
                if (new ServerPrivilegeChecker(_connectionStringData).CanAddPrivilageOnEveryDatabase() || IsDatabaseOwner())
                    return true;
                
                // Reached only without server-wide rights or ownership. A null result, which comes
                // from a database with no schemas at all, means false.
                var authorizationPostgreSQL = ExecuteCommand(CheckDatabaseRolesPostgreSQL);
                bool canReadWriteAllPostgreSQL = authorizationPostgreSQL?.CanReadWriteOnAllSchemas ?? false;
                return canReadWriteAllPostgreSQL;
            }
                
            var roles = ExecuteCommand(CheckDatabaseRolesMSSQL);
            if (!new ServerPrivilegeChecker(_connectionStringData).CanAddPrivilageOnEveryDatabase())
            {
                if (roles == null || (!roles.IsDbOwner && (!roles.IsDbDataWriter || !roles.IsDbDataReader)))
                    return ExecuteCommand(command => CheckDatabaseOwnedByLogin(command, _connectionStringData.Database));
            }
            return true;
        }

        /// <summary>
        /// Removes the three PostgreSQL system schemas and keeps every other schema, including
        /// "public". A null query result becomes an empty list.
        /// </summary>
        public List<string> GetNonPublicSchemasPostgreSQL()
        {
            var schemas = ExecuteCommand(GetSchemasPostgreSQL) ?? new List<string>();
            var result = schemas.Where(schema =>
            {
                return schema != "pg_catalog" && schema != "information_schema" && schema != "pg_toast";
            }).ToList();
            return result;
        }

        /// <summary>
        /// The command argument is not used. The method issues its own ExecuteCommand calls for the
        /// schema list and for each schema's tables and grants. When only system schemas exist, it
        /// returns an empty model, and that model reports true because zero of zero schemas pass.
        /// </summary>
        private PostgreSQLDatabasePrivileges CheckDatabaseRolesPostgreSQL(DbCommand command)
        {
            var schemas = ExecuteCommand(GetSchemasPostgreSQL);
            if (!schemas.Any())
                return null;

            PostgreSQLDatabasePrivileges privileges = new PostgreSQLDatabasePrivileges();
            foreach (var schema in schemas)
            {
                if (schema is "information_schema" or "pg_catalog" or "pg_toast")
                    continue;

                // Tables are fetched separately from the grants so that tables with no grant rows
                // still enter the model and make the check fail.
                var tables = ExecuteCommand<List<string>>(command => GetTablesPostgreSQL(command, schema));

                // The callee fills the same privileges instance it is given and returns it, so
                // grants accumulate across schemas.
                var schemaPrivileges = ExecuteCommand(command =>
                {
                    return CheckDatabaseRolesPostgreSQL(command, schema, privileges);
                });

                if(schemaPrivileges == null)
                {
                    this.LogError($"CheckDatabaseRolesPostgreSQL. SchemaPrivileges is null for Schema: {schema}");
                }
                else
                {
                    privileges = schemaPrivileges;
                }

                // For example, if schema s has tables a and b and the login holds SELECT, INSERT
                // and UPDATE only on a, then b is registered with no privileges, s fails, and
                // CanReadWriteOnAllSchemas is false.
                privileges.AddTables(schema, tables);
            }

            return privileges;
        }

        /// <summary>
        /// Finds the login that owns the named database through its owner SID and compares it with
        /// _serverLogin, ignoring case. No row or any exception yields false, and exceptions are
        /// logged.
        /// </summary>
        private bool CheckDatabaseOwnedByLogin(DbCommand command, string database)
        {
            command.CommandText =
                #region SQL

                $@"SELECT sp.name AS login_name
                FROM sys.server_principals sp
                INNER JOIN sys.databases as sd ON sp.sid = sd.owner_sid
                WHERE sd.name = @database";
            #endregion
            AddParameter(command, "@database", database);
            DbDataReader? reader = null;
            try
            {
                reader = command.ExecuteReader();
                if (!reader.HasRows)
                    return false;
                reader.Read();
                if (reader.HasRows)
                {
                    var owner = reader.GetString(0);
                    this.Log("Database: " + database + " owner: " + owner);
                    return owner.ToUpper() == _serverLogin.ToUpper();
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex, "CheckDatabaseRolesMSSQL");
            }
            finally
            {
                if (reader != null && !reader.IsClosed)
                    reader.Close();
            }

            return false;
        }

        /// <summary>
        /// Lists every database role that _databaseUser is a direct member of. If the query throws,
        /// the error is logged and the roles read so far are still wrapped, so this path never
        /// returns null itself.
        /// </summary>
        private MSSQLDatabaseRoles CheckDatabaseRolesMSSQL(DbCommand command)
        {
            command.CommandText =
                #region SQL

                $@"SELECT 
                      dp.name AS RoleName 
                    FROM 
                      sys.database_role_members drm 
                      JOIN sys.database_principals dp ON drm.role_principal_id = dp.principal_id 
                      JOIN sys.database_principals dmp ON drm.member_principal_id = dmp.principal_id 
                    WHERE 
                      dmp.name = @databaseUser";

            #endregion
            AddParameter(command, "@databaseUser", _databaseUser);
            List<string> roles = new List<string>();
            DbDataReader? reader = null;
            try
            {
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    var role = reader.GetString(0);
                    roles.Add(role);
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex, "CheckDatabaseRolesMSSQL");
            }
            finally
            {
                if (reader != null && !reader.IsClosed)
                    reader.Close();
            }

            return new MSSQLDatabaseRoles(roles);
        }

        /// <summary>
        /// Role flags use exact, case-sensitive matches on the fixed SQL Server role names. The
        /// deny roles are exposed here but are not consulted by CanReadWrite.
        /// </summary>
        internal class MSSQLDatabaseRoles
        {
            private readonly List<string> _roles;
            public bool IsDbOwner => _roles.Contains("db_owner");
            public bool IsDbSecurityAdmin => _roles.Contains("db_securityadmin");
            public bool IsDbAccessAdmin => _roles.Contains("db_accessadmin");
            public bool IsDbBackupOperator => _roles.Contains("db_backupoperator");
            public bool IsDbDDLAdmin => _roles.Contains("db_ddladmin");
            public bool IsDbDataWriter => _roles.Contains("db_datawriter");
            public bool IsDbDataReader => _roles.Contains("db_datareader");
            public bool IsDbDenyDataWriter => _roles.Contains("db_denydatawriter");
            public bool IsDbDenyDataReader => _roles.Contains("db_denydatareader");

            public MSSQLDatabaseRoles(List<string> roles)
            {
                _roles = new List<string>();
                // The instance keeps the caller's list rather than a copy, so later changes to
                // that list change the flags.
                _roles = roles;
            }
        }

        /// <summary>
        /// Keyed by schema name. Both AddPrivilege and AddTables create the schema entry on first
        /// use, so either can come first.
        /// </summary>
        internal class PostgreSQLDatabasePrivileges
        {
            private Dictionary<string, SchemaPrivilege> Schemas;

            /// <summary>
            /// True when no schema fails, which includes an empty dictionary.
            /// </summary>
            public bool CanReadWriteOnAllSchemas => Schemas.Values.Where(x => x.CanReadWriteOnAllTables).Count() == Schemas.Values.Count;

            public PostgreSQLDatabasePrivileges()
            {
                Schemas = new Dictionary<string, SchemaPrivilege>();
            }

            internal void AddPrivilege(string schema, string tableName, string privilege)
            {
                if (!Schemas.ContainsKey(schema))
                    Schemas.Add(schema, new SchemaPrivilege(schema));

                Schemas[schema].AddPrivilege(tableName, privilege);
            }

            internal void AddTables(string schema, List<string> tableNames)
            {
                if (!Schemas.ContainsKey(schema))
                    Schemas.Add(schema, new SchemaPrivilege(schema));

                Schemas[schema].AddTable(tableNames);
            }
        }

        /// <summary>
        /// Keyed by table name within one schema. A table added through AddTable with no later
        /// grant stays with an empty privilege list.
        /// </summary>
        internal class SchemaPrivilege
        {
            private string schemaName;
            private Dictionary<string, TablePrivilege> tables;

            public string SchemaName { get => schemaName; private set => schemaName = value; }

            private Dictionary<string, TablePrivilege> Tables { get => tables; set => tables = value; }

            /// <summary>
            /// An empty table set counts as readable and writable, since zero of zero match.
            /// </summary>
            public bool CanReadWriteOnAllTables => Tables.Values.Where(x => x.CanReadWrite()).Count() == Tables.Values.Count;

            public SchemaPrivilege(string schemaName)
            {
                this.tables = new Dictionary<string, TablePrivilege>();
                SchemaName = schemaName;
            }

            internal void AddPrivilege(string tableName, string privilege)
            {
                if(!Tables.ContainsKey(tableName))
                    Tables.Add(tableName, new TablePrivilege(tableName));

                Tables[tableName].AddPrivilege(privilege);
            }

            internal void AddTable(List<string> tableNames)
            {
                if (tableNames == null)
                    return;

                // Duplicates are skipped, so a table already holding grants keeps them.
                foreach (var tableName in tableNames)
                {
                    if (!Tables.ContainsKey(tableName))
                        Tables.Add(tableName, new TablePrivilege(tableName));
                }
            }
        }

        internal class TablePrivilege
        {
            private string tableName;
            private List<string> privileges;

            public string TableName { get => tableName; private set => tableName = value; }

            private List<string> Privileges { get => privileges; set => privileges = value; }

            /// <summary>
            /// Privilege names are compared in uppercase, so ["select", "Insert", "UPDATE"] passes.
            /// DELETE is not required, and duplicate entries are harmless.
            /// </summary>
            public bool CanReadWrite()
            {
                var upperPrivileges = Privileges.Select(x => x.ToUpper()).ToList();
                return upperPrivileges.Contains("SELECT") && upperPrivileges.Contains("UPDATE") && upperPrivileges.Contains("INSERT");
            }

            public TablePrivilege(string tableName)
            {
                this.privileges = new List<string>();
                TableName = tableName;
            }

            internal void AddPrivilege(string privilege)
            {
                Privileges.Add(privilege);
            }
        }

        /// <summary>
        /// Reads the table_name and privilege_type rows whose grantee equals _serverLogin in one
        /// schema, with one row per table and privilege. Each row is added to the shared model.
        /// After an error, the rows read before it are kept, and the same instance is returned.
        /// </summary>
        private PostgreSQLDatabasePrivileges CheckDatabaseRolesPostgreSQL(DbCommand command, string schema, PostgreSQLDatabasePrivileges privileges)
        {
            command.CommandText =
                #region SQL

                $@"SELECT
                      G.table_name,
                      G.privilege_type
                    FROM
                      information_schema.table_privileges G
                    WHERE
                      G.grantee = @serverLogin AND table_schema = @schema";
            #endregion
            AddParameter(command, "@serverLogin", _serverLogin);
            AddParameter(command, "@schema", schema);

            DbDataReader? reader = null;
            try
            {
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    var tableName = reader.GetString(0);
                    var privilege = reader.GetString(1);

                    privileges.AddPrivilege(schema, tableName, privilege);
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex, "CheckDatabaseRolesPostgreSQL");
            }
            finally
            {
                if (reader != null && !reader.IsClosed)
                    reader.Close();
            }

            return privileges;
        }

        /// <summary>
        /// Returns every schema name in information_schema.schemata, system schemas included.
        /// Callers filter those out. On an error it logs and returns whatever was read so far.
        /// </summary>
        private List<string> GetSchemasPostgreSQL(DbCommand command)
        {
            command.CommandText =
                #region SQL

                $@"select
	                  schema_name
                    from
	                  information_schema.schemata";

            #endregion
            List<string> schemas = new List<string>();
            DbDataReader? reader = null;
            try
            {
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    var schema = reader.GetString(0);
                    schemas.Add(schema);
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex, "GetSchemasPostgreSQL");
            }
            finally
            {
                if (reader != null && !reader.IsClosed)
                    reader.Close();
            }

            return schemas;
        }

        /// <summary>
        /// Lists the tables in information_schema.tables for one schema. An error is logged, and a
        /// partial or empty list is returned rather than null.
        /// </summary>
        private List<string> GetTablesPostgreSQL(DbCommand command, string schema)
        {
            command.CommandText =
                #region SQL

                $@"select
                      table_name
                    from
                      information_schema.tables where table_schema = @schema";

            #endregion
            AddParameter(command, "@schema", schema);
            List<string> tables = new List<string>();
            DbDataReader? reader = null;
            try
            {
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    var table = reader.GetString(0);
                    tables.Add(table);
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex, "GetTablesPostgreSQL");
            }
            finally
            {
                if (reader != null && !reader.IsClosed)
                    reader.Close();
            }
            return tables;
        }

        /// <summary>
        /// Looks up the owning role of the database named in the connection data through
        /// pg_database.datdba. The role name must equal _serverLogin exactly, including case,
        /// unlike the SQL Server comparison. No row or an exception gives false.
        /// </summary>
        private bool CheckDatabaseOwnerPostgreSQL(DbCommand command)
        {
            command.CommandText =
                #region SQL

                $@"select 
                  r.rolname from pg_database d, pg_roles r 
                  where d.datdba = r.oid 
                  and datname = @database";

            #endregion
            AddParameter(command, "@database", _connectionStringData.Database);
            DbDataReader? reader = null;
            try
            {
                reader = command.ExecuteReader();

                if (!reader.HasRows)
                {
                    return false;
                }

                reader.Read();
                var role = reader.GetString(0);
                return role is not null && role == _serverLogin;
            }
            catch (Exception ex)
            {
                this.LogError(ex, "CheckDatabaseOwnerPostgreSQL");
                return false;
            }
            finally
            {
                if (reader != null && !reader.IsClosed)
                    reader.Close();
            }
        }
    }
}
