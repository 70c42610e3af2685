/*
 * Binds the shared default include checker to the KSQL config type and exposes it through the KSQL
 * checker interface for KSQL entities.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding;

internal class KSQLDefaultIncludeChecker<T_EntityToCheck>
    : DefaultIncludeChecker<T_EntityToCheck, KSQLRepositoryConfig>, IKSQLIncludeChecker<T_EntityToCheck>
    where T_EntityToCheck : IKSQLDbEntity
{
}
