/*
 * Pairs Porta children with Sprawy parents for KKBinderBase, keyed on the child's IdSprawy and the
 * parent's ID, and sets the Sprawa and PortaNavigation navigations.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
	internal class SprawyToPortaBinding : KKBinderBase<Sprawy, Porta>
	{
		protected override Action<Porta, Sprawy[]> GetAssignerChildToParent()
		{
			return (e, arr) => e.Sprawa = arr?.SingleOrDefault();
		}

		protected override Action<Sprawy, Porta[]> GetAssignerParentToChild()
		{
			// The array is copied into a new List rather than assigned directly, and a null array
			// leaves PortaNavigation null.
			return (e, arr) => e.PortaNavigation = arr?.ToList();
		}

		protected override Func<Porta, int?> GetChildKeySelector()
		{
			return e => e.IdSprawy;
		}

		protected override Func<Sprawy, int?> GetParentKeySelector()
		{
			return e => e.ID;
		}
	}
}
