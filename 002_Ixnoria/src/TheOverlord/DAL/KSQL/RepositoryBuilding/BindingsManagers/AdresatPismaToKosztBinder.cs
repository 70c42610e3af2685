/*
 * Overrides the base binder to relate AdresatPisma to Koszt by matching AdresatPisma.IdKosztu
 * against Koszt.ID. The Koszt side gets the whole array of matched addressees, while the addressee
 * side keeps at most one Koszt.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;

internal class AdresatPismaToKosztBinder : KSQLBinderBase<AdresatPisma, Koszt>
{
	protected override Action<Koszt, AdresatPisma[]> GetAssignerChildToParent()
	{
		return (e, arr) => e.AdresatPisma = arr;
	}
	protected override Action<AdresatPisma, Koszt[]> GetAssignerParentToChild()
	{
		// Both a null array and an empty array leave IdKosztuNavigation null, and otherwise only
		// the first element is kept.
		return (e, arr) => e.IdKosztuNavigation = arr == null ? null : arr.FirstOrDefault();
	}

	protected override Func<Koszt, int?> GetChildKeySelector()
	{
		return e => e.ID;
	}

	protected override Func<AdresatPisma, int?> GetParentKeySelector()
	{
		return e => e.IdKosztu;
	}
}
