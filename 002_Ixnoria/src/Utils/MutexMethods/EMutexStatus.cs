/*
 * Observed states of a mutex, from Empty to NotFound.
 */
namespace Ixnoria.Utils.MutexMethods;

public enum EMutexStatus
{
    Empty,
    Set,
    Free,
    Occupied,
    NotFound
}
