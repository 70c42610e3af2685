/*
 * Pairs PoprzedniKomornik children with Sprawy parents by giving KKBinderBase key selectors (child
 * IdSprawy, parent ID) and assigners for both navigation directions.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
	internal class SprawyToPoprzedniKomornikBinder : KKBinderBase<Sprawy, PoprzedniKomornik>
	{
		protected override Action<PoprzedniKomornik, Sprawy[]> GetAssignerChildToParent()
		{
			// A null or empty array gives a null parent, and more than one element makes
			// SingleOrDefault throw.
			return (e, arr) => e.IdSprawyNavigation = arr?.SingleOrDefault();
		}

		protected override Action<Sprawy, PoprzedniKomornik[]> GetAssignerParentToChild()
		{
			return (e, arr) => e.PoprzedniKomornikNavigation = arr;
		}

		protected override Func<PoprzedniKomornik, int?> GetChildKeySelector()
		{
			return e => e.IdSprawy;
		}

		protected override Func<Sprawy, int?> GetParentKeySelector()
		{
			return e => e.ID;
		}
	}
}
