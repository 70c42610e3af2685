using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

/// <summary>
/// An include checker of a KSQL table.
/// </summary>
internal interface IKSQLIncludeChecker<T_EntityToCheck> : IIncludeChecker<T_EntityToCheck, KSQLRepositoryConfig>
	where T_EntityToCheck : IKSQLDbEntity;
