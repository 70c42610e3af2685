namespace Ixnoria.Launcher.DAL.OldIxnoriaDatabase;

/// <summary>
/// ErrorDatabaseExists is a separate result from DatabaseExist (Success), so a database that
/// already existed can be told apart from one just created.
/// </summary>
public enum EStateDatabaseCreator
{
	Created,
	DatabaseExist,
	ErrorInvalidArgument,
	ErrorCreated,
	ErrorSchemaCreated,
	ErrorInsertTable,
	ErrorTableCalendar,
	ErrorDatabaseExists,
	DatabaseCreated = Created,
	Success = DatabaseExist
}
