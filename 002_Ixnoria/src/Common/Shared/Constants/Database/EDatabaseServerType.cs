namespace Ixnoria.Common.Shared.Constants.Database;

/// <summary>
/// Database server a connection points to; None when no connection data is set.
/// </summary>
public enum EDatabaseServerType
{
    None,
    SqlServer,
    PostgreSql
}
