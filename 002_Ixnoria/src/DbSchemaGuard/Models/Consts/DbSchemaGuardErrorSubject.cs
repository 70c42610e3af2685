/*
 * Constant subject string identifying a database schema guard error.
 */
namespace Ixnoria.DbSchemaGuard.Models.Consts;

public static class DbSchemaGuardErrorSubject
{
    public const string VALUE = "db_schema_guard_error";
}
