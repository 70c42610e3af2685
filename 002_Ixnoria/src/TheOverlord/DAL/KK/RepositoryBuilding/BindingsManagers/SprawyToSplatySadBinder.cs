/*
 * Pairs SplatySad children with Sprawy parents for KKBinderBase, keyed on child IdSprawy and
 * parent ID.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
	internal class SprawyToSplatySadBinder : KKBinderBase<Sprawy, SplatySad>
	{
		protected override Action<SplatySad, Sprawy[]> GetAssignerChildToParent()
		{
			// A null or empty array leaves IdSprawaNavigation null, and two or more parents make
			// SingleOrDefault throw.
			return (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
		}

		protected override Action<Sprawy, SplatySad[]> GetAssignerParentToChild()
		{
			// The array is assigned as it is, not copied.
			return (e, arr) => e.SplatySadNavigation = arr;
		}

		protected override Func<SplatySad, int?> GetChildKeySelector()
		{
			return e => e.IdSprawy;
		}

		protected override Func<Sprawy, int?> GetParentKeySelector()
		{
			return e => e.ID;
		}
	}
}
