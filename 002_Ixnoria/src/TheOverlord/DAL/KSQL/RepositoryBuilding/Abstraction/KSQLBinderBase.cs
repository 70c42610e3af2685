using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

/// <summary>
/// Fixes the config type to KSQLRepositoryConfig and restricts both sides to KSQL entities.
/// </summary>
internal abstract class KSQLBinderBase<T_ElementParent, T_ElementChild> : BinderBase<
		KSQLRepositoryConfig, T_ElementParent, T_ElementChild
	> where T_ElementParent : IKSQLDbEntity where T_ElementChild : IKSQLDbEntity;
