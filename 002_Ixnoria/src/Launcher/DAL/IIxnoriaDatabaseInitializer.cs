/*
 * Declares setup of the Ixnoria database on SQL Server: setting a connection, creating a login
 * with privileges, listing database names, and migrating either through migrations or through a
 * supplied script. Progress goes out through StatusChanged with an IxnoriaDatabaseStatusEnum and
 * an optional message, and outcomes come back as InitializeDatabaseResult or CreateLoginResult
 * values and through migration success and failure events. MigrationJustSucceeded and
 * MigrationFailed are Func delegates returning Task, so their handlers can run asynchronous work.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Ixnoria.Launcher.Installation.Program;
using Ixnoria.Launcher.Models;
using Microsoft.Win32;
using Ixnoria.Common.Configuration.Interfaces;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Database;
using Microsoft.EntityFrameworkCore.Migrations;
using Ixnoria.Launcher.DAL.OldIxnoriaDatabase;
using Microsoft.Data.SqlClient;
using SqlError = Microsoft.Data.SqlClient.SqlError;

namespace Ixnoria.Launcher.DAL;

/// <summary>
/// Progress stages reported through StatusChanged; Unknown is zero.
/// </summary>
public enum IxnoriaDatabaseStatusEnum
{
	Unknown = 0,
	Migrating,
	CreatingLogin,
	CheckingPrivileges,
	CreatingDatabase,
}

/// <summary>
/// Results of initialization and migration; Success is not zero, so an unset value reads as
/// Unknown.
/// </summary>
public enum InitializeDatabaseResult
{
	Unknown = 0,
	Success,
	InsufficientPrivilegesToCreateLogin,
	FailedToCreateLogin,
	InsufficientPrivilegesToAddDatabasePrivileges,
	FailedToCreateDatabase,
	FailedToMigrate,
	FailedToMigrateInsufficientServerVersion,
	FailedToConnect,
	NotInitialized,
	IxnoriaDatabaseNotOwned,
	FailedToReadDatabases,
	FailedToDownloadScirpt
}

/// <summary>
/// Login creation outcome, handed back through the out parameter of
/// CreateIxnoriaLoginAndAddPrivileges.
/// </summary>
public enum CreateLoginResult
{
	Unknown,
	Created,
	FailedToCreate,
	FailedToAlter,
	UnknownIxnoriaPassword,
	FailedToAddServerRole,
	InsufficientPermissions
}

public interface IIxnoriaDatabaseInitializer
{
	event Action<bool>? ConnectionSet;
	event Action<IxnoriaDatabaseStatusEnum, string?>? StatusChanged;
	event Action<IConnectionStringData?>? IxnoriaConnectionDataCreated;
	event Action? MigrationSucceeded;
	event Func<Task>? MigrationJustSucceeded;
	event Func<InitializeDatabaseResult, Task>? MigrationFailed;

	public string ServerLogin { get; }
	public string ServerPassword { get; }
	public string DatabaseUser { get; }
	
	Task<InitDbResult> InitializeDatabaseAsync(string ixnoriaDatabaseName);
	Task<InitDbResult> InitializeDatabaseAsync(IConnectionStringData? connectionStringData, string? ixnoriaDatabaseName);

	/// <summary>
	/// Returns the overall result and, through out parameters, the login outcome and the names of
	/// databases that failed.
	/// </summary>
	InitializeDatabaseResult CreateIxnoriaLoginAndAddPrivileges(IConnectionStringData connectionStringData, out CreateLoginResult createLoginResult, out List<string> failDbNames);

	Task<InitializeDatabaseResult> MigrateAsync(IConnectionStringData ixnoriaConnectionStringData);

	Task<InitializeDatabaseResult> MigrateWithScriptAsync(IConnectionStringData ixnoriaConnectionStringData, string script);

	void SetConnection(IConnectionStringData? connectionStringData, bool showCancelButton);

	void SetConnectionWithoutEvent(IConnectionStringData? connectionStringData);

	IConnectionStringData? GetConnection();

	List<string> GetDabaseNames(IConnectionStringData connectionString);
}
