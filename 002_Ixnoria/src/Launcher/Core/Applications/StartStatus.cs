/*
 * Failed is an alias of FailedToStart: both are 3, so the two compare equal.
 */
namespace Ixnoria.Launcher.Core.Applications;

public enum StartStatus
{
    Unknown,
    Started,
    NotFound,
    WrongState,
    FailedToStart,
    Failed = FailedToStart
}
