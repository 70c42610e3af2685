/*
 * Edge-case policy for a generic predicate: return false or throw.
 */
namespace Ixnoria.Utils.DataFiltering;

public enum EGenericPredicateEgdeCaseBehviour
{
    ReturnFalse,
    ThrowException
}
