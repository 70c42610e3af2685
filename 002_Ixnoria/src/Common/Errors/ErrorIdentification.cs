namespace Ixnoria.Common.Errors;

/// <summary>
/// Names of the places that log an error, passed with the error so a log line tells where it came from.
/// </summary>
public static class ErrorIdentification
{
    public const string DatabaseCreator = nameof(DatabaseCreator);
    public const string DatabasePrivilegeAdder = nameof(DatabasePrivilegeAdder);
}
