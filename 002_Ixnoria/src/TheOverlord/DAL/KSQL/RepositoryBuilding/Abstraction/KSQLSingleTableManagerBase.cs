using System;

using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

/// <summary>
/// Pins the config to KSQLRepositoryConfig so KSQL table managers share one include checker type.
/// </summary>
internal abstract class KSQLSingleTableManagerBase<T_Context, T_Entity> : SingleTableManagerBase<
		T_Context, T_Entity, KSQLRepositoryConfig
	>
	where T_Context : DbContext
	where T_Entity : class, IKSQLDbEntity
{
	protected KSQLSingleTableManagerBase(
		Func<T_Context> contextFactoryMethod,
		IIncludeChecker<T_Entity, KSQLRepositoryConfig> includeChecker,
		bool disposeContext
	) : base(contextFactoryMethod, includeChecker, disposeContext)
	{ }
}
