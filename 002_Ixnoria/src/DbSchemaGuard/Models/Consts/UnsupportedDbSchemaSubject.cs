/*
 * Constant subject string identifying an unsupported database schema, usable where compile-time
 * constants are required.
 */
namespace Ixnoria.DbSchemaGuard.Models.Consts;

public static class UnsupportedDbSchemaSubject
{
    public const string VALUE = "unsuppported_db_schema";
}
