/*
 * Pairs Roszczenia children with Sprawy parents for KKBinderBase, keyed on child IdSprawy and
 * parent ID, and sets IdSprawaNavigation and RoszczeniaCollectionNavigation.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
	internal class SprawyToRoszczeniaBinder : KKBinderBase<Sprawy, Roszczenia>
	{
		protected override Action<Roszczenia, Sprawy[]> GetAssignerChildToParent()
		{
			return (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
		}

		protected override Action<Sprawy, Roszczenia[]> GetAssignerParentToChild()
		{
			// The array itself is assigned, so the parent holds the same instance it receives,
			// including null.
			return (e, arr) => e.RoszczeniaCollectionNavigation = arr;
		}

		protected override Func<Roszczenia, int?> GetChildKeySelector()
		{
			return e => e.IdSprawy;
		}

		protected override Func<Sprawy, int?> GetParentKeySelector()
		{
			return e => e.ID;
		}
	}
}
