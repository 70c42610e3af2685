/*
 * Outcome states for a migration check; Unknown is zero and so the default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Mediators;
public enum MigrationCheckStatus
{
    Unknown,
    ConnectionFail,
    MigrationFail,
    MigrationFailInsufficientVersion,
    Success,
    Empty
}
