namespace Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

/// <summary>
/// Unknown is zero and therefore the default for an unset provider field.
/// </summary>
public enum EDBProvider
{
    Unknown,
    SQLServer,
    PostgreSQL,
    InMemory
}
