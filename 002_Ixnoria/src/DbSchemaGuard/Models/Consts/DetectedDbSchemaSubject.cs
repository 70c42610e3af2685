/*
 * Constant subject string identifying a detected database schema, usable in switch cases.
 */
namespace Ixnoria.DbSchemaGuard.Models.Consts;

public static class DetectedDbSchemaSubject
{
    public const string VALUE = "detected_db_schema";
}
