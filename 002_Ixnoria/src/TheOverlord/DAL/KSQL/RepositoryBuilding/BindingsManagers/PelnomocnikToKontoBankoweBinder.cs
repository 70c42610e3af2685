/*
 * Gives the base binder Pelnomocnik.IdKontaZwrot and KontoBankowe.ID as keys, plus assigners that
 * put an array of Pelnomocnik into PelnomocnikIdKontaZwrotNavigation and a single account into
 * IdKontaZwrotNavigation.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
	internal class PelnomocnikToKontoBankoweBinder : KSQLBinderBase<Pelnomocnik, KontoBankowe>
	{
		protected override Action<KontoBankowe, Pelnomocnik[]> GetAssignerChildToParent() => (e, arr) => e.PelnomocnikIdKontaZwrotNavigation = arr;
		/// <summary>
		/// FirstOrDefault keeps only the first account, and a null or empty array yields null.
		/// </summary>
		protected override Action<Pelnomocnik, KontoBankowe[]> GetAssignerParentToChild() => (e, arr) => e.IdKontaZwrotNavigation = arr?.FirstOrDefault();
		protected override Func<KontoBankowe, int?> GetChildKeySelector() => e => e.ID;
		protected override Func<Pelnomocnik, int?> GetParentKeySelector() => e => e.IdKontaZwrot;
	}
}
