/*
 * Pairs the same two types as PelnomocnikToKontoBankoweBinder, but through IdKonta and the
 * IdKontaNavigation and PelnomocnikIdKontaNavigation properties. The two binders therefore fill
 * separate navigation properties.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
	internal class PelnomocnikToKontoBankoweBinder2 : KSQLBinderBase<Pelnomocnik, KontoBankowe>
	{
		protected override Action<KontoBankowe, Pelnomocnik[]> GetAssignerChildToParent() => (e, arr) => e.PelnomocnikIdKontaNavigation = arr;
		/// <summary>
		/// A null or empty array sets IdKontaNavigation to null, and any extra accounts after the
		/// first are ignored.
		/// </summary>
		protected override Action<Pelnomocnik, KontoBankowe[]> GetAssignerParentToChild() => (e, arr) => e.IdKontaNavigation = arr?.FirstOrDefault();
		protected override Func<KontoBankowe, int?> GetChildKeySelector() => e => e.ID;
		protected override Func<Pelnomocnik, int?> GetParentKeySelector() => e => e.IdKonta;
	}
}
