/*
 * Sets up the database login the launcher will use, on either PostgreSQL or SQL Server, chosen by
 * the IsPostgres flag of the shared connection data. CreateLogin tries cheap checks first (does
 * the login already connect, does it exist) and only then runs DDL. Each DDL step is a private
 * method that receives a DbCommand through ExecuteCommand, splices the escaped names into a script
 * from Scripts, and reports success as a bool. CreateLogin maps the first failed step to a
 * CreateLoginResult. The SQL Server rename branch can also change the shared connection's Login,
 * so later steps run against updated data.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using System;
using System.Data.Common;

namespace Ixnoria.Launcher.DAL;

internal class ServerLoginHandler : Common.DAL.DbBase
{

    private readonly string _login;
    private readonly string _password;
    private readonly string _oldPassword;
    private readonly string _alteredLogin;

    public ServerLoginHandler(IConnectionStringData connectionStringData, string login, string password, string alteredLogin, string oldPassword) : base(connectionStringData)
    {
        _login = login;
        _password = password;
        _alteredLogin = alteredLogin;
        _oldPassword = oldPassword;
    }

    public CreateLoginResult CreateLogin()
    {

        if (_connectionStringData.IsPostgres)
        {
            // If the login already connects with the given password, it counts as ready and its
            // database-creation right is never checked.
            if (CanConnect(_login, _password))
                return CreateLoginResult.Created;

            var checker = new ServerPrivilegeChecker(_connectionStringData, _login);

            if (checker.UserExistsPostgres())
            {
                if (!checker.CanCreateDatabase())
                {
                    if (!ExecuteCommand(AddDbCreatorRoleToLoginPostgreSQL))
                        return CreateLoginResult.FailedToAddServerRole;
                }

                return CreateLoginResult.Created;
            }

            // A login that neither connects nor exists is created fresh, and no create-database
            // role is added on this branch.
            return !ExecuteCommand(CreateLoginPostgreSQL) ? CreateLoginResult.FailedToCreate : CreateLoginResult.Created;

        }

        if (ExecuteCommand(CheckIfLoginExistsMSSQL))
        {
            // Any error in the existence query yields false, so such a failure sends control to
            // the new-login path below.
            if (CanConnect(_login, _oldPassword)) // Case 1: Alter and login with new credentials
                return AlterExistingIxnoriaUser();

            // The names are compared case-insensitively, so a connection login of "Admin" and a
            // _login of "admin" count as the same account and skip this rename.
            if (!CanConnect(_login, _password) && _connectionStringData.Login.ToLower() != _login.ToLower()) // Case 2: User has entered new different credentials despite suggesting older user.
                return AlterExistingIxnoriaUser();

            ServerPrivilegeChecker privilegeChecker = new(_connectionStringData, _login);

            if (!privilegeChecker.CanCreateDatabase())
            {
                // A checker built without a login tests the connecting account. If that account
                // cannot create databases either, the role cannot be granted, so only a warning is
                // logged and Created is still returned.
                if (!new ServerPrivilegeChecker(_connectionStringData).CanCreateDatabase())
                {
                    LogWarning($"Login `{_login}` does not have enough privileges to create a database on SQL Server.");
                    return CreateLoginResult.Created;
                }

                if (!ExecuteCommand(AddDbCreatorRoleToLoginMSSQL))
                    return CreateLoginResult.FailedToAddServerRole;
            }

            return CreateLoginResult.Created;
        }

        // The login was not found (or the lookup failed), so the connecting account must be
        // allowed to create logins before anything is run.
        ServerPrivilegeChecker checker2 = new(_connectionStringData);

        if (!checker2.CanCreateIxnoriaLogin())
            return CreateLoginResult.InsufficientPermissions;

        if (!ExecuteCommand(CreateLoginMSSQL))
            return CreateLoginResult.FailedToCreate;

        if (!ExecuteCommand(AddDbCreatorRoleToLoginMSSQL))
            return CreateLoginResult.FailedToAddServerRole;

        return CreateLoginResult.Created;

    }

    /// <summary>
    /// Runs the alter script with the current and altered names, then creates a fresh login under
    /// _login with _password and gives it the create-database role. Each step stops the chain on
    /// failure with its own result.
    /// </summary>
    private CreateLoginResult AlterExistingIxnoriaUser()
    {
        ServerPrivilegeChecker checker = new(_connectionStringData);

        if (!checker.CanCreateIxnoriaLogin())
            return CreateLoginResult.InsufficientPermissions;

        if (!ExecuteCommand(AlterLoginMSSQL))
            return CreateLoginResult.FailedToAlter;

        // When the connection itself uses the login that was just altered, its stored login is
        // switched to the altered name so the shared connection data matches the server.
        if (_connectionStringData.Login.ToLower() == _login.ToLower())
            _connectionStringData.Login = _alteredLogin;

        if (!ExecuteCommand(CreateLoginMSSQL))
            return CreateLoginResult.FailedToCreate;

        return !ExecuteCommand(AddDbCreatorRoleToLoginMSSQL) ? CreateLoginResult.FailedToAddServerRole : CreateLoginResult.Created;
    }

    private bool CheckIfLoginExistsMSSQL(DbCommand command)
    {
        DbDataReader? dataReader = null;
        try
        {
            command.CommandText = Scripts.SQL_SERVER_SELECT_IF_LOGIN_EXISTS;
            AddParameter(command, "@login", _login);

            dataReader = command.ExecuteReader();

            // Only the presence of a row matters, not its content.
            return dataReader.HasRows;
        }
        catch (Exception ex)
        {
            LogError(ex, "Wystąpił błąd przy sprawdzaniu istnienia użytkownika w bazie danych.");
            // This currently is just a simple select, if it failes, chances are high that something really  
            // bad is wrong and we should be unable to create user.
            return false;
        }
        finally
        {
            if (dataReader is not null)
            {
                if (!dataReader.IsClosed)
                    dataReader.Close();
            }
        }
    }

    private bool CanConnect(string login, string password)
    {
        try
        {
            // The tester gets a copy of the shared connection data with the login and password
            // swapped, so _connectionStringData itself is left unchanged.
            Ixnoria.Common.DBConnection.ConnectionStringData data = new(_connectionStringData);
            data.Login = login;
            data.Password = password;

            return Ixnoria.Common.DBConnection.ConnectionTester.Default.SimpleTestConnection(data, true).IsSuccessful;
        }
        catch (Exception ex)
        {
            LogError(ex, "Wystąpił błąd przy logowaniu do bazy danych.");
            return false;
        }
    }

    private bool AlterLoginMSSQL(DbCommand command)
    {
        try
        {
            // Doubling "]" keeps each name valid inside a bracket-quoted SQL Server identifier.
            command.CommandText = string.Format(Scripts.SQL_SERVER_ALTER_LOGIN, _login.Replace("]", "]]"), _alteredLogin.Replace("]", "]]"));
            command.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            LogError(ex, "Wystąpił błąd przy edytowaniu użytkownika w bazie danych.");
            return false;
        }

        return true;
    }

    private bool CreateLoginMSSQL(DbCommand command)
    {
        try
        {
            // The login is escaped for a bracketed identifier and the password for a single-quoted
            // literal, since both are formatted straight into the script text.
            command.CommandText = string.Format(Scripts.SQL_SERVER_CREATE_LOGIN, _login.Replace("]", "]]"), _password.Replace("'", "''"));
            command.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            LogError(ex, "Wystąpił błąd przy tworzeniu nowego użytkownika w bazie danych.");
            return false;
        }

        return true;
    }
    private bool AddDbCreatorRoleToLoginMSSQL(DbCommand command)
    {
        try
        {
            command.CommandText = string.Format(Scripts.SQL_SERVER_ADD_DBCREATOR_ROLE_TO_LOGIN, _login.Replace("]", "]]"));
            command.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            LogError(ex, "Wystąpił błąd przy nadawaniu uprawnień użytkownikowi w bazie danych.");
            return false;
        }

        return true;
    }

    private bool AddDbCreatorRoleToLoginPostgreSQL(DbCommand command)
    {
        try
        {
            // PostgreSQL quotes identifiers with double quotes, so each embedded quote is doubled.
            command.CommandText = string.Format(Scripts.POSTGRESQL_ADD_DBCREATOR_ROLE_TO_LOGIN, _login.Replace("\"", "\"\""));
            command.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            LogError(ex, "Wystąpił błąd przy nadawaniu uprawnień użytkownikowi w bazie danych.");
            return false;
        }

        return true;
    }
    private bool CreateLoginPostgreSQL(DbCommand command)
    {
        try
        {
            // The name gets identifier escaping and the password gets literal escaping, as in the
            // SQL Server version.
            command.CommandText = string.Format(Scripts.POSTGRESQL_CREATE_LOGIN, _login.Replace("\"", "\"\""), _password.Replace("'", "''"));
            command.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            LogError(ex, "Wystąpił błąd przy tworzeniu nowego użytkownika w bazie danych.");
            return false;
        }

        return true;
    }
}
