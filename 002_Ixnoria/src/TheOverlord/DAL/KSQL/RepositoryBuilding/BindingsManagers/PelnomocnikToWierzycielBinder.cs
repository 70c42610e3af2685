/*
 * Gives the base binder Pelnomocnik.IdWierzyciela and Wierzyciel.ID as keys, plus assigners that
 * set Wierzyciel.Pelnomocnik to an array and Pelnomocnik.IdWierzycielaNavigation to a single
 * Wierzyciel.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
	internal class PelnomocnikToWierzycielBinder : KSQLBinderBase<Pelnomocnik, Wierzyciel>
	{
		protected override Action<Wierzyciel, Pelnomocnik[]> GetAssignerChildToParent() => (e, arr) => e.Pelnomocnik = arr;
		/// <summary>
		/// A null or empty array leaves IdWierzycielaNavigation null, and only the first Wierzyciel
		/// is kept.
		/// </summary>
		protected override Action<Pelnomocnik, Wierzyciel[]> GetAssignerParentToChild() => (e, arr) => e.IdWierzycielaNavigation = arr?.FirstOrDefault();
		protected override Func<Wierzyciel, int?> GetChildKeySelector() => e => e.ID;
		protected override Func<Pelnomocnik, int?> GetParentKeySelector() => e => e.IdWierzyciela;
	}
}
