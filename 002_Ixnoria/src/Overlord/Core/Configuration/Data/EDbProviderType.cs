/*
 * Database provider kind; 0 NotYetSpecified is the default, -1 marks FailedToSpecify.
 */
namespace Ixnoria.Overlord.Core.Configuration.Data;
public enum EDbProviderType
{
    FailedToSpecify = -1,
    NotYetSpecified = 0,
    MsSqlServer = 1,
    PostgreSQL = 2,
}
