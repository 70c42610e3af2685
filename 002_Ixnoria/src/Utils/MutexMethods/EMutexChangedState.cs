/*
 * Outcomes of an attempt to change a mutex's state.
 */
namespace Ixnoria.Utils.MutexMethods;

public enum EMutexChangedState
{
    ChangedState,
    NotChanged,
    MutexNotFound,
    Occupied,
    Error
}
