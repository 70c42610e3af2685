namespace Ixnoria.Launcher.DAL.OldIxnoriaDatabase;

/// <summary>
/// DatabaseExist is a separate result from Created, so existing databases can be told apart.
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
	DatabaseCreated = Created,
	ErrorDatabaseExists = DatabaseExist,
	Success = DatabaseExist
}
