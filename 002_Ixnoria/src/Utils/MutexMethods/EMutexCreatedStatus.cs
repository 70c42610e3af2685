/*
 * Outcomes of creating a mutex, including Existing and Occupied.
 */
namespace Ixnoria.Utils.MutexMethods;

public enum EMutexCreatedStatus
{
    Created,
    Occupied,
    Existing,
    Error
}
