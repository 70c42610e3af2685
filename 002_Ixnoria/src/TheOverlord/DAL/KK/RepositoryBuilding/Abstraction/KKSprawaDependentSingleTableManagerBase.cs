/*
 * Extends the KK single-table manager with a declared dependency on the Sprawy table and a helper
 * that reduces the Sprawy data returned by GetSingleTableData to its distinct IDs.
 */
using System;
using System.Linq;

using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.KKModels;

using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

internal abstract class KKSprawaDependentSingleTableManagerBase<T_Contect, T_Entity> : KKSingleTableManagerBase<
		T_Contect, T_Entity
	>
	where T_Contect : DbContext
	where T_Entity : class, IKKDbEntity
{
	protected KKSprawaDependentSingleTableManagerBase(
		Func<T_Contect> contextFactoryMethod,
		IIncludeChecker<T_Entity, KKRepositoryConfig> includeChecker,
		bool disposeContext
	) : base(contextFactoryMethod, includeChecker, disposeContext)
	{ }

	protected int[] GetIdSpraw()
	{
		// A null result becomes an empty array, so with no Sprawy data the method returns an empty
		// array instead of throwing.
		var spr = GetSingleTableData<Sprawy>().GetEmptyArrayIfNull();
		// Duplicates are dropped while first-seen order is kept: rows with IDs 3, 7, 3 yield [3,
		// 7].
		return [.. spr.Select(x => x.ID).Distinct()];
	}
	/// <summary>
	/// Sprawy is the only dependency declared here.
	/// </summary>
	protected override Type[] GetDependencies()
	{
		Type[] deps = [typeof(Sprawy)];
		return deps;
	}
}
