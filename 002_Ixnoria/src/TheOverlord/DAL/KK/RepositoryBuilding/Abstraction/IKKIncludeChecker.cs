using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

/// <summary>
/// An include checker of a KK table.
/// </summary>
internal interface IKKIncludeChecker<T_EntityToCheck> : IIncludeChecker<T_EntityToCheck, KKRepositoryConfig>
	where T_EntityToCheck : IKKDbEntity;
