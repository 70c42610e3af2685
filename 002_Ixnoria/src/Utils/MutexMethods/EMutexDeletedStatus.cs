/*
 * Outcomes of deleting a mutex, including NotFound and Occupied.
 */
namespace Ixnoria.Utils.MutexMethods;

public enum EMutexDeletedStatus
{
    Deleted,
    NotFound,
    Occupied,
    Error
}
