/*
 * Overrides the base binder to relate AdresatPisma to Pismo by matching AdresatPisma.IdPisma
 * against Pismo.ID. The Pismo side gets the whole array of matched addressees, while the addressee
 * side keeps at most one Pismo.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;

internal class AdresatPismaToPismoBinder : KSQLBinderBase<AdresatPisma, Pismo>
{
	protected override Action<Pismo, AdresatPisma[]> GetAssignerChildToParent()
	{
		return (e, arr) => e.AdresatPisma = arr;
	}
	protected override Action<AdresatPisma, Pismo[]> GetAssignerParentToChild()
	{
		// Both a null array and an empty array leave IdPismaNavigation null, and otherwise only
		// the first element is kept.
		return (e, arr) => e.IdPismaNavigation = arr == null ? null : arr.FirstOrDefault();
	}

	protected override Func<Pismo, int?> GetChildKeySelector()
	{
		return e => e.ID;
	}

	protected override Func<AdresatPisma, int?> GetParentKeySelector()
	{
		return e => e.IdPisma;
	}
}
